/*
 * Holds one analysis group's settings: optional filter numbers, a ListKZ value, an SQL statement,
 * a month count and four percentage thresholds. Non-nullable numbers read 0 when unset, and the
 * class checks neither ranges nor the order of the thresholds.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    public class ABCXYZClassificationLimit
    {
        public string AnalysisGroup { get; set; }

        public string ListKZ { get; set; }

        public long? MainGroupNumber { get; set; }

        public long? AssortmentNumber { get; set; }

        public long? GroupNumber { get; set; }

        public long? SeriesNumber { get; set; }

        public long? SupplierNumber { get; set; }

        public string SqlStatement { get; set; }

        public int AmountMonths { get; set; }

        public decimal PercentageUntilX { get; set; }

        public decimal PercentageFromZ { get; set; }

        public decimal PercentageUntilA { get; set; }

        public decimal PercentageFromC { get; set; }
    }
}
