using System.Linq;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using System.Data;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// Request of data for importing an offer- / order from a stream of dataset type "offer order data".
    /// </summary>
    [DataContract]
    public class ImportOfferOrderExcelRequest : ServiceRequest {
        /// <summary>
        /// Offer-/order data loaded in excelform.
        /// </summary> 
        [DataMember]
        public DataSet OfferOrderData { get; set; }
    }
}
