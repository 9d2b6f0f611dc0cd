/*
 * Response carrying document titles in two forms: a list of DocumentTitle objects and a compressed
 * byte array.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.Print.Common.DTO;

namespace WELROFEN.SharedObjects.TC.Print.Common
{
    [DataContract()]
    public class GetDocumentTitlesResponse : ServiceResponse
    {
        [DataMember()]
        public List<DocumentTitle> DocumentTitles { get; set; }

        /// <summary>
        /// Travels beside DocumentTitles; either one may be null depending on which form the
        /// service fills.
        /// </summary>
        [DataMember()]
        public byte[] DocumentTitlesCompressed { get; set; }
    }
}
