/*
 * Holds one configured data source and splits its connection string into four database attributes.
 */
using System.Data.Common;

namespace VALRELIO.Services.AccessGate.Common.SysConfig
{
    /// <summary>
    /// 数据源配置
    /// </summary>
    public class DataSource
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string ProviderName { get; set; }
        public string DatabaseType { get; set; }
        public string ConnectionString { get; set; }

        /// <summary>
        /// 从连接字符串中读取数据库属性
        /// </summary>
        public DbAttr GetDbAttr()
        {
            // Assigning the string parses it, so a malformed string throws here; later key lookups
            // ignore case.
            var builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            return new DbAttr
            {
                DataSource = Read(builder, "Data Source"),
                InitialCatalog = Read(builder, "Initial Catalog"),
                UserId = Read(builder, "User ID"),
                Password = Read(builder, "Password")
            };
        }

        /// <summary>
        /// Returns null for an absent key, so "Data Source=db1;User ID=sa" gives a DbAttr whose
        /// InitialCatalog and Password are null.
        /// </summary>
        private static string Read(DbConnectionStringBuilder builder, string key)
        {
            object value;
            return builder.TryGetValue(key, out value) ? value.ToString() : null;
        }
    }
}
