/*
 * Request and response for gathering mail attachments. The request gives a document type, optional
 * document number and organizational unit, a switch for document explorer files, a language and an
 * attachment type. The response returns a list of file name strings.
 */
using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.Common
{
    [DataContract()]
    public class GetMailAttachmentsRequest : ServiceRequest
    {
        [DataMember()]
        public GetMailAttachmentsDocumentType DocumentType { get; set; }

        [DataMember()]
        public long? DocumentNumber { get; set; }

        [DataMember()]
        public long? OrganizationalUnit { get; set; }

        /// <summary>
        /// Plain bool, so explorer files are left out unless the caller sets this to true.
        /// </summary>
        [DataMember()]
        public Boolean WithDocumentExplorerFiles { get; set; }

        [DataMember()]
        public String DocumentLanguage { get; set; }

        /// <summary>
        /// Enum-typed; an unset value arrives as the enum's default.
        /// </summary>
        [DataMember()]
        public AttachmentType AttachmentType { get; set; }
    }

    [DataContract()]
    public class GetMailAttachmentsResponse : ServiceResponse
    {
        [DataMember()]
        public List<String> Filenames { get; set; }
    }
}
