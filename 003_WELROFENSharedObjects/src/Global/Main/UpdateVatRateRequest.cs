/*
 * Request carrying VAT rate data only as the byte array CompressedDataSet.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Main
{
    [DataContract]
    public class UpdateVatRateRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

    }
}
