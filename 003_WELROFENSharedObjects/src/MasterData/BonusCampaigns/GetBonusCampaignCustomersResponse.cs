using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Antwort zur Anfrage zur Abfrage der Zuordnung zwischen Bonuskampagne und dem Kunden
    /// </summary>
    [DataContract]
    public class GetBonusCampaignCustomersResponse : ServiceResponse
    {
        /// <summary>
        /// Bonuskampagnen-Kunden
        /// </summary>
        [DataMember]
        public List<BonusCampaignCustomer> BonusCampaignCustomers { get; set; }
    }
}
