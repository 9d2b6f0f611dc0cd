using System.Collections.Generic;

using LC.LCFunctions.Common;
using LC.LCFunctions.DTO;

namespace LC.LCFunctions.OrderProcessing.Orders.FunctionObjects
{
    /// <summary>The head data of an order.</summary>
    public class GetOrderRequest : FunctionRequest
    {
        public long? OrderNumber { get; set; }
    }

    public class GetOrderResponse : FunctionResponse
    {
        /// <summary>null when there is no such order.</summary>
        public GlobalHeadData Order { get; set; }
    }

    /// <summary>Orders by number, customer or search text.</summary>
    public class SearchOrderRequest : FunctionRequest
    {
        public long? OrderNumber { get; set; }

        public long? CustomerNumber { get; set; }

        public string SearchText { get; set; }
    }

    /// <summary>An order found.</summary>
    public class SearchedOrder
    {
        public long? OrderNumber { get; set; }

        public long? CustomerNumber { get; set; }
    }

    public class SearchOrderResponse : FunctionResponse
    {
        public List<SearchedOrder> Orders { get; set; }

        /// <summary>The head data of the order when exactly one was found.</summary>
        public GlobalHeadData Order { get; set; }
    }
}
