using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Antwort zum löschen der Bonuskampagnen-Bedingung
    /// </summary>
    [DataContract]
    public class DeleteBonusCampaignConditionResponse : ServiceResponse
    {
        /// <summary>
        /// Datensatz wurde erfolgreich gespeichert.
        /// </summary>
        [DataMember]
        public bool Success { get; set; }
    }
}
