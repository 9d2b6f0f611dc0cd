/*
 * Request contract writing sales prices for one item by index, with IsInclusive and OUNumber
 * fields that match GetSetItemSalesPricesRequest.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class UpdateSalesPricesRequest : ServiceRequest
    {
        [DataMember]
        public long ItemIndex { get; set; }

        [DataMember]
        public IList<decimal> SalesPrices { get; set; }

        [DataMember]
        public bool IsInclusive { get; set; }

        [DataMember]
        public int OUNumber { get; set; }
    }
}
