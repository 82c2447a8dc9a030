/*
 * Describes a service computer for output, with its addresses, ports, status and service
 * relations. For a cluster node it fetches the child computers from the platform setting provider
 * each time they are read.
 */
using System.Collections.Generic;
using VALRELIO.Services.AccessGate.ESB;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    /// <summary>
    /// 主要用于输出
    /// </summary>
    public class ServiceComputer
    {
        private ComputerOnlineStatus _computerOnlineStatus;

        public List<RelComputerService> RelComputerService;
        public ServiceComputer()
        {
            this.RelComputerService = new List<RelComputerService>();
        }
        public int PlatId { get; set; }
        public string RoomId { get; set; }
        public string ComputerId { get; set; }
        public ServerType ServerType { get; set; }

        public bool IsCluster { get; set; }

        public string ParentId { get; set; }
        public string ServerName { get; set; }
        public string ServerAlias { get; set; }
        public string LocalIP { get; set; }
        public string InternetIP { get; set; }
        /// <summary>
        /// 控制台端口
        /// </summary>
        public int? ConsolPort { get; set; }
        public ComputerOnlineStatus ComputerOnlineStatus { get {
            // Any config status other than Enabled forces the stored value to OffLine and keeps it
            // there. A computer read while Disabled stays OffLine after it is re-enabled, until
            // the setter is called again.
            if (ComputerConfigStatus != ComputerConfigStatus.Enabled)
                _computerOnlineStatus = ComputerOnlineStatus.OffLine;
            return _computerOnlineStatus;
        } set { _computerOnlineStatus = value; } }
        public string Position { get; set; }
        public string Description { get; set; }
        public System.DateTime AddTime { get; set; }
        public System.DateTime ModifyTime { get; set; }
        public ComputerConfigStatus ComputerConfigStatus { get; set; }

        // 下一级的服务器列表
        public List<ServiceComputer> ServiceComputers
        {
            get
            {
                // A non-cluster computer gets a new empty list. A cluster computer triggers a
                // provider call on every read, with PlatId and with ComputerId as the parent id,
                // and the result is not cached.
                if (!IsCluster)
                    return new List<ServiceComputer>();
                return ServiceFactory<IPlatSettingProvider>.CreateInstance().GetServiceComputerListByParentId(PlatId,ComputerId);
            }
        }
    }
}
