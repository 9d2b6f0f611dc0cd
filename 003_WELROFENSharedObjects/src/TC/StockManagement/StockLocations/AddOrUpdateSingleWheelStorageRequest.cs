/*
 * Request carrying a byte array payload plus the descriptive, customer, device and location fields
 * used to add or update a single wheel storage.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class AddOrUpdateSingleWheelStorageRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        [DataMember]
        public string AdditionalInfo { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public long? CustomerStorageIndex { get; set; }

        /// <summary>
        /// Non-nullable flag, so it is false unless the sender sets it.
        /// </summary>
        [DataMember]
        public bool IsNewStorage { get; set; }

        [DataMember]
        public long? OrganisationUnit { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public string Device { get; set; }

        [DataMember]
        public string DeviceNumber { get; set; }

        /// <summary>
        /// The property name is used as it stands; renaming it would change the serialized member
        /// name.
        /// </summary>
        [DataMember]
        public string StockLocantion { get; set; }

        [DataMember]
        public long? AnspInx { get; set; }

        [DataMember]
        public long? DeviceIndex { get; set; }
    }
}
