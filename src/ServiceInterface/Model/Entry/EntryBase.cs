using System.Collections.Generic;
using System.Web;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    /// <summary>
    /// 入口基础类
    /// </summary>
    public abstract class EntryBase
    {
        public string NetType { get; set; }

        public int PlatId { get; set; }

        /// <summary>
        /// IIS 访问网站真实路径
        /// </summary>
        public string WebRoot { get; set; }

        /// <summary>
        /// 入口配置路径
        /// </summary>
        public string EntryPath { get; set; }

        /// <summary>
        /// SAAS配置路径
        /// </summary>
        public string SaasPath { get; set; }

        /// <summary>
        /// Url参数
        /// </summary>
        public List<string> UrlParams { get; set; }


        /// <summary>
        /// Each subclass writes its own output to the response. UrlParams has no initializer and
        /// stays null until set.
        /// </summary>
        public abstract void Process(HttpResponse response);
    };
}
