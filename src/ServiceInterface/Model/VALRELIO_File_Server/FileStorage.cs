/*
 * File storage location record: id, physical path, title, integer status flag and timestamps, plus
 * the apps that use it. The constructor starts StoragedApp empty. Each FileStorageApp builds its
 * own new FileStorage, so constructing one side does not populate the other.
 */
using System;
using System.Collections.Generic;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public partial class FileStorage
    {
        public FileStorage()
        {
            StoragedApp = new List<FileStorageApp>();
        }

        public string StorageId { get; set; }
        
        /// <summary>
        /// 存储物理路径
        /// </summary>
        public string Path { get; set; }
        
        /// <summary>
        /// 存储名称
        /// </summary>
        public string Title { get; set; }
        
        /// <summary>
        /// 状态标记
        /// </summary>
        public int Status { get; set; }
        
        /// <summary>
        /// 存储位置添加时间
        /// </summary>
        public DateTime AddTime { get; set; }
        
        /// <summary>
        /// 存储位置修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// 被使用情况
        /// </summary>
        public List<FileStorageApp> StoragedApp { get; set; }
    }
}
