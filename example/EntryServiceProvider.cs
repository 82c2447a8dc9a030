/*
 * Serves three fixed services and two tags from static dictionaries. A tag lookup returns a
 * platform record, and a service-name lookup returns a URL. Both lookups index the dictionaries
 * directly, so the names passed in must match the keys exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALRELIO.Services.AccessGate.ServiceInterface;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;

namespace VALRELIO.Services.AccessGate.Example
{
    /// <summary>
    /// 示例接入服务提供者：服务与标记保存在代码中
    /// </summary>
    public class EntryServiceProvider : IEntryServiceProvider
    {
        /// <summary>
        /// Keyed by the lowercase service name, which is what the tag arrays and the URL lookup
        /// use.
        /// </summary>
        private static readonly Dictionary<string, Service> Services = new Dictionary<string, Service>
        {
            { "crm", new Service("Crm") { Name = "crm", Address = "crm.example.local", Port = "8080" } },
            { "mail", new Service("Mail") { Name = "mail", Address = "mail.example.local", Port = "8025" } },
            { "report", new Service("Report") { Name = "report", Address = "report.example.local", Port = "8090" } }
        };

        private static readonly Dictionary<string, string[]> Tags = new Dictionary<string, string[]>
        {
            { "office", new[] { "crm", "mail" } },
            { "finance", new[] { "report" } }
        };

        /// <summary>
        /// Maps each name listed under the tag to its Service in list order, so "office" yields crm
        /// then mail. An unknown tag, or a listed name missing from Services, throws
        /// KeyNotFoundException.
        /// </summary>
        public PlatInfo ProsessTagService(int platId, string tag, int? netType)
        {
            return new PlatInfo { CustomId = platId, Name = "VALRELIO", Services = Tags[tag].Select(a => Services[a]).ToList() };
        }

        public string ProsessServiceNameForServiceUrl(int platId, string serviceName, int? netType)
        {
            Service service = Services[serviceName];
            return string.Format("http://{0}:{1}/index.aspx", service.Address, service.Port);
        }

        public void SetupAccessGateCache(int platId) => throw new NotImplementedException();
        public void ClearCache() => throw new NotImplementedException();
        public List<string> EntryRequestTypeStrList() => throw new NotImplementedException();
        public bool IsEntryRequestTag(string tag) => throw new NotImplementedException();
        public EntryBase ProcessEntryServiceStrById(int platId, string[] otherInfo, int? netType) => throw new NotImplementedException();
        public EntryBase ProcessEntryServiceStrByCode(string platCode, string[] otherInfo, int? netType) => throw new NotImplementedException();
    }
}
