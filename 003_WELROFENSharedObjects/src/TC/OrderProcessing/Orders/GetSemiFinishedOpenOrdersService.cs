/*
 * Request and response pair for searching open semi-finished orders. The request filters by
 * employee, customer, order number and a search term. Flags limit the result to repair orders and
 * choose whether purchase and sales prices are included. The response returns the result as a byte
 * array.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.AdditionalPrograms;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.AdditionalPrograms.Edifact;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class GetOpenSemiFinishedOrdersRequest : ServiceRequest
    {

        [DataMember]
        public long? EmployeeNumber { get; set; }
        [DataMember]
        public long? CustomerNumber { get; set; }
        [DataMember]
        public long? OrderNumber { get; set; }
        [DataMember]
        public string SearchTerm { get; set; }
        /// <summary>
        /// The three flags are plain `bool` values, so each is false unless a caller sets it.
        /// </summary>
        [DataMember]
        public bool OnlyRepairOrders { get; set; }
        [DataMember]
        public bool WithPurchasePrices { get; set; }
        [DataMember]
        public bool WithSalesPrices { get; set; }
    }

    [DataContract]
    public class GetOpenSemiFinishedOrdersResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
