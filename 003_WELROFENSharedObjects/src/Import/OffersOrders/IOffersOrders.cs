using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Import.OffersOrders
{
    /// <summary>
    /// Service for importing csv offers and orders from other systems to garletix-dms
    /// </summary>
    [ServiceContract]
    [ServiceUrl("Import/OffersOrders.svc")]
    public interface IOffersOrders
    {
        /// <summary>
        /// IOffersOrders does not derive from IBaseService.
        /// </summary>
        [OperationContract]
        ImportOffersOrdersResponse ImportOffersOrders(ImportOffersOrdersRequest request);

        [OperationContract]
        UpdateOfferOrderResponse UpdateOfferOrder(UpdateOfferOrderRequest request);
    }
}
