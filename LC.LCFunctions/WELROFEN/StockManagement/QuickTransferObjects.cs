using System.Collections.Generic;
using LC.LCFunctions.Common;

namespace WELROFEN.LCFunctions.StockManagement.QuickTransferObjects
{
    /// <summary>Closes a stock transfer note.</summary>
    public class FinishQuickTransferRequest : FunctionRequest
    {
        public long? StockTransferNoteNumber { get; set; }
    }

    public class FinishQuickTransferResponse : FunctionResponse
    {
    }

    /// <summary>Takes positions (by index) off an open stock transfer note and reverses their bookings.</summary>
    public class DeleteStockTransferPositionsRequest : FunctionRequest
    {
        public long? StockTransferNoteNumber { get; set; }
        public List<long> PositionIndexes { get; set; }
    }

    public class DeleteStockTransferPositionsResponse : FunctionResponse
    {
    }
}
