using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{
    // Requests and responses of IContactPersons that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class GetContactPersonRequest : ServiceRequest { }
}
