/*
 * Request with the same three fields as the add request (position index, lot number and quantity),
 * used to change an existing lot entry.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class UpdateCountListLotNumberRequest : ServiceRequest
    {
        [DataMember]
        public long? CountListPositionInx { get; set; }
        [DataMember]
        public string LotNumber { get; set; }
        [DataMember]
        public decimal? Quantity { get; set; }
    }
}
