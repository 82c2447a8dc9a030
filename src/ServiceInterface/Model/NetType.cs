/*
 * Network type record holding an id, a name and the access gateway host for that type. The
 * RelComputerService links are kept as a public field that the constructor sets to an empty list.
 */
using System.Collections.Generic;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class NetType
    {
        /// <summary>
        /// 网络类型标识
        /// </summary>
        public int NetTypeId { get; set; }
        /// <summary>
        /// 网络类型名称
        /// </summary>
        public string NetTypeName { get; set; }

        /// <summary>
        /// 该网络类型访问网关主机地址
        /// </summary>
        public string AccessGateHost { get; set; }

        public List<RelComputerService> RelComputerService;

        public NetType()
        {
            RelComputerService = new List<RelComputerService>();
        }
    }
}
