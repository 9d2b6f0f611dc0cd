/*
 * An empty request asks for system settings, and the response returns them only as the byte array
 * CompressedDataSet.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Main
{
    [DataContract]
    public class ReadSystemsettingsRequest : ServiceRequest
    {
    }

    [DataContract]
    public class ReadSystemsettingsResponse : ServiceResponse
    {
        [DataMember] 
        public byte[] CompressedDataSet { get; set; }
    }
}
