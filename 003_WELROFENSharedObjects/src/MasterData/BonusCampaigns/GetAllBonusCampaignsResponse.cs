using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Antwort zur Anfrage der Bonuskampange
    /// </summary>
    [DataContract]
    public class GetAllBonusCampaignsResponse : ServiceResponse
    {
        /// <summary>
        /// Bonuskampange
        /// </summary>
        [DataMember]
        public List<BonusCampaign> BonusCampaigns { get; set; }
    }
}
