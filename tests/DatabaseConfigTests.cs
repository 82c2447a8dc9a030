/*
 * Checks that a DatabaseConfig built from a DataSource exposes the source's names and the parts of
 * its connection string, and that GetStatus returns the pair the test SystemResourceProvider gives
 * for it.
 */
using System.Collections.Generic;
using VALRELIO.Services.AccessGate.Common.SysConfig;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;
using Xunit;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Tests
{
    public class DatabaseConfigTests
    {
        [Fact]
        public void ConfigIsReadFromTheDataSourceAndCheckedByTheProvider()
        {
            var config = new DatabaseConfig(new DataSource
            {
                Name = "main",
                Description = "主库",
                ProviderName = "System.Data.SqlClient",
                DatabaseType = "SqlServer",
                ConnectionString = "Data Source=db.local;Initial Catalog=Gate;User ID=sa;Password=p;Connect Timeout=5"
            });
            // This config has no Initial Catalog and its user is not sa, so InitialCatalog stays
            // null and its status comes back false.
            var other = new DatabaseConfig(new DataSource { ConnectionString = "Data Source=db2.local;User ID=gate" });

            Assert.Equal(new[] { "main", "主库", "System.Data.SqlClient", "SqlServer", "db.local", "Gate", "sa", "p" },
                new[] { config.ConfigName, config.Description, config.ProviderName, config.DatabaseType, config.DataSource, config.InitialCatalog, config.UserID, config.Password });
            Assert.Null(other.InitialCatalog);
            // The expected pairs follow the test provider's rule: true only when UserID is sa,
            // with the DataSource server name as the text.
            Assert.Equal(new KeyValuePair<bool, string>(true, "db.local"), config.GetStatus());
            Assert.Equal(new KeyValuePair<bool, string>(false, "db2.local"), other.GetStatus());
        }
    }
}
