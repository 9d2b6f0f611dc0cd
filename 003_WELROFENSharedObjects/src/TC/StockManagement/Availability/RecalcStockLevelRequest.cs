using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.Availability
{
    /// <summary>
    /// Has no DataContract or DataMember, so every public property is serialized.
    /// </summary>
    public class RecalcStockLevelRequest : ServiceRequest
    {
        /// <summary>
        /// Neuberechnung nach dieser Artikelnummer, sonst alle Artikel.
        /// </summary>
        public string ItemNumber { get; set; }
    }
}
