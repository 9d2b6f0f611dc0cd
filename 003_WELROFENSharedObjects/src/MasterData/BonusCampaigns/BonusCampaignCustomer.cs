/*
 * Links one bonus campaign to a customer number or a customer discount group, both nullable, while
 * the campaign index is a plain long that reads 0 when unset; lists of these records travel in the
 * create-or-update and get customer requests and responses.
 */
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Bonuskampagnen Kunde
    /// </summary>
    [DataContract]
    public class BonusCampaignCustomer
    {
        /// <summary>
        /// Index
        /// </summary>
        [DataMember]
        public long? Index { get; set; }

        /// <summary>
        /// Bonuskampagne Index
        /// </summary>
        [DataMember]
        public long BonusCampaignIndex { get; set; }

        /// <summary>
        /// Kundennummer
        /// </summary>
        [DataMember]
        public long? CustomerNumber { get; set; }

        /// <summary>
        /// Kundenrabattgruppe
        /// </summary>
        [DataMember]
        public long? CustomerDiscountGroup { get; set; }

        /// <summary>
        /// These three strings have no summary but are still DataMember entries and part of the
        /// contract.
        /// </summary>
        [DataMember]
        public string Multikondition { get; set; }

        [DataMember]
        public string Searchcode { get; set; }

        [DataMember]
        public string CDGDescription { get; set; }
    }
}
