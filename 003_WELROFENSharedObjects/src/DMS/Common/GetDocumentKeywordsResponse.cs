/*
 * Reply returning document keywords in two forms: a compressed data set as a byte array and a
 * typed list of DocumentKey entries.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetDocumentKeywordsResponse : ServiceResponse
    {
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }

        [DataMember()]
        public List<DocumentKey> DocumentKeywords { get; set; }
    }
}
