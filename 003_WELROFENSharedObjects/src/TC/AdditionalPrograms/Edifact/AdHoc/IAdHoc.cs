/*
 * Defines the Edifact ad hoc service contract: raise inquiries, raise an order from a purchase
 * order, list suppliers and check an order's availability.
 */
using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.AdHoc
{
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Edifact/AdHoc.svc")]
    public interface IAdHoc : IBaseService
    {
        [OperationContract]
        RaiseAdHocInquiryResponse RaiseAdHocInquiry(RaiseAdHocInquiryRequest request);

        [OperationContract]
        RaiseAdHocOrderFromPurchaseOrderResponse RaiseAdHocOrderFromPurchaseOrder(RaiseAdHocOrderFromPurchaseOrderRequest request);

        [OperationContract]
        GetAdHocSuppliersResponse GetAdHocSuppliers(GetAdHocSuppliersRequest request);

        /// <summary>
        /// WCF takes the operation name from the method, so correcting this spelling would change
        /// the contract that clients call.
        /// </summary>
        [OperationContract]
        CheckOrderForAvailibilityResponse CheckOrderForAvailibility(CheckOrderForAvailibilityRequest request);
    }
}
