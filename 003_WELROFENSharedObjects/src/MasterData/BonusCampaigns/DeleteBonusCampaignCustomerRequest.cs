using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Anfrage zum löschen der Bonuskampagnen-Zuordnung zum Kunden
    /// </summary>
    [DataContract]
    public class DeleteBonusCampaignCustomerRequest : ServiceRequest
    {
        /// <summary>
        /// Interne Referenznummer der Bonuskampagnen-Zuordnung zum Kunden
        /// </summary>
        [DataMember]
        public long Index { get; set; }
    }
}
