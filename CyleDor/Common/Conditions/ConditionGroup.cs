using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.Common.Conditions
{
    /// <summary>
    /// A single comparison of a field with a value, for example <c>OE = 1</c>.
    /// </summary>
    [DataContract]
    public class Condition
    {
        /// <summary>The name of the field compared.</summary>
        [DataMember]
        public string Field { get; set; }

        [DataMember]
        public ConditionOperatorType Operator { get; set; }

        /// <summary>The value compared with, without quotes.</summary>
        [DataMember]
        public string Value { get; set; }
    }

    /// <summary>
    /// Conditions and nested groups, all combined by the same operator.
    /// </summary>
    [DataContract]
    public class ConditionGroup
    {
        [DataMember]
        public ConditionGroupOperatorType Operator { get; set; }

        [DataMember]
        public List<Condition> Conditions { get; set; } = new List<Condition>();

        [DataMember]
        public List<ConditionGroup> Groups { get; set; } = new List<ConditionGroup>();
    }
}
