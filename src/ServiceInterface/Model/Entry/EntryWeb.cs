/*
 * Redirects a web-style entry. WebServiceName, PlatId and the parsed NetType (0 when not numeric)
 * are resolved to a URL by the provider. The UrlParams are then appended, and the request ends
 * with the redirect.
 */
using VALRELIO.Services.AccessGate.ESB;
using System.Web;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class EntryWeb : EntryBase
    {
        public string WebServiceName { get; set; }

        public override void Process(HttpResponse response)
        {
            int netType = 0;
            int.TryParse(NetType, out netType);
            string url = ServiceFactory<IEntryServiceProvider>.CreateInstance().ProsessServiceNameForServiceUrl(this.PlatId, WebServiceName, netType);
            
            // Both branches append UrlParams. For example, base 'p?k=1&' with ['a=2'] gives
            // 'p?k=1&a=2' with no doubled '&', and base 'p' gives 'p?a=2'.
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
