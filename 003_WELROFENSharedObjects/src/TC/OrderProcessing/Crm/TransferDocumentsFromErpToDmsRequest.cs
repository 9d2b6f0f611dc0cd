/*
 * Request to move documents from the ERP into the DMS, with a nullable int DocumentType.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class TransferDocumentsFromErpToDmsRequest : ServiceRequest
    {
        [DataMember]
        public int? DocumentType { get; set; }
    }
}
