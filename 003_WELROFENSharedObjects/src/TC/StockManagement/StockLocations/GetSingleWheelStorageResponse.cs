/*
 * Response returning a single wheel storage as a byte array payload plus additional info, device
 * fields, customer number and an item-number-mandatory flag.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class GetSingleWheelStorageResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        [DataMember]
        public string AdditionalInfo { get; set; }

        [DataMember]
        public string Device { get; set; }

        [DataMember]
        public string DeviceNumber { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        /// <summary>
        /// Defaults to false when the server leaves it unset.
        /// </summary>
        [DataMember]
        public bool ItemNumberMandatory { get; set; }
    }
}
