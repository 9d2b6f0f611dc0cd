/*
 * Abstract base for every search result type. Each subclass passes its SearchType tag and an
 * optional string dictionary to the constructor, and the nullable scores are set afterwards. The
 * KnownType list lets DataContractSerializer rebuild the right subclass from a base-typed member,
 * so any new subclass has to be added to that list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes {
    [DataContract]
    [KnownType(typeof(ContactPerson))]
    [KnownType(typeof(Customer))]
    [KnownType(typeof(Item))]
    [KnownType(typeof(ItemText))]
    [KnownType(typeof(ItemProfilingCriterion))]
    [KnownType(typeof(Supplier))]
    [KnownType(typeof(GarletixDms))]
    [KnownType(typeof(Process))]
    [KnownType(typeof(Task))]
    [KnownType(typeof(ProcessProfilingCriterion))]
    public abstract class SearchTypeResult {
        /// <summary>
        /// In code, SearchType and Values are set only here, because their setters are private.
        /// </summary>
        public SearchTypeResult(SearchType searchType, Dictionary<String, String> values) {
            this.SearchType = searchType;
            this.Values = values;
        }

        /// <summary>
        /// Null means no score was assigned; Single is a 32-bit float.
        /// </summary>
        [DataMember]
        public Single? Score { get; set; }

        [DataMember]
        public Single? NormalizedScore { get; set; }

        [DataMember]
        public SearchType SearchType { get; private set; }

        /// <summary>
        /// Stored exactly as passed, so it is null for results built with a parameterless subclass
        /// constructor.
        /// </summary>
        [DataMember]
        public Dictionary<String, String> Values { get; private set; }
    }
}
