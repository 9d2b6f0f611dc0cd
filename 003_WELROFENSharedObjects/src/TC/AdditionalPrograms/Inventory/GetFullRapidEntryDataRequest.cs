/*
 * Request for a count list's rapid-entry data, with an inventory date, a from and to row number
 * pair, and a ValuationPriceType. ValuationPriceType is not nullable, so it always travels with a
 * value.
 */
using WELROFEN.Globals.Web;
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class GetFullRapidEntryDataRequest : ServiceRequest
    {
        [DataMember]
        public long? CountListNumber { get; set; }

        [DataMember]
        public DateTime? InventoryDate { get; set; }

        [DataMember]
        public int? RowNumberFrom { get; set; }

        [DataMember]
        public int? RowNumberTo { get; set; }

        [DataMember]
        public ValuationPriceType ValuationPriceType { get; set; }
    }
}
