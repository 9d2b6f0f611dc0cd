/*
 * Search result for one criterion value attached to a process, tagged
 * SearchType.ProcessProfilingCriterion through the base constructor. ProcessIndex is a plain Int64
 * key, and Process can embed the full Process result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes {
    [DataContract]
    public class ProcessProfilingCriterion : SearchTypeResult {
        public ProcessProfilingCriterion() : this(null) { }
        /// <summary>
        /// Passes SearchType.ProcessProfilingCriterion as its tag. Code that switches on SearchType
        /// has to match this exact value.
        /// </summary>
        public ProcessProfilingCriterion(Dictionary<String, String> values) : base(SearchType.ProcessProfilingCriterion, values) {

        }
        /// <summary>
        /// Returns Value alone through string.Format, so a null Value gives an empty string rather
        /// than null.
        /// </summary>
        public override string ToString() {
            return string.Format("{0}", this.Value);
        }

        [DataMember]
        public Int64 Index { get; set; }
        [DataMember]
        public Int64 ProcessIndex { get; set; }
        [DataMember]
        public String Value { get; set; }
        /// <summary>
        /// Null unless assigned, even when ProcessIndex is set.
        /// </summary>
        [DataMember]
        public Process Process { get; set; }
    }
}
