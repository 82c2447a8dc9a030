/*
 * Answers a tag-style entry request with an XML document. The entry service provider resolves
 * PlatId, Tag and the parsed network type into a PlatInfo, which is serialized and written as the
 * whole UTF-8 text/xml response. End then stops the request.
 */
using VALRELIO.Services.AccessGate.Common;
using VALRELIO.Services.AccessGate.ESB;
using System.Text;
using System.Web;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    /// <summary>
    /// 响应标记格式入口
    /// </summary>
    public class EntryTag : EntryBase
    {
        public string Tag { get; set; }

        public override void Process(HttpResponse response)
        {
            int netType = 0;
            // An empty or non-numeric NetType leaves netType at 0.
            int.TryParse(NetType, out netType);
            PlatInfo plat = ServiceFactory<IEntryServiceProvider>.CreateInstance().ProsessTagService(this.PlatId, this.Tag, netType);
            string xml = Xml.SerializeToXmlStr<PlatInfo>(plat, false);
            response.Clear();
            response.ClearHeaders();
            response.ContentEncoding = Encoding.UTF8;
            response.AppendHeader("Content-Type", "text/xml");
            response.Write(xml);
            response.End();
        }
    }
}
