using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Import.OffersOrders
{
    // Requests and responses of IOffersOrders that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class ImportOffersOrdersResponse : ServiceResponse { }
    [DataContract] public class ImportOffersOrdersRequest : ServiceRequest { }
    [DataContract] public class UpdateOfferOrderResponse : ServiceResponse { }
    [DataContract] public class UpdateOfferOrderRequest : ServiceRequest { }
}
