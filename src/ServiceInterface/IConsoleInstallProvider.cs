/*
 * A WCF contract for the console installer. It runs database setup scripts and reports their
 * progress and status. It also creates databases and tests Oracle and SQL Server connections
 * before an install.
 */
using System.ServiceModel;
using VALRELIO.Services.AccessGate.Common;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;

namespace VALRELIO.Services.AccessGate.ServiceInterface
{
    /// <summary>
    /// 控制台安装程序服务接口
    /// </summary>
    [ServiceContract]
    public interface IConsoleInstallProvider
    {
        #region 新版数据库更新

        /// <summary>
        /// Starts a database update from a script path and a setup XML. Get, GetProgress and
        /// GetStatus read back the state of that update afterwards.
        /// </summary>
        [OperationContract]
        void Go(string dbScriptPath, string dbSetpuXml);

        /// <summary>
        /// The queued counterpart of Go, which takes an ExecSqlQueue instead of a path pair.
        /// </summary>
        [OperationContract]
        void GoAsync(ExecSqlQueue execSqlQueue);

        [OperationContract]
        InstallRunStatus Get();

        [OperationContract]
        double GetProgress();

        [OperationContract]
        bool GetStatus();

        #endregion

        [OperationContract]
        bool CreateDataBase(InstallDataBase db, bool async);

        /// <summary>
        /// 测试Oracle连接
        /// </summary>
        /// <param name="dataSource">服务器地址</param>
        /// <param name="userId">数据库用户名</param>
        /// <param name="password">数据库密码</param>
        /// <param name="tableSpaceName">表空间络名</param>
        /// <returns></returns>
        [OperationContract]
        bool TestOracleConnect(string addr,string dataSource, string userId, string password, string tableSpaceName = "system");

        /// <summary>
        /// 测试SQLSERVER连接
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="userId"></param>
        /// <param name="password"></param>
        /// <param name="initialCatalog"></param>
        /// <returns></returns>
        [OperationContract]
        bool TestSqlConnect(string dataSource, string userId, string password, string initialCatalog = "master");

        /// <summary>
        /// This member has no OperationContract, so WCF leaves it out of the service contract.
        /// Remote clients cannot call it, and it is reachable only through a local implementation.
        /// </summary>
        bool InstallLocalMachineId(string localMachineId);
    }
}
