/*
 * Request listing the indexes to delete; the list is null unless the caller assigns one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class DeleteCustomerStockItemFilesRequest : ServiceRequest
    {
        [DataMember]
        public List<long> Indexe { get; set; }
    }
}
