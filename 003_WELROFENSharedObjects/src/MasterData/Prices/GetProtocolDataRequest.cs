/*
 * Request for protocol data that takes no parameters; it adds nothing to its base request.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetProtocolDataRequest : ServiceRequest
    {
    }
}
