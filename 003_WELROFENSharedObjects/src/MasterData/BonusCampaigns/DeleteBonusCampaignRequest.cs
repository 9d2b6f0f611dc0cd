using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Anfrage zum löschen der Bonuskampagne
    /// </summary>
    [DataContract]
    public class DeleteBonusCampaignRequest : ServiceRequest
    {
        /// <summary>
        /// Interne Referenznummer der Bonuskampagne
        /// </summary>
        [DataMember]
        public long Index { get; set; }
    }
}
