/*
 * Filter for listing SEPA imports: an optional From and To date range plus five independent bool
 * switches. Each switch is false unless set, so a request built without them leaves every switch
 * off, while a null date leaves that end of the range open to the responder.
 */
using WELROFEN.Globals.Web;
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.OpenItemAccounting
{
    [DataContract]
    public class GetSEPAImportsRequest : ServiceRequest
    {
        [DataMember]
        public DateTime? From { get; set; }

        [DataMember]
        public DateTime? To { get; set; }

        [DataMember]
        public bool OnlyNotAssigned { get; set; }

        [DataMember]
        public bool OnlyLatestImport { get; set; }

        [DataMember]
        public bool OnlyNotFullyAssigned { get; set; }

        [DataMember]
        public bool WithInvoiceAmount { get; set; }

        [DataMember]
        public bool OnlyNotChecked { get; set; }
    }
}
