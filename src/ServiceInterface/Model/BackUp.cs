/*
 * Data carried for a backup or restore: which databases and files to back up, and where backups
 * and restored files go. Enums give what a backup contains and whether it is full or incremental.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
   /// <summary>
   /// 备份/还原需提供的信息类
   /// </summary>
   public class BackUp
    {
        #region 备份相关信息
        //数据库名称（只备份当前平台下给定的数据库）
        public List<string> DataBases;
        //文件路径（不支持文件夹）
        public List<string> Flders;
        //备份文件的默认路径
        public string StagingDir;
        #endregion

        #region 还原相关信息
        //文件目标路径（还原文件的目标路径）
        public List<string> FilesTragetPlath;
        #endregion
        //备份的目标路径（文件名和（数据库名称.bak））
        public string FileName;
        public DateTime Time;

    }
   /// <summary>
   /// DataFiles is 0, so it is the value of an empty combination. DataBases | SystemFiles gives 3.
   /// </summary>
   [Flags]
   public enum BackUpDetails
   {
       [System.ComponentModel.DescriptionAttribute("数据文件")]
       DataFiles = 0,
       [System.ComponentModel.DescriptionAttribute("数据库")]
       DataBases = 1,
       [System.ComponentModel.DescriptionAttribute("系统程序文件")]
       SystemFiles = 2
   }
    public enum BackUpType
    {
        [System.ComponentModel.Description("完整备份")]
        Full = 0,
        [System.ComponentModel.Description("增量备份")]
        Incremental = 1
    }
}
