using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Commission
{
    /// <summary>
    /// Interface for Web Services
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Commission/Commission.svc")]
    public interface ICommission : IBaseService
    {
        /// <summary>
        /// Get commission groups
        /// </summary>
        /// <param name="request"><see cref="GetCommissionGroupsRequest"/>.</param>
        /// <returns>An instance of <see cref="GetCommissionGroupsResponse"/>.</returns>
        [OperationContract]
        GetCommissionGroupsResponse GetCommissionGroups(GetCommissionGroupsRequest request);

        /// <summary>
        /// Add or update commission group
        /// </summary>
        /// <param name="request"><see cref="AddOrUpdateCommissionGroupsRequest"/>.</param>
        /// <returns>An instance of <see cref="AddOrUpdateCommissionGroupsResponse"/>.</returns>
        [OperationContract]
        AddOrUpdateCommissionGroupsResponse AddOrUpdateCommissionGroups(AddOrUpdateCommissionGroupsRequest request);

        /// <summary>
        /// Delete commission group
        /// </summary>
        /// <param name="request"><see cref="DeleteCommissionGroupsRequest"/>.</param>
        /// <returns>An instance of <see cref="DeleteCommissionGroupsResponse"/>.</returns>
        [OperationContract]
        DeleteCommissionGroupsResponse DeleteCommissionGroups(DeleteCommissionGroupsRequest request);

        /// <summary>
        /// Get commissions for sales 
        /// </summary>
        /// <param name="request"><see cref="GetSalesRepCommissionsRequest"/>.</param>
        /// <returns>An instance of <see cref="GetSalesRepCommissionsResponse"/>.</returns>
        [OperationContract]
        GetSalesRepCommissionsResponse GetSalesRepCommissions(GetSalesRepCommissionsRequest request);

        /// <summary>
        /// Update sales rep commissions
        /// </summary>
        /// <param name="request"><see cref="UpdateSalesRepCommissionsRequest"/>.</param>
        /// <returns>An instance of <see cref="UpdateSalesRepCommissionsResponse"/>.</returns>
        [OperationContract]
        UpdateSalesRepCommissionsResponse UpdateSalesRepCommissions(UpdateSalesRepCommissionsRequest request);

        /// <summary>
        /// Create commission note
        /// </summary>
        /// <param name="request"><see cref="CreateCommissionNoteRequest"/>.</param>
        /// <returns>An instance of <see cref="CreateCommissionNoteResponse"/>.</returns>
        [OperationContract]
        CreateCommissionNoteResponse CreateCommissionNote(CreateCommissionNoteRequest request);
    }
}
