namespace VALRELIO.Services.AccessGate.Common.SysConfig
{
    /// <summary>
    /// VALRELIO 应用
    /// </summary>
    public class ValrelioApp
    {
    }
}
