/*
 * Holds one item's row of ABC/XYZ analysis results: consumption figures, the class letters in XYZ,
 * ABC and ABC_XYZ, and an optional main supplier. It has no logic, so nothing links the figures to
 * the letters.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    public class ABCXYZAnalysis
    {
        public string ItemNumber { get; set; }

        public decimal Consumption { get; set; }

        public decimal AverageMonthlyConsumption { get; set; }

        public decimal StandardDeviation { get; set; }

        public decimal VariationCoefficient { get; set; }

        public string XYZ { get; set; }

        public decimal ConsumptionVolume { get; set; }

        public string ABC { get; set; }

        public string ABC_XYZ { get; set; }

        public long? MainSupplier { get; set; }

        public string MainSupplierName { get; set; }
    }
}
