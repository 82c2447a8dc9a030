/*
 * Server room record with an id, a name and a rack. Its physical ServiceComputers list is a public
 * field that the constructor sets to an empty list.
 */
using System.Collections.Generic;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class ServerRoom
    {
        /// <summary>
        /// 服务器机房标识
        /// </summary>
        public string RoomId { get; set; }

        /// <summary>
        /// 服务器机房名称
        /// </summary>
        public string RoomName { get; set; }

        /// <summary>
        /// 机架
        /// </summary>
        public string Rack { get; set; }

        /// <summary>
        /// 物理服务器
        /// </summary>
        public List<ServiceComputer> ServiceComputers;


        public ServerRoom()
        {
            ServiceComputers = new List<ServiceComputer>();
        }
    }
}
