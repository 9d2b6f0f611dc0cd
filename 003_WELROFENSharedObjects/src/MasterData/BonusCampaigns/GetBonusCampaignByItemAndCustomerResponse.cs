using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Antwort zur Ergebnis der Anfrage
    /// </summary>
    [DataContract]
    public class GetBonusCampaignByItemAndCustomerResponse : ServiceResponse
    {
        /// <summary>
        /// Bonuslaktion
        /// </summary>
        [DataMember]
        public BonusCampaign BonusCampaign { get; set; }
    }
}
