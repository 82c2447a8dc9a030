namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    /// <summary>
    /// 文件存储对象
    /// </summary>
    public partial class FileStorage
    {
        /// <summary>
        /// 服务名称（sample：VALRELIO.Services.AccessGate.ExecRemoteService.ManageControlWebUI）
        /// </summary>
        public string AppNameSpace;

        /// <summary>
        /// 同一个服务下的文件存储对象个数
        /// </summary>
        public int CountAppStorageId;

        /// <summary>
        /// 此文件存储对象对应的文件夹个数
        /// </summary>
        public int CountFolders;
    }
}
