/*
 * Response carrying two item lists, storage fees and storage surcharges, plus a diameter string
 * and a flag for paying storage fee markups.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    /// <summary>
    /// Fee line; Quantity is nullable, while SalesPrice and PriceClass default to 0 when unset.
    /// </summary>
    public class StorageFeeItem
    {
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public decimal SalesPrice { get; set; }
        public int PriceClass { get; set; }
        public decimal? Quantity { get; set; }
    }

    /// <summary>
    /// Surcharge line; it has a Diameter string where the fee line has Quantity.
    /// </summary>
    public class StorageSurchargeItem
    {
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public decimal SalesPrice { get; set; }
        public int PriceClass { get; set; }
        public string Diameter { get; set; }
    }

    [DataContract]
    public class GetStorageFeeDataResponse : ServiceResponse
    {
        [DataMember]
        public List<StorageFeeItem> StorageFeeItems { get; set; }

        [DataMember]
        public List<StorageSurchargeItem> StorageSurchargeItems { get; set; }

        [DataMember]
        public string Diameter { get; set; }

        [DataMember]
        public bool PayStorageFeeMarkups { get; set; }
    }
}
