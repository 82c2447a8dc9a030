/*
 * A WCF contract through which the console service reports its startup failures and activity
 * engines, processes the local node pool, and starts, stops, resets and queries the services
 * hosted on a platform. Startup failures are kept in two forms: one main exception that is set and
 * read, and keyed exceptions that are added and removed by a key the caller chooses.
 */
using System.Collections.Generic;
using System.ServiceModel;
using VALRELIO.Services.AccessGate.Common;
using VALRELIO.Services.AccessGate.Common.ActivityEngine;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;

namespace VALRELIO.Services.AccessGate.ServiceInterface
{
    [ServiceContract]
    public interface IConsoleServiceProvider
    {
        [OperationContract]
        bool Test();

        #region 控制台服务启动异常信息及异常跟踪

        [OperationContract]
        WcfException GetConsoleServiceMainException();

        [OperationContract]
        void SetConsoleServiceMainException(WcfException exception);

        [OperationContract]
        void AddConsoleServiceException(string key, WcfException exception);

        [OperationContract]
        void RemoveConsoleServiceException(string key);

        [OperationContract]
        List<IActivityDispatcher> GetConsoleServiceActivityEngineList();

        [OperationContract]
        void TryConsoleServiceStart();

        #endregion

        #region 服务节点池

        [OperationContract]
        bool ProcessLocalNodoPool(int platId);

        #endregion

        #region 控制平台服务启停，运行状态处理

        /// <summary>
        /// When isOpen is true, services are powered on; when it is false, they are stopped.
        /// OpenOrCloseService and PowerOrStopServiceByRelId apply the same switch to a single
        /// relation id.
        /// </summary>
        [OperationContract]
        bool PowerOrStopAllService(int platId, bool isOpen);

        [OperationContract]
        bool RefreshServiceStatus(int platId);

        [OperationContract]
        void ReSetAllService(int platId, bool isPower);

        /// <summary>
        /// Reports the status of one service relation, where RefreshServiceStatus returns a single
        /// platform-wide bool.
        /// </summary>
        [OperationContract]
        RunningStatus RefreshServiceStatusByRelId(int platId, string relServiceId);

        [OperationContract]
        bool SetServiceComputerUp(int platId, string serviceId, string[] relComputerServiceIds);

        [OperationContract]
        bool ResetIIS(int platId, string computerId);

        [OperationContract]
        bool OpenOrCloseService(int platId, bool isOpen, string relId);

        [OperationContract]
        bool PowerOrStopServiceByRelId(int platId, bool isOpen, string relId);

        #endregion
    }
}
