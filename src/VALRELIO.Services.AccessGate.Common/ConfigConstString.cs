namespace VALRELIO.Services.AccessGate.Common
{
    /// <summary>
    /// 配置常量字符串
    /// </summary>
    public static class ConfigConstString
    {
        /// <summary>
        /// 服务名称
        /// </summary>
        public static class ServiceName
        {
            /// <summary>
            /// 客户端更新服务
            /// </summary>
            public const string ClientUpdate = "ClientUpdate";
        }
    }
}
