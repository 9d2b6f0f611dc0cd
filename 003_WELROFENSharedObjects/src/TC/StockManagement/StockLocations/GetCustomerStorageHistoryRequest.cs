/*
 * Request for customer storage history by customer and ProfKrit2, with a flag for all customer
 * storages and an optional removed-storage index.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class GetCustomerStorageHistoryRequest : ServiceRequest
    {
        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public string ProfKrit2 { get; set; }

        [DataMember]
        public bool AllCustomerStorages { get; set; }

        [DataMember]
        public long? RemovedStorageIndex { get; set; }
    }
}
