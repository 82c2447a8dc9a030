using System.Collections.Generic;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    /// <summary>
    /// PlatId is an int defaulting to 0. The other identifiers are strings and start null.
    /// </summary>
    public class ServerGroup
    {
        /// <summary>
        /// 服务器组标识
        /// </summary> 
        public string GroupId { get; set; }

        /// <summary>
        /// 企业标识
        /// </summary>
        public int PlatId { get; set; }

        /// <summary>
        /// 服务器组名称
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 物理服务器信息
        /// </summary>
        public List<ServiceComputer> ServiceComputer { get; set; }


        /// <summary>
        /// 构造函数
        /// </summary>
        public ServerGroup()
        {
            // Starts empty so callers can add servers without a null check.
            this.ServiceComputer = new List<ServiceComputer>();
        }
    }
}
