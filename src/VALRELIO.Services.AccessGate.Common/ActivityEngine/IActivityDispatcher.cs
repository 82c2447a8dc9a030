namespace VALRELIO.Services.AccessGate.Common.ActivityEngine
{
    /// <summary>
    /// 活动调度器
    /// </summary>
    public interface IActivityDispatcher
    {
    }
}
