/*
 * Redirects a URL-style entry. The provider maps PlatId, RedirectServiceName and the parsed
 * NetType (0 when not numeric) to a base URL. UrlParams are appended as a query string, and the
 * request ends on redirect.
 */
using VALRELIO.Services.AccessGate.ESB;
using System.Web;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class EntryUrl : EntryBase
    {
        public string RedirectServiceName { get; set; }

        public override void Process(HttpResponse response)
        {
            int netType = 0;
            int.TryParse(NetType, out netType);
            string url = ServiceFactory<IEntryServiceProvider>.CreateInstance().ProsessServiceNameForServiceUrl(this.PlatId, RedirectServiceName, netType);

            // A '?' after index 0 means a query already exists, so params join with '&'. For
            // example, 'a?x=1' with ['y=2'] gives 'a?x=1&y=2', while 'a' gives 'a?y=2'.
            if (url.IndexOf('?') > 0)
            {
                url += url.EndsWith("&") ? string.Empty : "&";
                url += string.Join("&", UrlParams);
            }
            else
            {
                url = url + "?" + string.Join("&", UrlParams);
            }

            response.Redirect(url, true);
        }
    }
}
