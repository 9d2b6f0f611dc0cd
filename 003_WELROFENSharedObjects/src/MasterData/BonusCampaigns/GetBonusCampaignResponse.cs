using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Antwort zur Anfrage der Bonuskampange
    /// </summary>
    [DataContract]
    public class GetBonusCampaignResponse : ServiceResponse
    {
        /// <summary>
        /// Bonuskampange
        /// </summary>
        [DataMember]
        public BonusCampaign BonusCampaign { get; set; }
    }
}
