/*
 * Declares a service contract that manages signature pad entries and their assignment to users,
 * with separate get, add-or-update and delete operations for each.
 */
namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    [ServiceContract]
    [ServiceUrl("TC/ControlPanel/SignaturePads.svc")]
    public interface ISignaturePads : IBaseService
    {
        [OperationContract]
        GetSignaturePadsResponse GetSignaturePads(GetSignaturePadsRequest request);
        
        /// <summary>
        /// AddOrUpdate and Delete use the short type names AddOrUpdateRequest and DeleteRequest,
        /// which resolve within this namespace; user assignments have their own operations below.
        /// </summary>
        [OperationContract]
        AddOrUpdateResponse AddOrUpdate(AddOrUpdateRequest request);

        [OperationContract]
        DeleteResponse Delete(DeleteRequest request);

        /// <summary>
        /// RetrievePads is a separate operation from GetSignaturePads and has its own message
        /// types.
        /// </summary>
        [OperationContract]
        RetrievePadsResponse RetrievePads(RetrievePadsRequest request);

        [OperationContract]
        GetUserAssignmentResponse GetUserAssignment(GetUserAssignmentRequest request);

        [OperationContract]
        AddOrUpdateUserAssignmentResponse AddOrUpdateUserAssignment(AddOrUpdateUserAssignmentRequest request);

        [OperationContract]
        DeleteUserAssignmentResponse DeleteUserAssignment(DeleteUserAssignmentRequest request);
    }
}
