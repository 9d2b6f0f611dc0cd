/*
 * WCF contract at Global/QuickParts.svc for reading quick parts and for creating, updating and
 * deleting them, singly or in bulk. It does not extend IBaseService.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.QuickParts
{
    /// <summary>
    /// Service for deal with quickparts
    /// </summary>
    [ServiceContract]
    [ServiceUrl("Global/QuickParts.svc")]
    public interface IQuickParts
    {
        [OperationContract]
        GetQuickPartsResponse GetQuickParts(GetQuickPartsRequest request);

        /// <summary>
        /// AddOrUpdateQuickParts and UpdateQuickParts are separate operations from the single-item
        /// CreateQuickPart and UpdateQuickPart, and each has its own request type.
        /// </summary>
        [OperationContract]
        AddOrUpdateQuickPartsResponse AddOrUpdateQuickParts(AddOrUpdateQuickPartsRequest request);

        [OperationContract]
        CreateQuickPartResponse CreateQuickPart(CreateQuickPartRequest request);

        [OperationContract]
        UpdateQuickPartResponse UpdateQuickPart(UpdateQuickPartRequest request);

        [OperationContract]
        UpdateQuickPartsResponse UpdateQuickParts(UpdateQuickPartsRequest request);

        [OperationContract]
        DeleteQuickPartResponse DeleteQuickPart(DeleteQuickPartRequest request);
    }
}
