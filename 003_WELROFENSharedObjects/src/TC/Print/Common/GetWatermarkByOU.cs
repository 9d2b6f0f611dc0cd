/*
 * Request and response for looking up a watermark string for a non-nullable OU number.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.Common
{
    [DataContract()]
    public class GetWatermarkByOURequest : ServiceRequest
    {
        [DataMember()]
        public long OuNumber { get; set; }
    }

    [DataContract()]
    public class GetWatermarkByOUResponse : ServiceResponse
    {
        [DataMember()]
        public string Watermark { get; set; }
    }
}
