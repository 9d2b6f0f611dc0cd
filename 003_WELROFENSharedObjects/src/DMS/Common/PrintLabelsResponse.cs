/*
 * Reply to label printing that carries a 64-bit end sequence number and a compressed data set.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class PrintLabelsResponse : ServiceResponse
    {
        [DataMember()]
        public long EndSequence { get; set; }

        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }
}
