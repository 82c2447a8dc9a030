/*
 * Reserved entry type that only writes a fixed notice containing this object's ToString text.
 */
using System.Web;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class EntryWs : EntryBase
    {
        public override void Process(HttpResponse response)
        {
            response.Write(string.Format("保留入口类型:{0}暂无更多支持", this));
        }
    }
}
