/*
 * WCF service contract for real cost entry. It reads, deletes and adds or updates positions, and
 * imports orders and delivery notes. Each operation takes a single request message and returns a
 * single response message. The contract extends IBaseService, so implementers must provide those
 * inherited members too.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.RealCostEntry
{
    #region Using

    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    #endregion

    [ServiceContract]
    [ServiceUrl("TC/OrderProcessing/RealCostEntry.svc")]
    public interface IRealCostEntry : IBaseService
    {
        [OperationContract]
        GetPositionsResponse GetPositions(GetPositionsRequest request);

        [OperationContract]
        DeletePositionsResponse DeletePositions(DeletePositionsRequest request);

        [OperationContract]
        AddOrUpdatePositionsResponse AddOrUpdatePositions(AddOrUpdatePositionsRequest request);

        [OperationContract]
        ImportOrdersResponse ImportOrders(ImportOrdersRequest request);

        [OperationContract]
        ImportDeliveryNotesResponse ImportDeliveryNotes(ImportDeliveryNotesRequest request);
    }
}
