using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.AdditionalPrograms.Auditing;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Auditing
{
    /// <summary>
    /// Web service to auditing
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Auditing.svc")]
    public interface IAuditing : IBaseService
    {
        /// <summary>
        /// Get auditing info
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [OperationContract]
        GetAuditingInfoResponse GetAuditingInfo(GetAuditingInfoRequest request);

        /// <summary>
        /// Update auditing info
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [OperationContract]
        UpdateAuditingInfoResponse UpdateAuditingInfo(UpdateAuditingInfoRequest request);

        /// <summary>
        /// Get auditing history
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [OperationContract]
        GetAuditingHistoryResponse GetAuditingHistory(GetAuditingHistoryRequest request);
    }
}
