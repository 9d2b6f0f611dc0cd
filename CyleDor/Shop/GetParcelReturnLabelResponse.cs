/*
 * Response message that returns raw bytes in Data together with an ErrorMessage string.
 */
using LC.Globals;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class GetParcelReturnLabelResponse : Response
    {
        [DataMember]
        public byte[] Data { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
