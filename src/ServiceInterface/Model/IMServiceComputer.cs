namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    /// <summary>
    /// InstancePort is nullable, so null (no port set) is distinct from 0. RunStatus starts at its
    /// enum default.
    /// </summary>
    public class IMServiceComputer
    {
        /// <summary>
        /// 物理服务器标识
        /// </summary>
        public string ComputerId { get; set; }
        /// <summary>
        /// 是否集群模式
        /// </summary>
        public bool IsCluster { get; set; }
        /// <summary>
        /// 服务器名
        /// </summary>
        public string ServerName { get; set; }
        /// <summary>
        /// 服务器别名
        /// </summary>
        public string ServerAlias { get; set; }

        /// <summary>
        /// 运行状态
        /// </summary>
        public RunProcessedStatus RunStatus { get; set; }

        /// <summary>
        /// 网络实例地址
        /// </summary>
        public string InstanceAddress { get; set; }

        /// <summary>
        /// 网络实例端口
        /// </summary>
        public int? InstancePort { get; set; }
    }
}
