/*
 * Turnover query messages. The request names an owner by OwnerType and OwnerNumber, and the
 * response returns the result as the byte array DSCompressed.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DataWareHouse.DataWareHouse
{
    [DataContract]
    public class GetTurnoverRequest : ServiceRequest
    {
        [DataMember]
        public OwnerType OwnerType { get; set; }

        [DataMember]
        public long OwnerNumber { get; set; }
    }

    [DataContract]
    public class GetTurnoverResponse : ServiceResponse
    {
        [DataMember]
        public byte[] DSCompressed { get; set; }
    }
}
