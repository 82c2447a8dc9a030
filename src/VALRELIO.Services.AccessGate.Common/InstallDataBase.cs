namespace VALRELIO.Services.AccessGate.Common
{
    /// <summary>
    /// 安装数据库
    /// </summary>
    public class InstallDataBase
    {
    }
}
