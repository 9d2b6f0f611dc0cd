/*
 * Request contract for the semifinished orders list. It holds an optional organisational unit and
 * closing date, switches that select open positions and order kinds, and switches for price
 * columns. The response returns a byte-array data set.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class PrintSemifinishedOrdersRequest : BasePrintSourceRequest
    {
        [DataMember]
        public long? OrganisationUnit { get; set; }
        [DataMember]
        public System.DateTime? ClosingDate { get; set; }
        /// <summary>
        /// Each switch is an independent bool that defaults to false, so none of them is on in a
        /// new request until it is set.
        /// </summary>
        [DataMember]
        public bool NotDeliveredPositions { get; set; }
        [DataMember]
        public bool NotInvoicedPositions { get; set; }
        [DataMember]
        public bool OnlyRepairOrders { get; set; }
        [DataMember]
        public bool WithPurchasePrices { get; set; }
        [DataMember]
        public bool WithSalesPrices { get; set; }
        [DataMember]
        public bool OnlySemifinishedOrders { get; set; }
    }

    [DataContract]
    public class PrintSemifinishedOrdersResponse : BasePrintSourceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
