/*
 * Record of an app that uses a file storage, identified by StorageId. The constructor creates a
 * fresh FileStorage, which is not filled from StorageId here.
 */
namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class FileStorageApp
    {
        public FileStorageApp()
        {
            this.FileStorage = new FileStorage();
        }
        
        /// <summary>
        /// 引用方命名空间
        /// </summary>
        public string AppNameSpace { get; set; }
        
        /// <summary>
        /// 引用方中文名称
        /// </summary>
        public string AppTitle { get; set; }
        
        /// <summary>
        /// 文件存储库标识
        /// </summary>
        public string StorageId { get; set; }
        
        public FileStorage FileStorage { get; set; }
    }
}
