/*
 * Reply returning keywords both as a compressed data set byte array and as a typed Keyword list.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetKeywordsResponse : ServiceResponse
    {
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }

        [DataMember()]
        public List<Keyword> Keywords { get; set; }
    }
}
