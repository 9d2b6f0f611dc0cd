using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Anfrage zur Anlegung einer Zuordnung zwischen Bonuskampagne und dem Kunden
    /// </summary>
    [DataContract]
    public class CreateOrUpdateBonusCampaignCustomersRequest : ServiceRequest
    {
        /// <summary>
        /// Bonuskampagnen-Kunden
        /// </summary>
        [DataMember]
        public List<BonusCampaignCustomer> BonusCampaignCustomers { get; set; }
    }
}
