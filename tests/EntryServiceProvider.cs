/*
 * Test version of IEntryServiceProvider. Tests fill the static Tags and Urls tables, and the two
 * lookups return entries by tag or by service name, ignoring platId and netType; every other
 * member throws NotImplementedException.
 */
using System;
using System.Collections.Generic;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Tests
{
    /// <summary>
    /// 接入服务提供者的测试实现：按标记与服务名返回测试设置的数据
    /// </summary>
    public class EntryServiceProvider : IEntryServiceProvider
    {
        /// <summary>
        /// Static and shared by every test. A key that was never set makes the lookups below throw
        /// KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<string, PlatInfo> Tags = new Dictionary<string, PlatInfo>();
        public static readonly Dictionary<string, string> Urls = new Dictionary<string, string>();

        public PlatInfo ProsessTagService(int platId, string tag, int? netType) => Tags[tag];
        public string ProsessServiceNameForServiceUrl(int platId, string serviceName, int? netType) => Urls[serviceName];

        /// <summary>
        /// These members are not used by the tests.
        /// </summary>
        public void SetupAccessGateCache(int platId) => throw new NotImplementedException();
        public void ClearCache() => throw new NotImplementedException();
        public List<string> EntryRequestTypeStrList() => throw new NotImplementedException();
        public bool IsEntryRequestTag(string tag) => throw new NotImplementedException();
        public EntryBase ProcessEntryServiceStrById(int platId, string[] otherInfo, int? netType) => throw new NotImplementedException();
        public EntryBase ProcessEntryServiceStrByCode(string platCode, string[] otherInfo, int? netType) => throw new NotImplementedException();
    }
}
