/*
 * Holds one consignment stock row: item and customer item numbers, descriptions, unit, stock, and
 * a nullable quantity. Because it has no DataContract attribute, the serializer includes every
 * public property.
 */
namespace WELROFEN.SharedObjects.TC.StockManagement.Availability
{
    public class OpenConsignmentStockQuantity
    {
        public string ItemNumber { get; set; }
        public string CustomerItemNumber { get; set; }
        public string ItemDescription1 { get; set; }
        public string ItemDescription2 { get; set; }
        public string ItemDescription3 { get; set; }
        public string QuantityUnit { get; set; }
        public long StockNumber { get; set; }
        public string StockDescription { get; set; }
        public decimal? StockQuantity { get; set; }
    }
}
