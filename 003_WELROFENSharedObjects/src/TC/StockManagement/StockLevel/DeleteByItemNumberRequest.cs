/*
 * Request contract identifying an item number and, optionally, a stock and stock location for a
 * delete-by-item operation.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLevel
{
    [DataContract]
    public class DeleteByItemNumberRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public long? StockLocationNumber { get; set; }
    }
}
