/*
 * Response message returning the open documents found as a single byte array, CompressedDataSet.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.VAT
{

    [DataContract]
    public class GetOpenDocumentsResponse : WELROFEN.Globals.Web.ServiceResponse
    {

        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

}
