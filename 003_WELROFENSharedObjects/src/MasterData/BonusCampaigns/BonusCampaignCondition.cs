using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Bonuskampagnen bedingungen
    /// </summary>
    [DataContract]
    public class BonusCampaignCondition
    {
        /// <summary>
        /// Index
        /// </summary>
        [DataMember]
        public long? Index { get; set; }

        /// <summary>
        /// Index der Kampagne
        /// </summary>
        [DataMember]
        public long? BonusCampaignIndex { get; set; }

        /// <summary>
        /// Tabelle
        /// </summary>
        [DataMember]
        public string TableName { get; set; }

        /// <summary>
        /// Spalte
        /// </summary>
        [DataMember]
        public string ColumnName { get; set; }

        /// <summary>
        /// Kriterium
        /// </summary>
        [DataMember]
        public string Criteria { get; set; }

        /// <summary>
        /// Operator
        /// </summary>
        [DataMember]
        public string Operator { get; set; }

        /// <summary>
        /// Wert
        /// </summary>
        [DataMember]
        public string Value { get; set; }
    }
}
