/*
 * Search result for one task of a process, tagged SearchType.ProcessTask, a name that differs from
 * the class name. It holds ProcessIndex, a nullable byte Number, several texts and an optional
 * embedded Process.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes {
    /// <summary>
    /// Inside this namespace, the name Task refers to this class, so code here that also needs
    /// System.Threading.Tasks.Task has to qualify it.
    /// </summary>
    [DataContract]
    public class Task : SearchTypeResult {
        public Task() : this(null) { }
        public Task(Dictionary<String, String> values) : base(SearchType.ProcessTask, values) {

        }
        /// <summary>
        /// Returns Number alone: a Number of 3 gives "3", and a null Number gives an empty string.
        /// </summary>
        public override string ToString() {
            return string.Format("{0}", this.Number);
        }

        [DataMember]
        public Int64 Index { get; set; }
        [DataMember]
        public Int64 ProcessIndex { get; set; }
        [DataMember]
        public Byte? Number { get; set; }
        [DataMember]
        public String Text { get; set; }
        [DataMember]
        public String EditText { get; set; }
        [DataMember]
        public String ContactResult { get; set; }
        [DataMember]
        public Process Process { get; set; }
    }
}
