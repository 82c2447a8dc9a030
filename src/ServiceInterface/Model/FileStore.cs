/*
 * Plain record of a file store: id, alias, an IIS virtual directory index, physical path,
 * RunningStatus, and add and modify times.
 */
using System;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class FileStore
    {
        public string StoreId { get; set; }
        public string StoreAlias { get; set; }
        public int IIsWebVirtualDirIndex { get; set; }
        public string StorePath { get; set; }
        public RunningStatus Status { get; set; }
        public DateTime AddTime { get; set; }
        public DateTime ModifyTime { get; set; }
    }
}
