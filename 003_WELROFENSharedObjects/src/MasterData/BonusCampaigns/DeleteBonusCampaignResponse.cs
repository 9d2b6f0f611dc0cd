using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Antwort zum löschen der Bonuskampagne
    /// </summary>
    [DataContract]
    public class DeleteBonusCampaignResponse : ServiceResponse
    {
        /// <summary>
        /// Only reports the outcome. False is also the value when the server never sets it.
        /// </summary>
        [DataMember]
        public bool Success { get; set; }
    }
}
