using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Anfrage zur Beschaffung der Bonuskampange
    /// </summary>
    [DataContract]
    public class CreateOrUpdateBonusCampaignRequest : ServiceRequest
    {
        /// <summary>
        /// Bonuskampange
        /// </summary>
        [DataMember]
        public BonusCampaign BonusCampaign { get; set; }
    }
}
