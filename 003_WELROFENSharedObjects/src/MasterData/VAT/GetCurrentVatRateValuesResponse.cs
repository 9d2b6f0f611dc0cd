/*
 * Response message returning the requested VAT rate values as a single byte array,
 * CompressedDataSet.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.VAT
{

    [DataContract]
    public class GetCurrentVatRateValuesResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

}
