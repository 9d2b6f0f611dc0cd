/*
 * Request for inserting a customer storage from history, naming the new and history storage
 * indexes, organisation unit, stock location, device index and a new-mode flag.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class InsertCustomerStorageFromHistoryRequest : ServiceRequest
    {
        [DataMember]
        public long? NewStorageIndex { get; set; }

        [DataMember]
        public long? HistoryStorageIndex { get; set; }

        [DataMember]
        public long? OrganisationUnit { get; set; }

        [DataMember]
        public string StockLocation { get; set; }

        [DataMember]
        public long? DeviceIndex { get; set; }

        /// <summary>
        /// Defaults to false when it is not sent.
        /// </summary>
        [DataMember]
        public bool IsInNewMode { get; set; }
    }
}
