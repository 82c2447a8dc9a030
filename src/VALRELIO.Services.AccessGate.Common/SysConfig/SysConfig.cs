namespace VALRELIO.Services.AccessGate.Common.SysConfig
{
    /// <summary>
    /// 系统配置
    /// </summary>
    public class SysConfig
    {
    }
}
