/*
 * A contract for storing and querying service control pool entries per platform. Entries are added
 * and updated, looked up by id, filtered by status, and grouped into batches by time tick.
 */
using System.Collections.Generic;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;

namespace VALRELIO.Services.AccessGate.ServiceInterface
{
    /// <summary>
    /// 服务节点池服务
    /// </summary>
    public interface IServiceControlPoolProvider
    {
        bool OverdueTheNodoPools(int platId);

        bool IsExistsInProcess(int platId, string relId, OperateFlag operateFlag);

        bool Update(int platId, ServiceControlPool pool);

        bool Add(int platId, ServiceControlPool pool);

        ServiceControlPool GetServiceControlPool(int platId, string poolId);

        List<ServiceControlPool> ListServiceControlPool(int platId, ControlPoolStatus status);

        List<ServiceControlPool> ListPreprocessingServiceControlPool(int platId);

        /// <summary>
        /// Returns a long batch value of the same kind that ListServiceControlPoolByTimeTickBatch
        /// filters on.
        /// </summary>
        long GetMaxPoolBatch(int platId);

        List<ServiceControlPool> ListServiceControlPoolByTimeTickBatch(int platId, long timeTickBatch);

        List<ServiceControlPool> ListNewestServiceControlPoolByStatus(int platId, ControlPoolStatus status);

    }
}
