/*
 * Reply returning document types both as a compressed data set byte array and as a typed
 * DocumentType list.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetDocumentTypesResponse : ServiceResponse
    {
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }

        [DataMember()]
        public List<DocumentType> DocumentTypes { get; set; }
    }
}
