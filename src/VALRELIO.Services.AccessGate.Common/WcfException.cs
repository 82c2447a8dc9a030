namespace VALRELIO.Services.AccessGate.Common
{
    /// <summary>
    /// WCF 异常信息
    /// </summary>
    public class WcfException
    {
    }
}
