namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    /// <summary>
    /// Port is a plain int with no range check and defaults to 0.
    /// </summary>
    public class IpPort
    {
        /// <summary>
        /// IP地址
        /// </summary> 
        public string IpAddress { get; set; }

        /// <summary>
        /// 端口号
        /// </summary>
        public int Port { get; set; }
    }
}
