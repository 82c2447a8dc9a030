/*
 * Serializes any object to an XML string, optionally without the XML declaration.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace VALRELIO.Services.AccessGate.Common
{
    /// <summary>
    /// XML 序列化帮助类
    /// </summary>
    public static class Xml
    {
        /// <summary>
        /// 将对象序列化为 UTF-8 的 XML 字符串
        /// </summary>
        public static string SerializeToXmlStr<T>(T obj, bool omitXmlDeclaration)
        {
            // Encoding without a byte-order mark keeps the decoded string from starting with one.
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), OmitXmlDeclaration = omitXmlDeclaration };
            using (var stream = new MemoryStream())
            {
                // Disposing the writer before the stream is read flushes all of its output into
                // the stream.
                using (var writer = XmlWriter.Create(stream, settings))
                {
                    new XmlSerializer(typeof(T)).Serialize(writer, obj);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
