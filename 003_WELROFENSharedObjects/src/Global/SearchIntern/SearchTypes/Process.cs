/*
 * Search result for a process, tagged SearchType.Process through the base constructor. It holds
 * the number, AP type and subject plus document, end-customer, source, tag and project references.
 * Task and ProcessProfilingCriterion can embed it, and ToString gives a short label.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes {
    [DataContract]
    public class Process : SearchTypeResult {
        public Process() : this(null) { }
        public Process(Dictionary<String, String> values) : base(SearchType.Process, values) {

        }

        /// <summary>
        /// Formats Number and Subject with a dash: Number 12 and Subject "Repair" give "12 -
        /// Repair", and a null Subject gives "12 - ".
        /// </summary>
        public override string ToString() {
            return string.Format("{0} - {1}", this.Number, this.Subject);
        }

        [DataMember]
        public Int64 Index { get; set; }
        [DataMember]
        public Int64 Number { get; set; }
        [DataMember]
        public APType AP { get; set; }
        [DataMember]
        public String Subject { get; set; }
        [DataMember]
        public Int64? DocumentNumber { get; set; }
        [DataMember]
        public Int64? DocumentPositionIndex { get; set; }
        /// <summary>
        /// Nullable Byte, so it holds either null or a value from 0 to 255.
        /// </summary>
        [DataMember]
        public Byte? DocumentType { get; set; }

        [DataMember]
        public String EndCustomer { get; set; }

        [DataMember]
        public Int64? EndCustomerNumber { get; set; }

        [DataMember]
        public Boolean IsFinished { get; set; }

        [DataMember]
        public Int64? SourceNumber { get; set; }

        /// <summary>
        /// Tags is a single string, not a collection.
        /// </summary>
        [DataMember]
        public String Tags { get; set; }

        [DataMember]
        public Int64? ProjectNumber { get; set; }

        [DataMember]
        public Boolean IsWeb { get; set; }
        [DataMember]
        public String SourceSearchCode { get; set; }
        [DataMember]
        public string Text { get; set; }
    }
}
