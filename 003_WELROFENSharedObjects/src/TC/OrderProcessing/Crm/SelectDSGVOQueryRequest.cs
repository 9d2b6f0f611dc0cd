/*
 * Request to select the DSGVO query with the given nullable Index.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class SelectDSGVOQueryRequest : ServiceRequest
    {
        [DataMember]
        public long? Index { get; set; }
    }
}
