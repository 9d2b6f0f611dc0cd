/*
 * Search result for a supplier, tagged SearchType.Supplier through the base constructor. It holds
 * numbers and names, contact-person text, location numbers, address, communication, tax and
 * agreement fields, and a ContactPerson can embed it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes {
    [DataContract]
    public class Supplier : SearchTypeResult {
        /// <summary>
        /// Chains with null, leaving the base Values dictionary null.
        /// </summary>
        public Supplier() : this(null) { }
        public Supplier(Dictionary<String, String> values) : base(SearchType.Supplier, values) {

        }
        [DataMember]
        public Int64 Index { get; set; }
        /// <summary>
        /// Number and CompanyNumber are nullable Int64, while CustomerNumber further down is a
        /// string.
        /// </summary>
        [DataMember]
        public Int64? Number { get; set; }

        [DataMember]
        public String Name1 { get; set; }

        [DataMember]
        public String Name2 { get; set; }

        [DataMember]
        public Boolean IsEnabled { get; set; }

        [DataMember]
        public Int64? CompanyNumber { get; set; }

        [DataMember]
        public String SalutationContactPerson { get; set; }

        /// <summary>
        /// Plain text, not a nested ContactPerson result object.
        /// </summary>
        [DataMember]
        public String ContactPerson { get; set; }

        [DataMember]
        public String FirstContact { get; set; }

        /// <summary>
        /// Spelled EMailAddress, unlike EmailAddress in Customer and ContactPerson, so code that
        /// maps between these types has to use each name as it stands.
        /// </summary>
        [DataMember]
        public String EMailAddress { get; set; }

        /// <summary>
        /// Three separate location-number strings, each of which may be null.
        /// </summary>
        [DataMember]
        public String GlobalLocationNumber { get; set; }

        [DataMember]
        public String GlobalLocationNumberPurchaser { get; set; }

        [DataMember]
        public String GlobalLocationNumberMail { get; set; }

        [DataMember]
        public String Homepage { get; set; }

        [DataMember]
        public String NexMartILN { get; set; }

        [DataMember]
        public String CustomerNumber { get; set; }

        [DataMember]
        public String Attribute1 { get; set; }

        [DataMember]
        public String Attribute2 { get; set; }

        [DataMember]
        public String Attribute3 { get; set; }

        [DataMember]
        public String Street { get; set; }

        [DataMember]
        public String PostCode { get; set; }

        [DataMember]
        public String City { get; set; }

        [DataMember]
        public String POBox { get; set; }

        [DataMember]
        public String QSSystem { get; set; }

        [DataMember]
        public String PersonInCharge { get; set; }

        [DataMember]
        public String SearchCode { get; set; }

        [DataMember]
        public String FaxNumber { get; set; }

        [DataMember]
        public String PhoneNumber { get; set; }

        [DataMember]
        public String TelexNumber { get; set; }

        [DataMember]
        public String VATID { get; set; }

        [DataMember]
        public String Agreement { get; set; }

        [DataMember]
        public String AttentionOf { get; set; }
    }
}
