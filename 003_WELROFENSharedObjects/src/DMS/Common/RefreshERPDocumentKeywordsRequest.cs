/*
 * Request to refresh ERP document keywords for one document type, named both by string and by
 * Guid, with nullable from and to dates.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class RefreshERPDocumentKeywordsRequest : ServiceRequest
    {
        [DataMember()]
        public string DocumentType { get; set; }

        [DataMember()]
        public Guid DocumentTypeGuid { get; set; }

        [DataMember()]
        public DateTime? FromDate { get; set; }

        [DataMember()]
        public DateTime? ToDate { get; set; }
    }
}
