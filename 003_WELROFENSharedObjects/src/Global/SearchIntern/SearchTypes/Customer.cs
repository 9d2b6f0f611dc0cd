/*
 * Search result for a customer, tagged SearchType.Customer through the base constructor. It holds
 * numbers, names, address, contact details and free and attribute fields, and a ContactPerson can
 * embed it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes {
    [DataContract]
    public class Customer : SearchTypeResult {
        /// <summary>
        /// Chains with null, so the base Values dictionary is null for results built this way.
        /// </summary>
        public Customer() : this(null) { }
        public Customer(Dictionary<String, String> values) : base(SearchType.Customer, values) {

        }
        /// <summary>
        /// Index is a plain Int64 that is 0 when unset, while Number, CompanyNumber, OrgUnit and
        /// SalesRepIndex are nullable and may be absent.
        /// </summary>
        [DataMember]
        public Int64 Index { get; set; }
        [DataMember]
        public Int64? Number { get; set; }

        [DataMember]
        public String Name1 { get; set; }

        [DataMember]
        public String Name2 { get; set; }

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

        [DataMember]
        public Int64? CompanyNumber { get; set; }
        [DataMember]
        public Int64? OrgUnit { get; set; }

        [DataMember]
        public Int64? SalesRepIndex { get; set; }

        [DataMember]
        public String PhoneNumber { get; set; }

        [DataMember]
        public String FaxNumber { get; set; }

        [DataMember]
        public String MobilePhoneNumber { get; set; }

        [DataMember]
        public String Free1 { get; set; }

        [DataMember]
        public String Free2 { get; set; }

        [DataMember]
        public String Free3 { get; set; }

        [DataMember]
        public String Attribute1 { get; set; }

        [DataMember]
        public String Attribute2 { get; set; }

        [DataMember]
        public String Attribute3 { get; set; }

        /// <summary>
        /// Held as a string, not as a nested ContactPerson object.
        /// </summary>
        [DataMember]
        public String DefaultContactPerson { get; set; }
    }
}
