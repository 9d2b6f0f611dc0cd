/*
 * Returns the calculation result as a byte array in CompressedDataSet.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class CalculateAverageDeliveryDaysResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
