using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Antwort zur Beschaffung der Bonuskampange
    /// </summary>
    [DataContract]
    public class CreateOrUpdateBonusCampaignResponse : ServiceResponse
    {
        /// <summary>
        /// Bonuskampange
        /// </summary>
        [DataMember]
        public BonusCampaign BonusCampaign { get; set; }

        /// <summary>
        /// Datensatz wurde erfolgreich gespeichert.
        /// </summary>
        [DataMember]
        public bool Success { get; set; }
    }
}
