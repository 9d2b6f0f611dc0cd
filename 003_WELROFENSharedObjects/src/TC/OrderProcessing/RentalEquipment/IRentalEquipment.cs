/*
 * WCF service contract for rental equipment. It checks availability, creates an order and creates
 * a return consignment note, each as one request and response pair. These operations are added to
 * the members inherited from IBaseService.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.RentalEquipment
{
    #region Using

    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    #endregion

    [ServiceContract]
    [ServiceUrl("TC/OrderProcessing/RentalEquipment.svc")]
    public interface IRentalEquipment : IBaseService
    {
        [OperationContract]
        GetAvailabilityResponse GetAvailability(GetAvailabilityRequest request);

        [OperationContract]
        CreateOrderResponse CreateOrder(CreateOrderRequest request);

        [OperationContract]
        CreateReturnConsignmentNoteResponse CreateReturnConsignmentNote(CreateReturnConsignmentNoteRequest request);
    }
}
