using System.Collections.Generic;
using VALRELIO.Services.AccessGate.Common.SysConfig;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;

namespace VALRELIO.Services.AccessGate.ServiceInterface
{
    /// <summary>
    /// 系统资源提供者
    /// </summary>
    public interface ISystemResourceProvider
    {
        #region 系统gtp config 配置资源提供者

        /// <summary>
        /// The master LAN IP and the web console port are supplied by the caller.
        /// </summary>
        SysConfig GetMasterServerValrelioConfig(int platId, string masterServerLanIp, int webConsolPort);

        /// <summary>
        /// Both ids are nullable, so a check can name only a product or only a module.
        /// </summary>
        bool GetProductOrModuleLicensed(int? productId, int? moduleId);

        #endregion


        #region RegistryServices

        /// <summary>
        /// 获取服务列表名称
        /// </summary>
        /// <returns></returns>
        string[] GetRegistryServiceNames(int platId);

        /// <summary>
        /// 获取服务列表名称
        /// </summary>
        /// <returns></returns>
        Dictionary<string, RegistryService> GetRegistryServiceDictionary(int platId);


        #endregion
        #region

        /// <summary>
        /// 获取令牌信息
        /// </summary>
        /// <returns></returns>
        LockToken GetLockTokenInfo(string ip);

        /// <summary>
        /// 获取当前令牌对象
        /// </summary>
        /// <returns></returns>
        LockToken GetCurrentLockToken();

        #endregion

        #region 内部服务器验证

        /// <summary>
        /// 主要节点信息检测
        /// </summary>
        /// <returns></returns>
        SysConfigManager CheckConfig();

        /// <summary>
        /// 检测本机是否是主机，如果是主机
        /// </summary>
        void CheckMasterServer();

        /// <summary>
        /// 获取当前的锁服务器地址
        /// </summary>
        /// <returns></returns>
        string GetLockServerIP(int platId);

        /// <summary>
        /// 设置当期那锁服务器IP和账户
        /// </summary>
        /// <param name="lockServerIp"></param>
        /// <returns></returns>
        bool SetUpLockServer(int platId, string lockServerIp);

        /// <summary>
        /// 主服务器基本信息设置
        /// </summary>
        /// <param name="masterServerLanIp"></param>
        /// <param name="masterServerWanIp"> </param>
        /// <param name="webPort"></param>
        /// <param name="platWebsiteName"></param>
        /// <returns></returns>
        bool MasterServerIpSetting(int platId, string masterServerLanIp,
            string masterServerWanIp, string webPort, string platWebsiteName);

        /// <summary>
        /// 更新容器账户密码
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="oldpassword"></param>
        /// <param name="newPassword"></param>
        /// <returns></returns>
        bool ModifyPassWord(int platId, string oldpassword, string newPassword);

        /// <summary>
        /// 验证账户和密码
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="ip"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        bool ValidateAccount(int platId, string ip, string password);

        /// <summary>
        /// 根据平台ID获取 LockToken
        /// </summary>
        /// <param name="platId"></param>
        /// <returns></returns>
        LockToken GetLockToken(int platId);

        /// <summary>
        /// 测试连接到锁服务器
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="ip"></param>
        /// <returns></returns>
        bool ConnectToLockTokenServer(int platId, string ip);

        /// <summary>
        /// 更新SaaS
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="isSaas"></param>
        /// <returns></returns>
        bool ModifyIsSaaS(int platId, bool isSaas);

        #endregion

        #region 数据库连接配置方面的方法
       
        #region master服务器控制台数据库方法
        //----------master控制台本地应用数据库（无网关区分） AppId
        /// <summary>
        /// 获取Master控制台本地所有应用
        /// </summary>
        /// <returns></returns>
        List<ValrelioApp> GetLocalValrelioApp(int platId);

        /// <summary>
        /// Keyed by platId and appId together. No network type is taken.
        /// </summary>
        List<DatabaseConfig> GetLocalAppDataSource(int platId,string appId);
        #endregion

        /// <summary>
        /// 获取策略条件下绑定的数据库配置信息列表	
        /// </summary>
        /// <param name="platId"></param>
        /// <returns></returns>
        List<DatabaseConfig> GetDatabaseConfigList(int platId, string appId);

        /// <summary>
        /// 根据数据库名称获取数据源
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="databaseName"></param>
        /// <returns></returns>
        DatabaseConfig GetDatabaseConfig(int platId, string databaseName, string appId);

        /// <summary>
        /// 添加新数据库
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="databaseConfig"></param>
        /// <returns></returns>
        DatabaseConfig ProcessNewDataBase(int platId, DatabaseConfig databaseConfig, string appId);

        /// <summary>
        /// 判断数据库连接是否正常
        /// </summary>
        /// <param name="databaseConfig"></param>
        /// <returns></returns>
        KeyValuePair<bool, string> GetDatabaseConnectStatus(DatabaseConfig databaseConfig);

        /// <summary>
        /// 修改数据库配置信息
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="databaseConfig"></param>
        /// <returns></returns>
        bool ModifyDatabaseConfig(int platId, DatabaseConfig databaseConfig, string appId);

        #endregion
    }
}
