/*
 * Request to delete one DMS document, picked by its Guid rather than a numeric index.
 */
using WELROFEN.Globals.Web;
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class DeleteDMSDocumentRequest : ServiceRequest
    {
        [DataMember]
        public Guid DocumentGuid { get; set; }
    }
}
