namespace WELROFEN.LCFunctions.DTO
{
    /// <summary>A stock and a stock location in it (number and name).</summary>
    public class StockLocationInfoLight
    {
        public long? StockNumber { get; set; }
        public long? StockLocationNumber { get; set; }
        public string StockLocationName { get; set; }
    }
}
