using System.Collections.Generic;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;

namespace VALRELIO.Services.AccessGate.ServiceInterface
{
    /// <summary>
    /// Platform settings looked up by id, code or name. Unlike IPlatSettingProvider, GetPlatSetting
    /// here takes no netType.
    /// </summary>
    public interface ISaasPlatSettingProvider
    {
        /// <summary>
        ///     署安装时设置控制台IP和基座ID 
        /// </summary>
        /// <param name="platId"></param>
        /// <param name="ip"></param>
        void InstallAndIntLoclServerIp(int platId,string ip);
        /// <summary>
        ///     署安装时 当新加一个基座的平台时初始化BASEID
        /// </summary>
        /// <param name="platId"></param>
        void InstallAndIntPlatId(int platId);
        #region 获取平台设置详细信息

        /// <summary>
        /// Same name as IPlatSettingProvider.GetPlatSetting but without the netType argument.
        /// </summary>
        PlatSetting GetPlatSetting(int platId);

        #endregion



        /// <summary>
        /// 通过平台代号获取对应的配置信息
        /// </summary>
        /// <param name="platCode"></param>
        /// <param name="netType"> </param>
        /// <returns></returns>
        PlatSetting GetPlatSettingByCode(string platCode, int? netType);

        /// <summary>
        /// A literal null passed as the second argument binds to the netType overload, not to this
        /// one.
        /// </summary>
        PlatSetting GetPlatSettingByCode(string platCode);

        /// <summary>
        /// Looks up by display name rather than by code.
        /// </summary>
        PlatSetting GetPlatSettingByName(string platName);


        #region 客户端使用
        /// <summary>
        /// 获取所有平台配置信息
        /// 客户端使用
        /// </summary>
        /// <returns></returns>
        List<PlatSetting> ListPlatSetting();
        #endregion
    }
}
