using System.Collections.Generic;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;

namespace VALRELIO.Services.AccessGate.ServiceInterface
{
    /// <summary>
    /// 平台设置提供者服务，平台内部接口
    /// </summary>
    public interface IPlatSettingProvider
    {
        #region 获取平台设置详细信息

        /// <summary>
        /// Every member of this interface is keyed by platId first. A null netType lets the caller
        /// leave the network type unspecified.
        /// </summary>
        PlatSetting GetPlatSetting(int platId, int? netType);

        #endregion

        #region ServiceComputer

        /// <summary>
        /// Returns a count only, with no computer details.
        /// </summary>
        int GetCurrentComputerCount(int platId);

        List<ServiceComputer> GetServiceComputerListByPlatId(int platId);

        List<ServiceComputer> ListAllServiceComputerByPlatId(int platId);

        /// <summary>
        /// Filters on the configuration status, not the online status.
        /// </summary>
        List<ServiceComputer> ListServiceComputerByStatus(int platId, ComputerConfigStatus computerStatus);

        List<ServiceComputer> GetRootServiceComputerList(int platId);

        /// <summary>
        /// 添加服务计算机
        /// </summary>
        /// <param name="platId"> </param>
        /// <param name="computer"></param>
        /// <returns></returns>
        bool AddServiceComputer(int platId, ServiceComputer computer);

        /// <summary>
        /// 修改服务计算机
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="computer"></param>
        /// <returns></returns>
        bool ModifyServiceComputer(int platId, ServiceComputer computer);

        /// <summary>
        /// 保存服务器机与组之间的关系
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="serverId"></param>
        /// <param name="groupId"></param>
        /// <param name="parentId"></param>
        /// <returns></returns>
        bool SaveServerGroup(int platId, string serverId, string groupId, string parentId);

        /// <summary>
        /// Takes the whole group object, while SaveServerGroup takes separate ids.
        /// </summary>
        bool ModifyServerGroup(int platId, ServerGroup group);

        /// <summary>
        /// Computers can be looked up by id, as the master, or by name.
        /// </summary>
        ServiceComputer GetServiceComputer(int platId, string computerId);

        ServiceComputer GetMasterServiceComputer(int platId);

        ServiceComputer GetServiceComputerByName(int platId, string computerName);

        /// <summary>
        /// 删除服务计算机
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="computerId"></param>
        /// <returns></returns>
        bool DeleteServiceComputer(int platId, string[] computerId);

        /// <summary>
        /// 取得所有在服务器信息
        /// </summary>
        /// <param name="platId"></param>
        /// <returns></returns>
        List<ServiceComputer> ListServiceComputerByPlatId(int platId);

        #endregion

        #region NetType

        /// <summary>
        /// 添加网关策略
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="netType"></param>
        /// <returns></returns>
        bool AddNetType(int platId, NetType netType);

        /// <summary>
        /// 修改网关策略
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="netType"></param>
        /// <returns></returns>
        bool ModifyNetType(int platId, NetType netType);

        /// <summary>
        /// Yields an int id, the same type DeleteNetType and GetNetTypeService take.
        /// </summary>
        int GetNextNetTypeId(int platId);

        /// <summary>
        /// 删除网关策略
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="netTypeId"></param>
        /// <returns></returns>
        bool DeleteNetType(int platId, int netTypeId);

        /// <summary>
        /// 添加网关策略与服务的关系
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="relServices"></param>
        /// <returns></returns>
        bool SaveServerNetTypeServiceRelation(int platId, List<RelComputerService> relServices);

        /// <summary>
        /// 添加修改关系上的路径
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="relServiceNetType"></param>
        /// <returns></returns>
        bool AddUpdateRelServiceNetType(int platId, RelServiceNetType relServiceNetType);

        /// <summary>
        /// Looked up by the int id, while GetNetTypeByHostName goes from a host name to that id.
        /// </summary>
        NetType GetNetTypeService(int platId, int netTypeId);

        List<NetType> ListNetType(int platId);

        /// <summary>
        /// Returns the id rather than the NetType object.
        /// </summary>
        int GetNetTypeByHostName(int platId, string host);

        Tags GetTagService(int platId, string tagLabel);

        /// <summary>
        /// 服务定义：一级索引
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="serviceId"></param>
        /// <param name="netType"></param>
        /// <returns></returns>
        ServiceStore GetServiceStore(int platId, string serviceId, int? netType);

        /// <summary>
        /// 服务定义：二级索引
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="servrceCode"></param>
        /// <param name="netType"></param>
        /// <returns></returns>
        ServiceStore GetServiceStoreByCode(int platId, string servrceCode, int? netType);

        /// <summary>
        /// 获取服务存储对象列表
        /// </summary>
        /// <param name="platId"></param>
        /// <returns></returns>
        List<ServiceStore> GetServiceStoreList(int platId);

        /// <summary>
        /// Lists the service definitions bound to one computer of the platform.
        /// </summary>
        List<ServiceStore> GetServiceStoreListByComputerId(int platId, string computerId);


        /// <summary>
        /// Relation queries accept a nullable netType, as the service store lookups do.
        /// </summary>
        List<RelComputerService> GetRelComputerServiceByServiceId(int platId, string serviceId, int? netType);

        List<RelComputerService> ListRelComputerService(int platId, int? netType);

        List<RelServiceNetType> GetRelServiceNetTypeByServiceRelId(int platId, string serviceRelId, int? netType);

        RelComputerService GetRelComputerService(int platId, string serviceName, int? netType);

        /// <summary>
        /// Looks up by relation id only, with no netType.
        /// </summary>
        RelComputerService GetRelComputerServiceById(int platId, string relId);

        #endregion

        #region ServerGroup

        /// <summary>
        /// Groups and the computers outside any group are listed separately.
        /// </summary>
        List<ServerGroup> ListServerGroup(int platId);

        List<ServiceComputer> ListNotInGroupServiceComputerByPlatId(int platId);

        List<ServiceComputer> GetServiceComputerListByParentId(int platId, string parentId);

        bool AddServerGroup(int platId, ServerGroup group);

        /// <summary>
        /// Takes an array of ids, so several groups are deleted in one call.
        /// </summary>
        bool DeleteServerGroup(int platId, string[] serverGroupId);

        ServerRoom GetServerRoom(int platId, string roomId);

        List<ServerRoom> GetServerRoomList(int platId);

        #endregion

        #region FileStorage

        /// <summary>
        /// Returns FileStorage, while GetFileStoreListByPlatId returns FileStore items.
        /// </summary>
        FileStorage GetFileStore(int platId, string fileStoreId);

        ServerGroup GetServerGroup(int platId, string groupId);

        List<FileStore> GetFileStoreListByPlatId(int platId);

        List<FileStorage> GetFileStorageListByPlatId(int platId);

        /// <summary>
        /// 修改文件存储对象
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="fileStore"></param>
        /// <returns></returns>
        bool ModifyFileStorage(int platId, FileStorage fileStore);

        /// <summary>
        /// 增加新的文件存储对象
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="fileStore"></param>
        /// <returns></returns>
        bool AddFileStore(int platId, FileStorage fileStore);

        /// <summary>
        /// 变更文件存储对象的状态
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="storeId"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        bool ChangeFileStoreStatus(int platId, string storeId, int status);

        #endregion

        #region Ext Function

        /// <summary>
        /// Returns a count for the platform, not a list.
        /// </summary>
        int GetCanBeUsedRelComputerServiceCount(int platId);

        #endregion

        #region app nameSpace and filestorage relation

        /// <summary>
        /// 更新Relnodornamespace与store之前的关系
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="appNameSpace"></param>
        /// <param name="storageId"></param>
        /// <returns></returns>
        bool UpdateAppNameSpaceStorageId(int platId, string appNameSpace, string storageId);

        /// <summary>
        /// 更新服务运行状态
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="relId"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        bool UpdateRunStatus(int platId, string relId, RunProcessedStatus status);

        /// <summary>
        /// 更新服务监听端口
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="relId"></param>
        /// <param name="listenPort"></param>
        /// <returns></returns>
        bool UpdateListenPort(int platId, string relId, int? listenPort);

        /// <summary>
        /// 设置为自主管理平台
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="lockServerIp"> </param>
        /// <param name="serverType"> </param>
        /// <param name="serverId"></param>
        /// <returns></returns>
        bool SetUpAsSelfGovernedPlatform(int platId, string lockServerIp, ServerType serverType, string serverId);

        /// <summary>
        /// 设置为saas平台
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="saasControlCenterIp"></param>
        /// <returns></returns>
        bool SetUpAsSaaSPlatform(int platId, string saasControlCenterIp);

        #endregion

        /// <summary>
        /// Returns the XML-mapped version tree defined by VersionInfo.
        /// </summary>
        VersionInfo GetVersionInfo(int platId);

        /// <summary>
        /// Narrows to one entry by its code.
        /// </summary>
        XmlVersionInfo GetDBVersionList(int platId, string code);

        /// <summary>
        /// netType defaults to null, so calling with two arguments is the same as passing null
        /// explicitly.
        /// </summary>
        List<IpPort> GetServiceAddrByServiceCode(int platId, string serviceCode, int? netType = null);
    }
}
