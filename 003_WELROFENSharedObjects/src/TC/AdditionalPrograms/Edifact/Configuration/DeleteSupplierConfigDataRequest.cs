/*
 * Request and empty response for deleting supplier configuration entries, each identified by one
 * long value in the Indexe list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Configuration
{
    [DataContract]
    public class DeleteSupplierConfigDataRequest : ServiceRequest
    {
        [DataMember]
        public List<long> Indexe { get; set; }
    }

    [DataContract]
    public class DeleteSupplierConfigDataResponse : ServiceResponse
    {
    }
}
