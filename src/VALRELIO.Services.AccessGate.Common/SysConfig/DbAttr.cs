/*
 * Carries the server, database name, user and password read from one connection string.
 */
namespace VALRELIO.Services.AccessGate.Common.SysConfig
{
    /// <summary>
    /// 数据库连接属性
    /// </summary>
    public class DbAttr
    {
        public string DataSource { get; set; }
        public string InitialCatalog { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
    }
}
