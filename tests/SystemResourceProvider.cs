/*
 * Test version of ISystemResourceProvider that implements two members: a licence check that
 * records every query and grants only product 6000, and a database status that depends only on the
 * config's user. LicenseTests reads the recorded queries to count calls, and DatabaseConfigTests
 * compares against the status pairs. All other members throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using VALRELIO.Services.AccessGate.Common.SysConfig;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Tests
{
    /// <summary>
    /// 系统资源提供者的测试实现：记录授权查询，按数据库配置回答连接状态
    /// </summary>
    public class SystemResourceProvider : ISystemResourceProvider
    {
        /// <summary>
        /// This list is static and nothing here clears it, so a test that counts entries must clear
        /// it first, as LicenseTests does.
        /// </summary>
        public static readonly List<string> LicenseQueries = new List<string>();

        public bool GetProductOrModuleLicensed(int? productId, int? moduleId)
        {
            // String concatenation prints a null id as nothing, so product 7000 with no module is
            // recorded as 7000/.
            LicenseQueries.Add(productId + "/" + moduleId);
            // The module id does not affect the answer. A null product id gives false, because a
            // lifted int? comparison with null is false.
            return productId == 6000;
        }

        /// <summary>
        /// The key is true only for user sa, and the value is the DataSource server name; for
        /// example, db.local with user sa gives (true, db.local).
        /// </summary>
        public KeyValuePair<bool, string> GetDatabaseConnectStatus(DatabaseConfig databaseConfig) =>
            new KeyValuePair<bool, string>(databaseConfig.UserID == "sa", databaseConfig.DataSource);

        /// <summary>
        /// The members below are not used by the tests and throw NotImplementedException.
        /// </summary>
        public SysConfig GetMasterServerValrelioConfig(int platId, string masterServerLanIp, int webConsolPort) => throw new NotImplementedException();
        public string[] GetRegistryServiceNames(int platId) => throw new NotImplementedException();
        public Dictionary<string, RegistryService> GetRegistryServiceDictionary(int platId) => throw new NotImplementedException();
        public LockToken GetLockTokenInfo(string ip) => throw new NotImplementedException();
        public LockToken GetCurrentLockToken() => throw new NotImplementedException();
        public SysConfigManager CheckConfig() => throw new NotImplementedException();
        public void CheckMasterServer() => throw new NotImplementedException();
        public string GetLockServerIP(int platId) => throw new NotImplementedException();
        public bool SetUpLockServer(int platId, string lockServerIp) => throw new NotImplementedException();
        public bool MasterServerIpSetting(int platId, string masterServerLanIp, string masterServerWanIp, string webPort, string platWebsiteName) => throw new NotImplementedException();
        public bool ModifyPassWord(int platId, string oldpassword, string newPassword) => throw new NotImplementedException();
        public bool ValidateAccount(int platId, string ip, string password) => throw new NotImplementedException();
        public LockToken GetLockToken(int platId) => throw new NotImplementedException();
        public bool ConnectToLockTokenServer(int platId, string ip) => throw new NotImplementedException();
        public bool ModifyIsSaaS(int platId, bool isSaas) => throw new NotImplementedException();
        public List<ValrelioApp> GetLocalValrelioApp(int platId) => throw new NotImplementedException();
        public List<DatabaseConfig> GetLocalAppDataSource(int platId,string appId) => throw new NotImplementedException();
        public List<DatabaseConfig> GetDatabaseConfigList(int platId, string appId) => throw new NotImplementedException();
        public DatabaseConfig GetDatabaseConfig(int platId, string databaseName, string appId) => throw new NotImplementedException();
        public DatabaseConfig ProcessNewDataBase(int platId, DatabaseConfig databaseConfig, string appId) => throw new NotImplementedException();
        public bool ModifyDatabaseConfig(int platId, DatabaseConfig databaseConfig, string appId) => throw new NotImplementedException();
    }
}
