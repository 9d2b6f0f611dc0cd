/*
 * Search result for a contact person, tagged SearchType.ContactPerson through the base
 * constructor. It holds name, address, phone and search fields, and it can nest a Customer and a
 * Supplier, which are also SearchTypeResult subclasses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes {
    [DataContract]
    public class ContactPerson : SearchTypeResult {
        /// <summary>
        /// The parameterless constructor chains with null, so the base Values dictionary stays null
        /// unless a dictionary is passed to the other constructor.
        /// </summary>
        public ContactPerson() : this(null) { }
        public ContactPerson(Dictionary<String, String> values) : base(SearchType.ContactPerson, values) {

        }
        [DataMember]
        public Int64 Index { get; set; }
        [DataMember]
        public String Lastname { get; set; }
        [DataMember]
        public String Firstname { get; set; }
        [DataMember]
        public String EmailAddress { get; set; }
        [DataMember]
        public String Street { get; set; }
        [DataMember]
        public String PostCode { get; set; }
        [DataMember]
        public String City { get; set; }
        [DataMember]
        public String SearchCode { get; set; }
        [DataMember]
        public Boolean IsEnabled { get; set; }
        /// <summary>
        /// Each nested result carries its own SearchType, Values and scores; both Customer and
        /// Supplier are null unless assigned.
        /// </summary>
        [DataMember]
        public Customer Customer { get; set; }
        [DataMember]
        public Supplier Supplier { get; set; }
        [DataMember]
        public String PhoneNumber { get; set; }
        [DataMember]
        public String FaxNumber { get; set; }
        [DataMember]
        public String PrivatePhoneNumber { get; set; }
        [DataMember]
        public String MobilePhoneNumber { get; set; }
    }
}
