/*
 * Serializable record of one vehicle with its trailer, driver, capacity figures, registration and
 * mileage data, loading state and audit fields; it is the element type of the add-or-update
 * request list and of the vehicles response list.
 */
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Vehicles
{
    [Serializable]
    public class Vehicle
    {

        [DataMember]
        public long? Inx { get; set; }

        [DataMember]
        public string LicensePlate { get; set; }

        /// <summary>
        /// The trailer is held both by nullable index and by plate text, and the two members can be
        /// set independently.
        /// </summary>
        [DataMember]
        public long? TrailerInx { get; set; }

        [DataMember]
        public string TrailerLicensePlate { get; set; }

        /// <summary>
        /// The driver is likewise carried as a nullable index plus a name string.
        /// </summary>
        [DataMember]
        public long? DriverInx { get; set; }

        [DataMember]
        public string DriverName { get; set; }

        [DataMember]
        public decimal? Volume { get; set; }

        [DataMember]
        public decimal? Weight { get; set; }

        [DataMember]
        public decimal? PayloadWeight { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }

        [DataMember]
        public string Model { get; set; }

        /// <summary>
        /// Construction year is a nullable long rather than a date, while the first registration is
        /// a full date.
        /// </summary>
        [DataMember]
        public long? ConstructionYear { get; set; }

        [DataMember]
        public DateTime? InitialRegistrationDate { get; set; }

        /// <summary>
        /// The mileage value and the date it refers to are separate nullable members.
        /// </summary>
        [DataMember]
        public decimal? Milage { get; set; }

        [DataMember]
        public DateTime? MilageDate { get; set; }

        [DataMember]
        public string GPS_Link { get; set; }

        /// <summary>
        /// The loading state pairs non-nullable flags, which default to false, with nullable dates.
        /// </summary>
        [DataMember]
        public bool IsLoaded { get; set; }

        [DataMember]
        public DateTime? LoadingDate { get; set; }

        [DataMember]
        public bool IsLoadingCompleted { get; set; }

        [DataMember]
        public DateTime? LoadingCompletedDate { get; set; }

        /// <summary>
        /// IsActive is a plain bool that defaults to false, unlike the nullable filter of the same
        /// name in the vehicles request.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Creation and modification audit data each pair a nullable timestamp with a user name
        /// string.
        /// </summary>
        [DataMember]
        public DateTime? CreationDate { get; set; }

        [DataMember]
        public string CreationUser { get; set; }

        [DataMember]
        public DateTime? ModifyDate { get; set; }

        [DataMember]
        public string ModifyUser { get; set; }

        /// <summary>
        /// The org unit is carried as a nullable number plus its display name.
        /// </summary>
        [DataMember]
        public long? OrgUnit { get; set; }

        [DataMember]
        public string OrgUnitName { get; set; }
    }
}
