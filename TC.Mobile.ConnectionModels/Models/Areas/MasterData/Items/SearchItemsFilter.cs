/*
 * Holds one search condition, which is a field, an operator and a text value, sent in the Filter
 * list of SearchItemsRequest.
 */
using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// One condition of an item search.
    /// </summary>
    [DataContract]
    public class SearchItemsFilter
    {
        [DataMember]
        public SearchItemsFilterKey Key { get; set; }

        [DataMember]
        public ComparisonOperator Operator { get; set; }

        /// <summary>
        /// Always sent as a string.
        /// </summary>
        [DataMember]
        public string Value { get; set; }
    }
}
