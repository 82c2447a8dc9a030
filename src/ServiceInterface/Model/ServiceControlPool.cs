using System;
using System.Collections.Generic;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public partial class ServiceControlPool
    {
        /// <summary>
        /// 池标识
        /// </summary>
        public string PoolId;

        /// <summary>
        /// 合并时间刻度
        /// </summary>
        public long TimeTickBatch;

        /// <summary>
        /// 服务关系标识
        /// </summary>
        public string RelId;

        /// <summary>
        /// 操作标记
        /// </summary>
        public OperateFlag OperateFlag;

        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddTime;

        /// <summary>
        /// 操作状态
        /// </summary>
        public ControlPoolStatus Status;

        /// <summary>
        /// 处理完成时间
        /// </summary>
        public DateTime DoneTime;

        /// <summary>
        /// 备注
        /// </summary>
        public string OperateNote;

        /// <summary>
        /// 依赖操作
        /// </summary>
        public List<ServiceControlPool> PowerDependService;


        /// <summary>
        /// PowerDependService starts empty. DoneTime stays DateTime.MinValue until it is set.
        /// </summary>
        public ServiceControlPool()
        {
            PowerDependService = new List<ServiceControlPool>();
            // Uses local time, not UTC, at construction.
            AddTime = System.DateTime.Now;
        }
    }
}
