/*
 * Per-platform settings record: code, name, SaaS flag and path, versions, DeployType and data
 * source key. The constructor creates the RelComputerService list empty.
 */
using System.Collections.Generic;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class PlatSetting
    {
        public int CustomId;

        public string PlatCode;
        
        public string PlatName;

        public bool IsSaasPlat;

        public string SaasPath;

        public string PlatVersion;

        public string ConfigVersion;
        
        public DeployType DeployType;
        
        public string DataSourceKey;

        public List<RelComputerService> RelComputerService;

        public PlatSetting()
        {
            RelComputerService = new List<RelComputerService>();
        }
    }
}
