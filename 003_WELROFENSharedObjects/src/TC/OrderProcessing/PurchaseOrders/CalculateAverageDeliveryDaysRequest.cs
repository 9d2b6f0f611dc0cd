/*
 * Requests an average delivery days calculation from a byte array, an optional earliest order date
 * and an optional minimum order count; null means not given.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class CalculateAverageDeliveryDaysRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        [DataMember]
        public DateTime? FromPurchaseOrderDate { get; set; }

        [DataMember]
        public int? MinimumCountPurchaseOrders { get; set; }
    }
}
