using System;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    /// <summary>
    /// InstancePort is nullable, so null is distinct from 0. Enabled defaults to false and both
    /// dates default to DateTime.MinValue.
    /// </summary>
    public class RelServiceNetType
    {
        /// <summary>
        /// 网络类型与服务实例的对应关系标识
        /// </summary>
        public string RelNetTypeId { get; set; }
        /// <summary>
        /// 服务实例标识
        /// </summary> 
        public string RelId { get; set; }
        /// <summary>
        /// 网络类型标识
        /// </summary>
        public int NetTypeId { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// 网络实例地址
        /// </summary>
        public string InstanceAddress { get; set; }

        /// <summary>
        /// 网络实例端口
        /// </summary>
        public int? InstancePort { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }
    }
}
