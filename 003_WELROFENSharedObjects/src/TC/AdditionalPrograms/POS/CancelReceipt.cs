/*
 * Defines the serializable request and empty response for cancelling a receipt, which the request
 * identifies by a nullable cash point number and a nullable receipt number.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.IO.CashDraws;
using WELROFEN.Globals.IO.CashTerminals;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class CancelReceiptRequest : ServiceRequest
    {
        [DataMember]
        public long? CashPointNumber { get; set; }

        [DataMember]
        public long? ReceiptNumber { get; set; }
    }

    [DataContract]
    public class CancelReceiptResponse : ServiceResponse
    {
    }
}
