using System.Runtime.Serialization;

namespace LC.LCFunctions.DTO.Filter
{
    /// <summary>
    /// Restricts item lookups.
    /// </summary>
    [DataContract]
    public class ItemFilter
    {
        /// <summary>Only this item; null: all items.</summary>
        [DataMember]
        public long? ItemIndex { get; set; }
    }
}
