using LC.LCFunctions.Common;

namespace LC.LCFunctions.Print
{
    /// <summary>Labels of an item: how many, in which layout, on which printer.</summary>
    public class PrintItemLabelsRequest : FunctionRequest
    {
        public string ItemNumber { get; set; }

        /// <summary>The number of labels; none: one.</summary>
        public int? Quantity { get; set; }

        public string PrintLayout { get; set; }

        public string PrinterName { get; set; }
    }

    public class PrintItemLabelsResponse : FunctionResponse
    {
    }
}
