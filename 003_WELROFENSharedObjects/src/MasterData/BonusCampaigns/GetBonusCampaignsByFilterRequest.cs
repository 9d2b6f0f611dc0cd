using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Anfrage der sich auf die Bonuskampagnen bezieht
    /// </summary>
    [DataContract]
    public class GetBonusCampaignsByFilterRequest : ServiceRequest
    {
        /// <summary>
        /// Filter die in der Abfrage eingebunden werden können.
        /// </summary>
        [DataMember]
        public BonusCampaignFilter Filter { get; set; }
    }
}
