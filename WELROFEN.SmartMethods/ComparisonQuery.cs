using System.Runtime.Serialization;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// One filter condition of a query: the field (a member of the key enum <typeparamref name="T"/>)
    /// and the value it is compared with.
    /// </summary>
    [DataContract]
    public class ComparisonQuery<T>
    {
        /// <summary>Field the condition applies to.</summary>
        [DataMember]
        public T Key { get; set; }

        /// <summary>How the field is compared with the value.</summary>
        [DataMember]
        public ComparisonOperator Operator { get; set; }

        /// <summary>Value the field is compared with.</summary>
        [DataMember]
        public object Value { get; set; }
    }
}
