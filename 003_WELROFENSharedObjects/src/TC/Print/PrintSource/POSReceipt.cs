/*
 * Contract for printing a point-of-sale receipt. The request identifies it by receipt number, a
 * decimal index and a cash point, all nullable. The response returns two print strings, a
 * signature flag and a byte-array data set, and both types derive directly from ServiceRequest and
 * ServiceResponse.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class POSReceiptRequest : ServiceRequest
    {
        [DataMember]
        public long? ReceiptNumber { get; set; }
        [DataMember]
        public decimal? ReceiptIndex { get; set; }
        [DataMember]
        public long? CashPointNumber { get; set; }
    }

    [DataContract]
    public class POSReceiptResponse : ServiceResponse
    {
        [DataMember]
        public string PrintString { get; set; }

        [DataMember]
        public string CompanyPrintString { get; set; }

        [DataMember]
        public bool IsSignatureNeeded { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
