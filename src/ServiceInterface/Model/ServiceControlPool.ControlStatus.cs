namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    /// <summary>
    /// Explicit numbers keep each member's value fixed if members are added or reordered.
    /// </summary>
    public enum OperateFlag
    {
        None = 0,
        Power = 1,
        Stop = 2,
        Delet = 3,
    }

    /// <summary>
    /// Nodo is 0, so it is what an unset ControlPoolStatus field holds.
    /// </summary>
    public enum ControlPoolStatus
    {
        /// <summary>
        /// 本地节点
        /// </summary>
        Nodo = 0,
        /// <summary>
        /// 操作成功
        /// </summary>
        Success = 1,
        /// <summary>
        /// 操作失败
        /// </summary>
        Failure = 2,
        /// <summary>
        /// 过期
        /// </summary>
        Overdue = 3,
    }

    public partial class ServiceControlPool
    {
        /// <summary>
        /// 控制次数 
        /// 自动增长
        /// </summary>
        public int Auto_Increment;
        /// <summary>
        /// 控制状态  
        /// 本地
        /// 失败
        /// 成功
        /// </summary>
        public ControlPoolStatus ControlPoolStatus;
    }
}
