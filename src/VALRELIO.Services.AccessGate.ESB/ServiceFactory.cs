/*
 * Instantiates the class that appSettings names under the full name of T.
 */
using System;
using System.Configuration;

namespace VALRELIO.Services.AccessGate.ESB
{
    /// <summary>
    /// 服务工厂：按调用方配置（appSettings 键为接口全名，值为实现类的程序集限定名）创建服务实例
    /// </summary>
    public static class ServiceFactory<T>
    {
        /// <summary>
        /// 创建服务实例
        /// </summary>
        public static T CreateInstance()
        {
            string typeName = ConfigurationManager.AppSettings[typeof(T).FullName];
            // A missing key or an unknown type throws. The named type needs a public parameterless
            // constructor and must be castable to T.
            return (T)Activator.CreateInstance(Type.GetType(typeName, true));
        }
    }
}
