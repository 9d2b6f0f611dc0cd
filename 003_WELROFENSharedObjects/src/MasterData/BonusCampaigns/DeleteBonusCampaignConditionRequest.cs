using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Anfrage zum löschen der Bonuskampagnen-Bedingung
    /// </summary>
    [DataContract]
    public class DeleteBonusCampaignConditionRequest : ServiceRequest
    {
        /// <summary>
        /// Interne Referenznummer der Bonuskampagnen-Bedingung
        /// </summary>
        [DataMember]
        public long Index { get; set; }
    }
}
