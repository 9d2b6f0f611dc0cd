/*
 * Links a vehicle's license plate to an organizational unit number.
 */
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Scheduling
{
    [DataContract]
    public class DeviceData
    {
        [DataMember]
        public String LicensePlate { get; set; }

        [DataMember]
        public long? OrganisationalUnitNumber { get; set; }
    }
}
