using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Bonuskampagne
    /// </summary>
    [DataContract]
    public class BonusCampaign
    {
        /// <summary>
        /// Index
        /// </summary>
        [DataMember]
        public long? Index { get; set; }

        /// <summary>
        /// Artikelgültigkeit
        /// </summary>
        [DataMember]
        public bool GeneralValid { get; set; }

        /// <summary>
        /// Type
        /// </summary>
        [DataMember]
        public BonusCampaignType Type { get; set; }

        /// <summary>
        /// Punktwert
        /// </summary>
        [DataMember]
        public decimal PointValue { get; set; }

        /// <summary>
        /// Frei ab
        /// </summary>
        [DataMember]
        public DateTime ValidFrom { get; set; }

        /// <summary>
        /// Frei bis (bis 23:59:59)
        /// </summary>
        [DataMember]
        public DateTime ValidTo { get; set; }

        /// <summary>
        /// Beschreibung
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Aktiv für Webshoporders
        /// </summary>
        [DataMember]
        public bool IsEnabledForShopOrders { get; set; }

        /// <summary>
        /// Bedingungen der Bonuskampagne
        /// </summary>
        [DataMember]
        public List<BonusCampaignCondition> Conditions { get; set; }
    }
}
