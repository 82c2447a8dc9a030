namespace VALRELIO.Services.AccessGate.Common.SysConfig
{
    /// <summary>
    /// 系统配置管理
    /// </summary>
    public class SysConfigManager
    {
    }
}
