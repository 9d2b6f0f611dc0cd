/*
 * Returns the open purchase orders as a byte array in CompressedDataSet.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
 
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class GetOpenPurchaseOrdersResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
