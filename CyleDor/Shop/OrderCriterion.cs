/*
 * One key-value criterion attached to an order, with Index, Key and Value tagged by DbField with
 * AUF_PROFKRIT columns; SetOrderCriterionRequest sends the same kind of key and value pair.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

namespace CyleDor.Shop
{
    [DataContract]
    public class OrderCriterion
    {
        [DataMember]
        [DbField("AUF_PROFKRIT", "INX")]
        public long Index { get; set; }

        [DataMember]
        [DbField("AUF_PROFKRIT", "KRITERIUM")]
        public string Key { get; set; }

        [DataMember]
        [DbField("AUF_PROFKRIT", "WERT")]
        public string Value { get; set; }
    }
}
