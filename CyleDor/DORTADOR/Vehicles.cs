using System.Runtime.Serialization;

namespace CyleDor.DORTADOR
{
    /// <summary>
    /// A vehicle of a customer.
    /// </summary>
    [DataContract]
    public class Vehicle
    {
        [DataMember]
        public long Index { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public string LicenseNumber { get; set; }

        [DataMember]
        public string VehicleType { get; set; }

        [DataMember]
        public string VehicleBrand { get; set; }
    }

    /// <summary>
    /// A tyre stored for a customer's vehicle.
    /// </summary>
    [DataContract]
    public class Tyre
    {
        [DataMember]
        public long Index { get; set; }

        [DataMember]
        public string LicenseNumber { get; set; }

        [DataMember]
        public TyrePosition Position { get; set; }

        [DataMember]
        public TyreType Type { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public decimal? Depth { get; set; }

        [DataMember]
        public string StorageLocation { get; set; }
    }

    /// <summary>
    /// Opening times of an organizational unit valid for a period; they replace its weekday times
    /// within ValidFrom..ValidTo.
    /// </summary>
    [DataContract]
    public class DORTADORTimeSettings : WELROFEN.SharedObjects.Scheduling.DORTADORSettings
    {
        [DataMember]
        public long Index { get; set; }

        [DataMember]
        public System.DateTime? ValidFrom { get; set; }

        [DataMember]
        public System.DateTime? ValidTo { get; set; }
    }
}
