/*
 * Response adding no members of its own to its ServiceResponse base.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class AddOrUpdateCustomerStocksResponse : ServiceResponse
    {
    }
}
