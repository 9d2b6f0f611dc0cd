/*
 * Request listing customer-stock indexes to delete; the list stays null unless the caller assigns
 * one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class DeleteCustomerStocksRequest : ServiceRequest
    {
        [DataMember]
        public List<long> Indexe { get; set; }
    }
}
