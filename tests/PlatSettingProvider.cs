/*
 * Test version of IPlatSettingProvider that answers only the two computer lookups, from static
 * dictionaries filled by the tests; platId is ignored everywhere. The results expected in
 * RunStatusTests depend on what is stored in Computers and Children. Every other member throws
 * NotImplementedException, so a model member that calls one of them makes the test fail.
 */
using System;
using System.Collections.Generic;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Tests
{
    /// <summary>
    /// 平台设置提供者的测试实现：按计算机标识返回测试设置的数据
    /// </summary>
    public class PlatSettingProvider : IPlatSettingProvider
    {
        /// <summary>
        /// Keyed by computer id. RunStatusTests stores computer pc here, which is the ComputerId of
        /// every RelComputerService it builds. Entries stay after a test ends because the
        /// dictionary is static.
        /// </summary>
        public static readonly Dictionary<string, ServiceComputer> Computers = new Dictionary<string, ServiceComputer>();
        /// <summary>
        /// Keyed by parent computer id. The lookup returns the stored list instance itself, which
        /// RunStatusTests checks with Assert.Same.
        /// </summary>
        public static readonly Dictionary<string, List<ServiceComputer>> Children = new Dictionary<string, List<ServiceComputer>>();

        /// <summary>
        /// An id with no entry throws KeyNotFoundException; it does not return null.
        /// </summary>
        public ServiceComputer GetServiceComputer(int platId, string computerId) => Computers[computerId];
        /// <summary>
        /// The same holds for a parent id that has no stored list. A parent with no children needs
        /// an empty list stored for it.
        /// </summary>
        public List<ServiceComputer> GetServiceComputerListByParentId(int platId, string parentId) => Children[parentId];

        /// <summary>
        /// From here on, the members are not used by the tests, and each one throws
        /// NotImplementedException.
        /// </summary>
        public PlatSetting GetPlatSetting(int platId, int? netType) => throw new NotImplementedException();
        public int GetCurrentComputerCount(int platId) => throw new NotImplementedException();
        public List<ServiceComputer> GetServiceComputerListByPlatId(int platId) => throw new NotImplementedException();
        public List<ServiceComputer> ListAllServiceComputerByPlatId(int platId) => throw new NotImplementedException();
        public List<ServiceComputer> ListServiceComputerByStatus(int platId, ComputerConfigStatus computerStatus) => throw new NotImplementedException();
        public List<ServiceComputer> GetRootServiceComputerList(int platId) => throw new NotImplementedException();
        /// <summary>
        /// The write operations also throw, so the only way a test can change the dictionaries
        /// above is to assign to them directly.
        /// </summary>
        public bool AddServiceComputer(int platId, ServiceComputer computer) => throw new NotImplementedException();
        public bool ModifyServiceComputer(int platId, ServiceComputer computer) => throw new NotImplementedException();
        public bool SaveServerGroup(int platId, string serverId, string groupId, string parentId) => throw new NotImplementedException();
        public bool ModifyServerGroup(int platId, ServerGroup group) => throw new NotImplementedException();
        public ServiceComputer GetMasterServiceComputer(int platId) => throw new NotImplementedException();
        public ServiceComputer GetServiceComputerByName(int platId, string computerName) => throw new NotImplementedException();
        public bool DeleteServiceComputer(int platId, string[] computerId) => throw new NotImplementedException();
        public List<ServiceComputer> ListServiceComputerByPlatId(int platId) => throw new NotImplementedException();
        /// <summary>
        /// The net type members throw as well; netType arguments passed to the two lookups above
        /// have no effect.
        /// </summary>
        public bool AddNetType(int platId, NetType netType) => throw new NotImplementedException();
        public bool ModifyNetType(int platId, NetType netType) => throw new NotImplementedException();
        public int GetNextNetTypeId(int platId) => throw new NotImplementedException();
        public bool DeleteNetType(int platId, int netTypeId) => throw new NotImplementedException();
        public bool SaveServerNetTypeServiceRelation(int platId, List<RelComputerService> relServices) => throw new NotImplementedException();
        public bool AddUpdateRelServiceNetType(int platId, RelServiceNetType relServiceNetType) => throw new NotImplementedException();
        public NetType GetNetTypeService(int platId, int netTypeId) => throw new NotImplementedException();
        public List<NetType> ListNetType(int platId) => throw new NotImplementedException();
        public int GetNetTypeByHostName(int platId, string host) => throw new NotImplementedException();
        public Tags GetTagService(int platId, string tagLabel) => throw new NotImplementedException();
        public ServiceStore GetServiceStore(int platId, string serviceId, int? netType) => throw new NotImplementedException();
        public ServiceStore GetServiceStoreByCode(int platId, string servrceCode, int? netType) => throw new NotImplementedException();
        public List<ServiceStore> GetServiceStoreList(int platId) => throw new NotImplementedException();
        public List<ServiceStore> GetServiceStoreListByComputerId(int platId, string computerId) => throw new NotImplementedException();
        public List<RelComputerService> GetRelComputerServiceByServiceId(int platId, string serviceId, int? netType) => throw new NotImplementedException();
        public List<RelComputerService> ListRelComputerService(int platId, int? netType) => throw new NotImplementedException();
        public List<RelServiceNetType> GetRelServiceNetTypeByServiceRelId(int platId, string serviceRelId, int? netType) => throw new NotImplementedException();
        public RelComputerService GetRelComputerService(int platId, string serviceName, int? netType) => throw new NotImplementedException();
        public RelComputerService GetRelComputerServiceById(int platId, string relId) => throw new NotImplementedException();
        public List<ServerGroup> ListServerGroup(int platId) => throw new NotImplementedException();
        public List<ServiceComputer> ListNotInGroupServiceComputerByPlatId(int platId) => throw new NotImplementedException();
        public bool AddServerGroup(int platId, ServerGroup group) => throw new NotImplementedException();
        public bool DeleteServerGroup(int platId, string[] serverGroupId) => throw new NotImplementedException();
        public ServerRoom GetServerRoom(int platId, string roomId) => throw new NotImplementedException();
        public List<ServerRoom> GetServerRoomList(int platId) => throw new NotImplementedException();
        public FileStorage GetFileStore(int platId, string fileStoreId) => throw new NotImplementedException();
        public ServerGroup GetServerGroup(int platId, string groupId) => throw new NotImplementedException();
        public List<FileStore> GetFileStoreListByPlatId(int platId) => throw new NotImplementedException();
        public List<FileStorage> GetFileStorageListByPlatId(int platId) => throw new NotImplementedException();
        public bool ModifyFileStorage(int platId, FileStorage fileStore) => throw new NotImplementedException();
        public bool AddFileStore(int platId, FileStorage fileStore) => throw new NotImplementedException();
        public bool ChangeFileStoreStatus(int platId, string storeId, int status) => throw new NotImplementedException();
        public int GetCanBeUsedRelComputerServiceCount(int platId) => throw new NotImplementedException();
        public bool UpdateAppNameSpaceStorageId(int platId, string appNameSpace, string storageId) => throw new NotImplementedException();
        /// <summary>
        /// Updating a run status also throws, so RunStatusTests sets RunStatus directly on each
        /// RelComputerService.
        /// </summary>
        public bool UpdateRunStatus(int platId, string relId, RunProcessedStatus status) => throw new NotImplementedException();
        public bool UpdateListenPort(int platId, string relId, int? listenPort) => throw new NotImplementedException();
        public bool SetUpAsSelfGovernedPlatform(int platId, string lockServerIp, ServerType serverType, string serverId) => throw new NotImplementedException();
        public bool SetUpAsSaaSPlatform(int platId, string saasControlCenterIp) => throw new NotImplementedException();
        public VersionInfo GetVersionInfo(int platId) => throw new NotImplementedException();
        public XmlVersionInfo GetDBVersionList(int platId, string code) => throw new NotImplementedException();
        public List<IpPort> GetServiceAddrByServiceCode(int platId, string serviceCode, int? netType = null) => throw new NotImplementedException();
    }
}
