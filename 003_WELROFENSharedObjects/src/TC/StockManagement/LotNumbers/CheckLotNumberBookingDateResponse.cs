using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.LotNumbers
{    
    [DataContract]
    public class CheckLotNumberBookingDateResponse: ServiceResponse
    {
        /// <summary>
        /// true= bereits Ein-/Ausbuchungen nach Datum vorhanden 
        /// </summary>
        [DataMember]        
        public bool HasBookingsSinceDate { get; set; }
    }
}
