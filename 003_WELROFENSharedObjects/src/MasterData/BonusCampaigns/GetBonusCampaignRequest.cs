using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Anfrage der Bonuskampange
    /// </summary>
    [DataContract]
    public class GetBonusCampaignRequest : ServiceRequest
    {
        /// <summary>
        /// Index der Bonuskampagne
        /// </summary>
        [DataMember]
        public long BonusCampaignIndex { get; set; }
    }
}
