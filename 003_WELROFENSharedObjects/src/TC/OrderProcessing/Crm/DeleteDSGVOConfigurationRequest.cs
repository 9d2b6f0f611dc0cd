/*
 * Request to delete DSGVO configuration entries, listed by index in Indexe, one entry per index.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class DeleteDSGVOConfigurationRequest : ServiceRequest
    {
        [DataMember]
        public List<long> Indexe { get; set; }
    }
}
