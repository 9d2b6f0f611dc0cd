/*
 * Response contract carrying a list of ImportedDocument entries back for a user-and-identifier
 * lookup.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.DMS.FileTransfer
{
    [DataContract]
    public class GetImportedDocumentsByUserAndIdResponse : ServiceResponse
    {
        /// <summary>
        /// Null after deserialization if the sender omitted the member.
        /// </summary>
        [DataMember]
        public List<ImportedDocument> Documents { get; set; }
    }
}
