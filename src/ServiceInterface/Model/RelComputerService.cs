/*
 * Links a service to a physical computer for one platform, with an open flag, listen port, run
 * status and per-network-type entries. The status methods ignore this instance's own flags.
 * Instead, they look up the ServiceComputer for PlatId and ComputerId through the platform
 * settings provider and classify that computer's links for the given service id.
 */
using VALRELIO.Services.AccessGate.ESB;
using System.Collections.Generic;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class RelComputerService
    {
        public RelComputerService()
        {
            this.RelServiceNetType = new List<RelServiceNetType>();
        }

        /// <summary>
        /// 对应关系标识
        /// </summary>
        public string RelId { get; set; }

        /// <summary>
        /// 企业代码标识
        /// </summary>
        public int PlatId { get; set; }

        /// <summary>
        /// 服务标识
        /// </summary>
        public string ServiceId { get; set; }

        /// <summary>
        /// 物理服务器标识
        /// </summary>
        public string ComputerId { get; set; }

        /// <summary>
        /// 是否开启
        /// </summary>
        public bool IsOpen { get; set; }

        /// <summary>
        /// 监听端口
        /// </summary>
        public int ListenPort { get; set; }

        /// <summary>
        /// 运行状态
        /// </summary>
        public RunProcessedStatus RunStatus { get; set; }

        /// <summary>
        /// 服务容器类型
        /// </summary>
        public List<RelServiceNetType> RelServiceNetType { get; set; }

        /// <summary>
        /// 服务器状态
        /// </summary>
        /// <param name="serviceId"></param>
        /// <returns></returns>
        public RunningStatus GetServerStatus(string serviceId)
        {
            // Keeps only the status and drops the message from GetServerStatusAndMsg.
            return GetServerStatusAndMsg(serviceId).Key;
        }
        public KeyValuePair<RunningStatus, string> GetServerStatusAndMsg(string serviceId)
        {
            // This lookup runs through the provider on every call, so the result reflects the
            // provider's data rather than this object's RunStatus.
            ServiceComputer serviceComputer = ServiceFactory<IPlatSettingProvider>.CreateInstance().GetServiceComputer(this.PlatId, this.ComputerId);
            List<RelComputerService> relServices = serviceComputer.RelComputerService.FindAll(a => a.ServiceId == serviceId);
            // No link for the service means Deleted.
            if (relServices.Count == 0) return new KeyValuePair<RunningStatus, string>(RunningStatus.Deleted, "未找到对应服务");
            // The checks run in order and the first match wins. All open and running gives
            // InService, all open and stopped gives Stoped, and none open gives NotFind.
            if (relServices.TrueForAll(a => a.IsOpen && a.RunStatus == RunProcessedStatus.Running))
                return new KeyValuePair<RunningStatus, string>(RunningStatus.InService, "");
            if (relServices.TrueForAll(a => a.IsOpen && a.RunStatus == RunProcessedStatus.Stopped))
                return new KeyValuePair<RunningStatus, string>(RunningStatus.Stoped, "停止运行状态");
            if (relServices.TrueForAll(a => a.IsOpen == false))
                return new KeyValuePair<RunningStatus, string>(RunningStatus.NotFind, "启用标识全部为停用");
            // Only mixed sets reach this point. If two or more links exist and any open one is
            // running, the result is InService with a warning; otherwise it is Abnormal. For
            // example, one open stopped link plus one closed link gives Abnormal.
            if (relServices.Count > 1)
            {
                if (relServices.Exists(a => a.IsOpen && a.RunStatus == RunProcessedStatus.Running))
                    return new KeyValuePair<RunningStatus, string>(RunningStatus.InService, "需要检查某网络地址对应的服务，暂未启用");
            }
            return new KeyValuePair<RunningStatus, string>(RunningStatus.Abnormal, "");
        }

        /// <summary>
        /// Not stored: each read repeats the same provider lookup that the status methods use.
        /// </summary>
        public ServiceComputer ServiceComputer
        {
            get
            {
                return ServiceFactory<IPlatSettingProvider>.CreateInstance().GetServiceComputer(this.PlatId, this.ComputerId);
            }
        }
    }
}
