/*
 * Asks for classification limits, optionally narrowed by analysis group, month count and the four
 * percentage thresholds. Each number is nullable here, unlike in ABCXYZClassificationLimit, so
 * null can mean the value was not given.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class GetABCXYZClassificationLimitsRequest : ServiceRequest
    {
        [DataMember]
        public string AnalysisGroup { get; set; }

        [DataMember]
        public int? AmountMonths { get; set; }

        [DataMember]
        public decimal? PercentageUntilX { get; set; }

        [DataMember]
        public decimal? PercentageFromZ { get; set; }

        [DataMember]
        public decimal? PercentageUntilA { get; set; }

        [DataMember]
        public decimal? PercentageFromC { get; set; }
    }
}
