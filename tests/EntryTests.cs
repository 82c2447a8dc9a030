/*
 * Runs Process on EntryBase subclasses against a System.Web HttpResponse that writes into a
 * StringWriter, then checks the written text, the content type or the redirect. Tag data and
 * service URLs come from the static tables of the test EntryServiceProvider, which each test fills
 * first. Parallel test runs are turned off for the whole assembly, so these shared tables are not
 * written by two tests at once.
 */
using System.Collections.Generic;
using System.IO;
using System.Web;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VALRELIO.Services.AccessGate.ServiceInterface.Tests
{
    public class EntryTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so output written in one test never shows up
        /// in another.
        /// </summary>
        private readonly StringWriter _output = new StringWriter();

        private HttpResponse Response(string query = "")
        {
            // The query defaults to empty, and no test here passes one.
            return new HttpContext(new HttpRequest("", "http://localhost/entry.aspx", query), new HttpResponse(_output)).Response;
        }

        [Fact]
        public void TagWritesThePlatInfoOfItsTagAsXml()
        {
            EntryServiceProvider.Tags["crm"] = new PlatInfo
            {
                Name = "VALRELIO",
                CustomId = 7,
                UpdateServer = new UpdateServer { Name = "update", Address = "updates.local", Port = "8081" },
                Services = new List<Service> { new Service("Crm") { Name = "crm", Port = "80" }, new Service(EntryRequest.Web) { Name = "web" } }
            };
            EntryServiceProvider.Tags["other"] = new PlatInfo { Name = "other" };
            var response = Response();

            new EntryTag { Tag = "crm", PlatId = 7 }.Process(response);
            // Flush moves the buffered body into the StringWriter before it is read.
            response.Flush();

            string xml = _output.ToString();
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);
            // customId is written before name, and UpdateServer is the first child element.
            Assert.Contains("customId=\"7\" name=\"VALRELIO\"><UpdateServer", xml);
            // The UpdateServer gets servicecode ClientUpdate, the same text as
            // ConfigConstString.ServiceName.ClientUpdate.
            Assert.Contains("UpdateServer name=\"update\" address=\"updates.local\" port=\"8081\" servicecode=\"ClientUpdate\"", xml);
            Assert.Contains("<Service name=\"crm\" port=\"80\" servicecode=\"Crm\"", xml);
            // A service built from EntryRequest.Web gets servicecode Web, and its port, which is
            // not set, is left out.
            Assert.Contains("<Service name=\"web\" servicecode=\"Web\"", xml);
            Assert.Equal("text/xml", response.ContentType);
        }

        [Fact]
        public void WebAndUrlRedirectToTheUrlOfTheirServiceWithTheParameters()
        {
            EntryServiceProvider.Urls["crm"] = "http://crm.local/index.aspx";
            EntryServiceProvider.Urls["report"] = "http://report.local/view.aspx?id=3";
            EntryServiceProvider.Urls["search"] = "http://search.local/find.aspx?lang=zh&";
            var web = Response();
            var url = Response();
            var search = Response();

            // Parameters are joined with &. They are added after ? when the URL has no query,
            // after & when it has one, and directly when the URL already ends in &, as the three
            // expected locations show.
            new EntryWeb { WebServiceName = "crm", UrlParams = new List<string> { "a=1", "b=2" } }.Process(web);
            new EntryUrl { RedirectServiceName = "report", UrlParams = new List<string> { "a=1", "b=2" } }.Process(url);
            new EntryUrl { RedirectServiceName = "search", UrlParams = new List<string> { "q=x" } }.Process(search);

            Assert.Equal(302, web.StatusCode);
            Assert.Equal("http://crm.local/index.aspx?a=1&b=2", web.RedirectLocation);
            Assert.Equal("http://report.local/view.aspx?id=3&a=1&b=2", url.RedirectLocation);
            Assert.Equal("http://search.local/find.aspx?lang=zh&q=x", search.RedirectLocation);
        }

        [Fact]
        public void WsWritesThatItsTypeIsReserved()
        {
            var response = Response();

            new EntryWs().Process(response);
            response.Flush();

            // EntryWs writes only a fixed notice that contains its own full type name.
            Assert.Equal("保留入口类型:" + typeof(EntryWs).FullName + "暂无更多支持", _output.ToString());
        }
    }
}
