/*
 * Request message that carries a DeviceFilter for a device query.
 */
using CyleDor.Common;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class GetDevicesRequest : ServiceRequest
    {
        [DataMember]
        public DeviceFilter Filter { get; set; }
    }
}
