/*
 * Search result for a document, tagged SearchType.GarletixDMS through the base constructor, with a
 * Guid, file name, barcode and document text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes {
    [DataContract]
    public class GarletixDms : SearchTypeResult {
        public GarletixDms() : this(null) { }
        public GarletixDms(Dictionary<String, String> values) : base(SearchType.GarletixDMS, values) {

        }
        /// <summary>
        /// Guid is a value type, so an unset Guid is Guid.Empty.
        /// </summary>
        [DataMember]
        public Guid Guid { get; set; }
        [DataMember]
        public String FileName { get; set; }
        [DataMember]
        public String Barcode { get; set; }
        [DataMember]
        public String DocumentText { get; set; }
    }
}
