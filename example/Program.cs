/*
 * Runs two sample entries against in-memory HTTP responses and prints what each leaves behind:
 * first the text written by the tag entry, then the redirect location set by the web entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;

namespace VALRELIO.Services.AccessGate.Example
{
    /// <summary>
    /// 示例：处理标记入口与网页入口，输出响应内容
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var xml = new StringWriter();
            HttpResponse tagResponse = Response(xml);
            new EntryTag { PlatId = 1, Tag = "office" }.Process(tagResponse);
            // Pushes the response's buffered output into the StringWriter so the printed text is
            // complete.
            tagResponse.Flush();
            Console.WriteLine(xml);

            HttpResponse webResponse = Response(new StringWriter());
            new EntryWeb { PlatId = 1, WebServiceName = "crm", UrlParams = new List<string> { "user=zhang", "lang=zh-CN" } }.Process(webResponse);
            Console.WriteLine(webResponse.RedirectLocation);
        }

        /// <summary>
        /// Wraps the writer in a response attached to a context for a local entry.aspx request.
        /// </summary>
        private static HttpResponse Response(TextWriter output)
        {
            return new HttpContext(new HttpRequest("", "http://localhost/entry.aspx", ""), new HttpResponse(output)).Response;
        }
    }
}
