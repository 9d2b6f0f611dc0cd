using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    /// <summary>
    /// Only a flag comes back; the caller decides whether to warn or block.
    /// </summary>
    [DataContract]
    public class CheckSerialNumberBookingDateResponse: ServiceResponse
    {
        /// <summary>
        /// true= bereits Ein-/Ausbuchungen nach Datum vorhanden 
        /// </summary>
        [DataMember]        
        public bool HasBookingsSinceDate { get; set; }
    }
}
