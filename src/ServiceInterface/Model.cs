/*
 * Data shapes passed between the access gate services: a tag with its services, schedule variants
 * that extend Schedule with day, week and month bit flags, a client update entry, a registry
 * service entry, and version lists serialized to XML. Collection fields are created in
 * constructors, so new instances start with empty lists instead of null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class Tags
    {  
        public string Tag;              //访问入口
        public string TagName;         //名称
        
        public List<ServiceStore> Services;
        public Tags()
        {
            Services = new List<ServiceStore>();
        }
    }
    #region classScheduleByDay
    /// <summary>
    /// 以日计划运行
    /// 继续接口Schedule类
    /// </summary>
    public class ScheduleByDay: Schedule
    {  
        public int Interval;
    }
    #endregion            
    #region classScheduleByMonth
    /// <summary>
    /// 按月计划
    /// 继续接口Schedule类
    /// </summary>
    public class ScheduleByMonth: Schedule
    {  
        public Months Months;
        public DaysOfMonth DaysOfMonth;
    }
    #endregion
    #region classScheduleByMonthDayOfWeek
    /// <summary>
    /// 具体多少月的第几天执行
    /// 继续接口Schedule类
    /// </summary>
    public class ScheduleByMonthDayOfWeek:Schedule
    { 
        public WeekIndex WeekIndex;
        public DaysOfWeek DaysOfWeek;
        public Months Months;    

    }
    #endregion 
    #region classScheduleByWeek
    /// <summary>
    /// 按周计划执行
    /// 继续接口Schedule类
    /// </summary>
    public class ScheduleByWeek:Schedule
    {  
        public DaysOfWeek DaysOfWeek;
        public int Interval;
    }

    #endregion




    //服务配置

    #region [SERVICEBASE]
    /// <summary>
    /// 服务更新类
    /// </summary>
    [System.Serializable]
    public sealed class UpdateServer : BaseEntryService
    {
        /// <summary>
        /// 服务请求类型
        /// </summary>
        public override string ServiceCode
        { get { return Common.ConfigConstString.ServiceName.ClientUpdate; } }
    }
    #endregion

    /// <summary>
    /// 服务配置类
    /// </summary>
    [System.Serializable]
    public sealed class RegistryService
    {
        /// <summary>
        /// 服务代号(服务类型)
        /// </summary>
        public string ServiceCode { get; set; }
        /// <summary>
        /// 服务进程ID
        /// </summary>
        public int? ServiceProcessId { get; set; }

        /// <summary>
        /// The backing field for Name. Once it is filled, by the setter or by the getter's
        /// derivation, it is returned as is, so a later change to ServiceExeFilePath does not
        /// change Name.
        /// </summary>
        private string _name;
        /// <summary>
        /// 服务名称
        /// </summary>
        public string Name
        {
            get
            {
                if (string.IsNullOrEmpty(_name))
                {
                    // Derives the name as the file name without its extension. For
                    // "C:\svc\Foo.exe" the last backslash is at 6 and the last dot at 10, so
                    // Substring(7, 3) gives "Foo". With no backslash the index is -1, so the name
                    // starts at 0. ServiceExeFilePath must be set whenever no name was assigned.
                    int index = ServiceExeFilePath.LastIndexOf('\\');
                    _name = ServiceExeFilePath.Substring((index + 1), (ServiceExeFilePath.LastIndexOf('.') - index - 1));
                }
                return _name;
            }
            set { _name = value; }
        }
        /// <summary>
        /// 服务执行程序文件路径
        /// </summary>
        public string ServiceExeFilePath { get; set; }
        /// <summary>
        /// 服务启动参数
        /// </summary>
        public string ServiceBootArguments { get; set; }
    }


    public class VersionInfo
    {
        /// <summary>
        /// XmlArray and XmlArrayItem make the list serialize as an XmlVersionList element that
        /// holds one XmlVersionInfo element per entry.
        /// </summary>
        [XmlArray("XmlVersionList")]
        [XmlArrayItem("XmlVersionInfo")]
        public List<XmlVersionInfo> XmlVersionList;
        public VersionInfo()
        {
            XmlVersionList = new List<XmlVersionInfo>();
        }

    }

    public class XmlVersionInfo
    {
        [XmlAttribute("ID")]
        public int ID;
        [XmlAttribute("Name")]
        public string Name;
        [XmlAttribute("Flage")]
        public bool Flage;
        [XmlAttribute("Code")]
        public string Code;
        [XmlAttribute("Version")]
        public string Version;
        /// <summary>
        /// The XML attribute names differ from the field names here: NewVersion is read and written
        /// as LastUpdateVersion, and UpdateTime as LastUpdateTime.
        /// </summary>
        [XmlAttribute("LastUpdateVersion")]
        public string NewVersion;
        [XmlAttribute("LastUpdateTime")]
        public string UpdateTime;
        [XmlArray("VersionList")]
        [XmlArrayItem("DBVersionInfo")]
        public List<DBVersionInfo> VersionList;
        public XmlVersionInfo()
        {
            VersionList = new List<DBVersionInfo>();
        }
    }
}
