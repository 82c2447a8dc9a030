using System.Collections.Generic;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;

namespace VALRELIO.Services.AccessGate.ServiceInterface
{
    /// <summary>
    /// VALRELIO 访问入口服务，外向接口
    /// </summary>
    public interface IEntryServiceProvider
    {

        /// <summary>
        /// 创建服务端缓存
        /// </summary>
        /// <param name="platId"></param>
        void SetupAccessGateCache(int platId);

        /// <summary>
        /// 清理接入服务缓存
        /// </summary>
        void ClearCache();

        /// <summary>
        /// 串起一个所有要进行访问入口的字符串
        /// </summary>
        /// <returns></returns>
        List<string> EntryRequestTypeStrList();


        /// <summary>
        /// 判断是否是接入服务
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        bool IsEntryRequestTag(string tag);

        /// <summary>
        /// 分析访问入口规则-----第一个的重要函数供client端使用的函数
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="otherInfo"></param>
        /// <param name="netType"></param>
        /// <returns></returns>
        EntryBase ProcessEntryServiceStrById(int platId, string[] otherInfo, int? netType);


        /// <summary>
        /// 分析访问入口规则-----第二个的重要函数供Webui端使用的函数获取服务列表信息
        /// </summary>
        /// <param name="platCode"></param>
        /// <param name="otherInfo"></param>
        /// <param name="netType"></param>
        /// <returns></returns>
        EntryBase ProcessEntryServiceStrByCode(string platCode, string[] otherInfo, int? netType);

        /// <summary>
        /// 处理，在url中携带的服务名称
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="tag"></param>
        /// <param name="netType"></param>
        /// <returns></returns>
        PlatInfo ProsessTagService(int platId, string tag, int? netType);

        /// <summary>
        /// 处理，在url中携带的服务名称
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="serviceName"></param>
        /// <param name="netType"></param>
        /// <returns></returns>
        string ProsessServiceNameForServiceUrl(int platId, string serviceName, int? netType);
    }
}
