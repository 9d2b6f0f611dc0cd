/*
 * Sends the protocol update data as an opaque byte array for the service to apply to items.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class UpdateItemsFromProtocolDataRequest : ServiceRequest
    {
        [DataMember]
        public byte[] ProtocolUpdateData { get; set; }
    }
}
