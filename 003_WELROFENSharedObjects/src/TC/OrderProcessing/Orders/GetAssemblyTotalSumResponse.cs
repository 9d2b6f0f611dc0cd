using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// Response for calculation of Assembly Total Sum
    /// </summary>
    [DataContract]
    public class GetAssemblyTotalSumResponse : ServiceResponse {
        /// <summary>
        /// total material sales price of the assembly
        /// </summary>
        [DataMember]
        public decimal MaterialSalesPrice { get; set; }
        /// <summary>
        /// total material purchase price of the assembly
        /// </summary>
        [DataMember]
        public decimal MaterialPurchasePrice { get; set; }
        /// <summary>
        /// total wage sales price of the assembly
        /// </summary>
        [DataMember]
        public decimal WageSalesPrice { get; set; }
        /// <summary>
        /// total wage purchase price of the assembly
        /// </summary>
        [DataMember]
        public decimal WagePurchasePrice { get; set; }
        /// <summary>
        /// total cost sales price of the assembly
        /// </summary>
        [DataMember]
        public decimal CostSalesPrice { get; set; }
        /// <summary>
        /// total cost purchase price of the assembly
        /// </summary>
        [DataMember]
        public decimal CostPurchasePrice { get; set; }
    }
}
