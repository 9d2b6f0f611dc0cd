/*
 * Returns the check exceptions as a byte array holding a compressed data set.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Accounting
{
    public class GetCheckExceptionsResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
