using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Antwort zur Anfrage der Bonuskampange
    /// </summary>
    [DataContract]
    public class GetAllBonusCampaignsIndizesResponse : ServiceResponse
    {
        /// <summary>
        /// Bonuskapngen Indizes
        /// </summary>
        [DataMember]
        public List<long> BonusCampaignIndizes { get; set; }
    }
}
