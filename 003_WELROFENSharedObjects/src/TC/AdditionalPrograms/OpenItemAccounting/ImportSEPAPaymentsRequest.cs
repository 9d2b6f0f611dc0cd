/*
 * Request carrying a list of SEPAEntry records to import as payments.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.OpenItemAccounting
{
    [DataContract]
    public class ImportSEPAPaymentsRequest : ServiceRequest
    {
        [DataMember]
        public List<SEPAEntry> Entries { get; set; }
    }
}
