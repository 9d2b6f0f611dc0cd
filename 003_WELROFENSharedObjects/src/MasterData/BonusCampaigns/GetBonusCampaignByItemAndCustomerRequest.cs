using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Anfrage der Bonuskampagne zwischen den Angegebenen Artikel und den Angegebenen Kunden
    /// </summary>
    [DataContract]
    public class GetBonusCampaignByItemAndCustomerRequest : ServiceRequest
    {
        /// <summary>
        /// Kundennummer
        /// </summary>
        [DataMember]
        public long CustomerNumber { get; set; }

        /// <summary>
        /// Bezugsweise Artikelnummer
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }
    }
}
