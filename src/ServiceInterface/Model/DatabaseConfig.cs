/*
 * Flat database connection settings, either left empty or filled from a DataSource. Name, provider
 * and type are copied from the DataSource directly, and server, catalog and credentials come from
 * its GetDbAttr result. GetStatus passes the whole object to the system resource provider obtained
 * from ServiceFactory to test the connection.
 */
using System.Collections.Generic;
using VALRELIO.Services.AccessGate.Common.SysConfig;
using VALRELIO.Services.AccessGate.ESB;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class DatabaseConfig
    {
        public DatabaseConfig() { }

        public DatabaseConfig(DataSource dataSource)
        {
            ConfigName = dataSource.Name;
            Description = dataSource.Description;
            ProviderName = dataSource.ProviderName;

            DatabaseType = dataSource.DatabaseType;
            // GetDbAttr is read once here, so later changes to the DataSource are not reflected in
            // this object.
            var dbAttr = dataSource.GetDbAttr();
            DataSource = dbAttr.DataSource;
            InitialCatalog = dbAttr.InitialCatalog;
            UserID = dbAttr.UserId;
            Password = dbAttr.Password;
        }


        public string ConfigName { get; set; }
        public string Description { get; set; }
        public string ProviderName { get; set; }
        public string DatabaseType { get; set; }
        public string DataSource { get; set; }
        public string InitialCatalog { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// The provider decides the meaning of both parts of the pair; this method only forwards
        /// this object to it.
        /// </summary>
        public KeyValuePair<bool, string> GetStatus()
        {
            return ServiceFactory<ISystemResourceProvider>.CreateInstance().GetDatabaseConnectStatus(this);
        }
    }
}
