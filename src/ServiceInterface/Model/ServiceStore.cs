/*
 * Stored definition of a service: ids, type, dependency and parent, code and name, balancing and
 * reliance modes, and links to computers and tags. PlatRunningState derives a status from the
 * RelComputerService list held here. IsLicensed asks the system resource provider once per
 * instance and caches the answer. GetRelComputerService queries the platform settings provider
 * instead of using the local list.
 */
using VALRELIO.Services.AccessGate.ESB;
using System;
using System.Collections.Generic;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class ServiceStore
    {
        /// <summary>
        /// 服务标识
        /// </summary>
        public string ServiceId;

        /// <summary>
        /// 服务类型
        /// </summary> 
        public int ServiceType;

        /// <summary>
        /// 依赖服务标识
        /// </summary>
        public string PowerDependServiceId;


        /// <summary>
        /// 父级服务标识
        /// </summary>
        public string ParentServiceId;


        /// <summary>
        /// 服务代码
        /// </summary>
        public string ServiceCode;

        /// <summary>
        /// 服务名称
        /// </summary>
        public string ServiceName;

        /// <summary>
        /// 是否需要监听端口
        /// </summary>
        public bool IsNeedPort;

        /// <summary>
        /// 负载均衡方式
        /// </summary>
        public BlanceType BlanceType;

        /// <summary>
        /// 依赖方式
        /// </summary>
        public RelyType RelyType;

        /// <summary>
        /// 描述
        /// </summary>
        public string Description;

        /// <summary>
        /// 服务分发标记
        /// </summary>
        public int DistributeFlag;

        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddTime;


        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime;

        /// <summary>
        /// 这个服务禁用停用能直接影响托管系统的硬件
        /// </summary>
        public List<RelComputerService> RelComputerService;

        public List<Tags> Tags;

        /// <summary>
        /// 平台运行状态
        /// </summary>
        public RunningStatus PlatRunningState
        {
            get
            {

                // A null or empty link list counts as NotFind.
                if (RelComputerService == null || RelComputerService.Count == 0)
                {
                    return RunningStatus.NotFind;
                }
                // A single open, running link makes the whole service InService, whatever the
                // other links are.
                if (RelComputerService.Exists(a => a.IsOpen && a.RunStatus == RunProcessedStatus.Running))
                {
                    return RunningStatus.InService;
                }
                // This point is reached only when no open link is running; if every link is open
                // and stopped, the result is Stoped.
                if (RelComputerService.TrueForAll(a => a.IsOpen && a.RunStatus == RunProcessedStatus.Stopped))
                {
                    return RunningStatus.Stoped;
                }
                // Every link closed gives NotFind, the same result as having no links at all.
                if (RelComputerService.TrueForAll(a => a.IsOpen == false))
                {
                    return RunningStatus.NotFind;
                }
                // Remaining mixes fall back to Stoped. One open stopped link plus one closed link
                // gives Stoped here, while GetServerStatusAndMsg returns Abnormal for the same
                // pair.
                return RunningStatus.Stoped;
            }
        }


        /// <summary>
        /// 授权状态
        /// </summary>
        public bool IsLicensed
        {
            get
            {
                // Only the first read calls the provider. Changing LicenseProductId or
                // LicenseModuleId afterwards does not alter the cached answer.
                if (!_isLicensed.HasValue)
                {
                    _isLicensed = ServiceFactory<ISystemResourceProvider>.CreateInstance().GetProductOrModuleLicensed(LicenseProductId, LicenseModuleId);
                }
                return _isLicensed.Value;
            }
        }

        private bool? _isLicensed;

        /// <summary>
        /// 获取服务相关物理服务器
        /// </summary> 
        public List<RelComputerService> GetRelComputerService(int platId)
        {
            // Uses the platId argument, since this class has no platform id, and passes null as
            // the third argument.
            return ServiceFactory<IPlatSettingProvider>.CreateInstance().GetRelComputerServiceByServiceId(platId, this.ServiceId, null);
        }

        /// <summary>
        /// 许可控制许可产品标识
        /// </summary>
        public int? LicenseProductId { get; set; }

        /// <summary>
        /// 许可控制许可模块标识
        /// </summary>
        public int? LicenseModuleId { get; set; }


        /// <summary>
        /// 构造函数
        /// </summary>
        public ServiceStore()
        {
            // Both lists start empty, so PlatRunningState reports NotFind until links are added.
            RelComputerService = new List<RelComputerService>();
            Tags = new List<Tags>();
        }
    }
}
