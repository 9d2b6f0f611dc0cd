/*
 * Request carrying one nullable storage index for a remove-storage operation.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class ExecuteRemoveStorageRequest : ServiceRequest
    {
        [DataMember]
        public long? StorageIndex { get; set; }
    }
}
