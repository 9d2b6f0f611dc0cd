using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.GiftCards
{
    // Requests and responses of IGiftCards that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class GetGiftCardsResponse : ServiceResponse { }
    [DataContract] public class GetGiftCardsRequest : ServiceRequest { }
    [DataContract] public class GetGiftCardResponse : ServiceResponse { }
    [DataContract] public class GetGiftCardRequest : ServiceRequest { }
    [DataContract] public class CreateGiftCardsResponse : ServiceResponse { }
    [DataContract] public class CreateGiftCardsRequest : ServiceRequest { }
    [DataContract] public class CreateGiftCardResponse : ServiceResponse { }
    [DataContract] public class CreateGiftCardRequest : ServiceRequest { }
    [DataContract] public class CancelGiftCardResponse : ServiceResponse { }
    [DataContract] public class CancelGiftCardRequest : ServiceRequest { }
}
