using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Antwort zur Anfrage der Bonuskampagnen
    /// </summary>
    [DataContract]
    public class GetBonusCampaignsByFilterResponse : ServiceResponse
    {
        /// <summary>
        /// Bonuskampagnen.
        /// </summary>
        [DataMember]
        public List<BonusCampaign> BonusCampaigns { get; set; }
    }
}
