using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Anfrage zur Abfrage der Zuordnung zwischen Bonuskampagne und dem Kunden
    /// </summary>
    [DataContract]
    public class GetBonusCampaignCustomersRequest : ServiceRequest
    {
        /// <summary>
        /// Index der Bonuskampagne
        /// </summary>
        [DataMember]
        public long BonusCampaignIndex { get; set; }
    }
}
