/*
 * Response type returning the purchase delivery note payment values as one compressed data set
 * held in a byte array.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    public class GetPurchaseDeliveryNotePaymentValuesResponse : ServiceResponse
    {
        /// <summary>
        /// Komprimierter DataSet mit den Wareneingangs-Zahlungswerten
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
