/*
 * Enums used in service definitions: load balancing kinds, the kind of host a service depends on,
 * deployment modes, value data types and entry request kinds.
 */
using System;
using System.Web;
using System.ServiceModel;
using VALRELIO.Services.AccessGate.Common;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    /// <summary>
    /// A flags enum with None as 0. The other kinds are bits, so Dns | Hardware gives 6.
    /// </summary>
    [Flags]
    public enum BlanceType
    {
        None=0,
        Random = 1,        
        Dns = 2,       
        Hardware = 4,

    }
    /// <summary>
    /// 服务依赖类型
    /// </summary>
    public enum RelyType
    {
        /// <summary>
        /// 内部服务
        /// </summary>
        None = 0,


        /// <summary>
        /// Windows服务
        /// </summary>
        WinService = 1,


        /// <summary>
        /// Web服务器
        /// </summary>
        IISWeb = 2,


        /// <summary>
        /// Windows应用程序
        /// </summary>
        WinProcesses = 3,

        /// <summary>
        /// 虚拟服务
        /// </summary>
        VirtualService = 4
    }


    /// <summary>
    /// No member is 0, so default(DeployType) is an unnamed value. Single | LoadBalance gives 5.
    /// </summary>
    [Flags]
    public enum DeployType
    {
        Single = 1,
        Distributed =2,
        LoadBalance = 4,
    }


    public enum DataType
    {
        NA=0,
        Int=1,
        String = 2
    }

    public enum EntryRequest
    {
        None = 0,
        Web = 1,
        Tag = 2,
        Url = 3,
        Ws = 4,
        ClientUpdate = 5
    }
}
