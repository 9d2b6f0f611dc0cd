/*
 * Search result for one criterion value of an item, tagged SearchType.ItemProfilingCriterion
 * through the base constructor. ItemIndex and CriterionIndex are plain Int64 keys, and Item can
 * embed the full Item result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes {
    [DataContract]
    public class ItemProfilingCriterion : SearchTypeResult {
        public ItemProfilingCriterion() : this(null) { }
        public ItemProfilingCriterion(Dictionary<String, String> values) : base(SearchType.ItemProfilingCriterion, values) { }

        [DataMember]
        public Int64 Index { get; set; }
        [DataMember]
        public Int64 ItemIndex { get; set; }
        [DataMember]
        public String DisplayValue { get; set; }
        [DataMember]
        public String CriterionKey { get; set; }
        [DataMember]
        public Int64 CriterionIndex { get; set; }
        [DataMember]
        public String Value { get; set; }
        /// <summary>
        /// Null unless assigned, even when ItemIndex is set.
        /// </summary>
        [DataMember]
        public Item Item { get; set; }
    }
}
