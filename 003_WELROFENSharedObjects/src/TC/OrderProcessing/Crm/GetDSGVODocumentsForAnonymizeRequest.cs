/*
 * Request for documents to anonymize for a customer number and an AnspInx, both nullable so either
 * can be left unset.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    public class GetDSGVODocumentsForAnonymizeRequest : ServiceRequest
    {
        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public long? AnspInx { get; set; }
    }
}
