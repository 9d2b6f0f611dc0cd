/*
 * Two response data contracts, each returning its payload as one compressed byte array in
 * DsCompressed.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract()]
    public class GetCopyPurchaseOrderListResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        /// <summary>
        /// Order = 0 fixes this member's position in the serialized output.
        /// </summary>
        [DataMember(Order = 0)]
        public byte[] DsCompressed { get; set; }
    }

    [DataContract()]
    public class GetCopyPositionsResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        [DataMember()]
        public byte[] DsCompressed { get; set; }
    }


}
