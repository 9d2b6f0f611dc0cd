using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Antwort zur Anlegung einer Zuordnung zwischen Bonuskampagne und dem Kunden
    /// </summary>
    [DataContract]
    public class CreateOrUpdateBonusCampaignCustomersResponse : ServiceResponse
    {
        /// <summary>
        /// Bonuskampagnen-Kunden
        /// </summary>
        [DataMember]
        public List<BonusCampaignCustomer> BonusCampaignCustomers { get; set; }

        /// <summary>
        /// Datensatz wurde erfolgreich gespeichert.
        /// </summary>
        [DataMember]
        public bool Success { get; set; }
    }
}
