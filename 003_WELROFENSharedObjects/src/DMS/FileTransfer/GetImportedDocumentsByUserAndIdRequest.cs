/*
 * Request contract asking the service for documents imported under a given user name and a decimal
 * identifier.
 */
using WELROFEN.Globals.DMS;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
namespace WELROFEN.SharedObjects.DMS.FileTransfer
{
    [DataContract]
    public class GetImportedDocumentsByUserAndIdRequest : ServiceRequest
    {
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public decimal Id { get; set; }
    }
}
