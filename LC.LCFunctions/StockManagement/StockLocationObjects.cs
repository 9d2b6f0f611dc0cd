using LC.LCFunctions.Common;

namespace LC.LCFunctions.StockManagement.StockLocationObjects
{
    /// <summary>The number and kind of a stock location of the name.</summary>
    public class GetStockLocationPropertiesRequest : FunctionRequest
    {
        public long? StockNumber { get; set; }

        public string StockLocationName { get; set; }
    }

    public class GetStockLocationPropertiesResponse : FunctionResponse
    {
        public long? StockLocationNumber { get; set; }

        public bool IsPallet { get; set; }
    }

    /// <summary>Where a pallet is: the pallet's stock location.</summary>
    public class GetPalletStockLocationRequest : FunctionRequest
    {
        public string PalletNumber { get; set; }
    }

    public class GetPalletStockLocationResponse : FunctionResponse
    {
        public long? StockNumber { get; set; }

        public string StockLocationName { get; set; }
    }

    /// <summary>Whether the item may be put onto the stock location.</summary>
    public class CheckStorageStockLocationRequest : FunctionRequest
    {
        public string ItemNumber { get; set; }

        public long? StockNumber { get; set; }

        public string StockLocationName { get; set; }
    }

    public class CheckStorageStockLocationResponse : FunctionResponse
    {
        public bool IsValid { get; set; }
    }
}
