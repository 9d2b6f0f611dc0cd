/*
 * Request for one single wheel storage by index, with new-storage and history-mode flags that
 * default to false, and an optional customer.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class GetSingleWheelStorageRequest : ServiceRequest
    {
        [DataMember]
        public long? StorageIndex { get; set; }

        [DataMember]
        public bool IsNewStorage { get; set; }

        [DataMember]
        public bool IsHistoryMode { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }
    }
}
