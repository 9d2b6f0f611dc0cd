/*
 * Returns the OC urgencies as a byte array in CompressedDataSet.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
 
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    public class GetOCUrgenciesResponse : ServiceResponse
    {
        [DataMember]        
        public byte[] CompressedDataSet { get; set; }
    }
}
