/*
 * Request for the data of the DSGVO query with the given nullable Index.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetDSGVOQueryDataRequest : ServiceRequest
    {
        [DataMember]
        public long? Index { get; set; }
    }
}
