/*
 * Request to update set item prices for the item numbers from FromItemNumber to ToItemNumber. Its
 * options choose which of the ten sales prices are included and whether purchase prices take part.
 * The response adds nothing to its base.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{     
    /// <summary>
    /// All eleven flags are false on a new instance, and Options itself is null on a new request
    /// until it is assigned.
    /// </summary>
    public class UpdateSetItemPriceOptions
    {
        public bool WithSalesPrice1 { get; set; }
        public bool WithSalesPrice2 { get; set; }
        public bool WithSalesPrice3 { get; set; }
        public bool WithSalesPrice4 { get; set; }
        public bool WithSalesPrice5 { get; set; }
        public bool WithSalesPrice6 { get; set; }
        public bool WithSalesPrice7 { get; set; }
        public bool WithSalesPrice8 { get; set; }
        public bool WithSalesPrice9 { get; set; }
        public bool WithSalesPrice10 { get; set; }
        public bool WithPurchasePrices { get; set; }
    }

    [DataContract]
    public class UpdateSetItemPricesRequest : Globals.Web.ServiceRequest
    {
        [DataMember]
        public string FromItemNumber { get; set; }

        [DataMember]
        public string ToItemNumber { get; set; }

        [DataMember]
        public UpdateSetItemPriceOptions Options { get; set; }
    }

    [DataContract]
    public class UpdateSetItemPricesResponse : Globals.Web.ServiceResponse
    {}
}
