/*
 * Response message that carries a sequence of DeviceData records together with a nullable date
 * named LastEditDateProcessed.
 */
using LC.Globals;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class GetDevicesResponse : Response
    {
        [DataMember]
        public IEnumerable<DeviceData> DeviceData { get; set; }

        [DataMember]
        public DateTime? LastEditDateProcessed { get; set; }
    }
}
