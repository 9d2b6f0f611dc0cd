/*
 * Response message returning the documents found for a VAT rate update as a single byte array.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.VAT
{

    [DataContract]
    public class GetDocumentsForUpdateVatRatesResponse : WELROFEN.Globals.Web.ServiceResponse
    {

        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

}
