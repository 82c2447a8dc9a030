using System.ComponentModel;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    /// <summary>
    /// 服务计算机状态
    /// </summary>
    public enum ComputerConfigStatus
    {
        /// <summary>
        /// 未配置
        /// </summary>
        [Description("未配置")]
        NotConfig = 0,
        /// <summary>
        /// 启用
        /// </summary>
        [Description("启用")]
        Enabled = 1,

        /// <summary>
        /// 禁用
        /// </summary>
        [Description("停用")]
        Disabled = 2
    }


    /// <summary>
    /// 服务计算机在线状态
    /// </summary>
    public enum ComputerOnlineStatus
    {
        /// <summary>
        /// 离线
        /// </summary>
        [Description("离线")] OffLine = 0,
        /// <summary>
        /// 在线
        /// </summary>
        [Description("在线")] OnLine = 1
    }

    /// <summary>
    /// 服务器类型
    /// </summary>
    public enum ServerType
    {
        /// <summary>
        /// 主控服务器
        /// </summary>
        [Description("主控服务器")] Master = 0,
        /// <summary>
        /// 从属服务器
        /// </summary>
        [Description("从属服务器")] Slave = 1
    }
}
