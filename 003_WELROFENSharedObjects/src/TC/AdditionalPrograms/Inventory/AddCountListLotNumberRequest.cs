/*
 * Request to add a lot number with a quantity to one count list position, identified by its
 * nullable position index.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class AddCountListLotNumberRequest : ServiceRequest
    {
        [DataMember]
        public long? CountListPositionInx { get; set; }
        [DataMember]
        public string LotNumber { get; set; }
        [DataMember]
        public decimal? Quantity { get; set; }
    }
}
