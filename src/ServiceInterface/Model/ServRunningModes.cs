/*
 * Data contract enums for a process's run state and a service's running state. EnumMember lets WCF
 * carry each member.
 */
using System.Runtime.Serialization;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    /// <summary>
    /// 进程运行状态
    /// </summary>
    [DataContract]
    public enum RunProcessedStatus
    {
        [EnumMember]
        Stopped = 0,
        [EnumMember]
        StartPending = 1,
        [EnumMember]
        Running = 2,
        [EnumMember]
        StopPending = 3
    }

    [DataContract]
    public enum RunningStatus
    {
        [EnumMember]
        Abnormal = 0,
        [EnumMember]
        InService = 1,
        [EnumMember]
        Stoped = 2,
        /// <summary>
        /// The values after Abnormal are the distinct bits 1, 2, 4 and 8, though the enum is not
        /// marked Flags.
        /// </summary>
        [EnumMember]
        Deleted = 4,
        [EnumMember]
        NotFind = 8
    }
}
