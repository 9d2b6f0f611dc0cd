/*
 * Asks for serial numbers of a document position given as a decimal index, with a nullable
 * SeriennummernTypen value that may be left unset.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    [DataContract]
    public class GetSerialNumbersRequest : ServiceRequest
    {
        [DataMember]
        public WELROFEN.Globals.Constants.SeriennummernTypen? SerialNumberType { get; set; }

        [DataMember]
        public decimal DocumentPositionIndex { get; set; }
    }
}
