/*
 * Asks for stock information on one item number; FillSetItemsGrid asks for set item data as well,
 * reported back through IsSetItemsGridFilled, and DocumentType with an optional DocumentPosInx
 * refers to a document position.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.Availability
{
    [DataContract]
    public class GetStockInfoRequest : ServiceRequest
    {
        /// <summary>
        /// Artikelnummer
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public bool FillSetItemsGrid { get; set; }

        [DataMember]
        public int DocumentType { get; set; }

        [DataMember]
        public long? DocumentPosInx { get; set; }

        [DataMember]
        public bool AiRequiredColumnIsVisible { get; set; }
        
        [DataMember]
        public bool ViewAssemblyItemAsItem { get; set; }
    }
}
