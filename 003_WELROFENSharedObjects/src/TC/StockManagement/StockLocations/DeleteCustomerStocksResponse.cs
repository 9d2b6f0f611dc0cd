/*
 * Response with no members of its own beyond ServiceResponse.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class DeleteCustomerStocksResponse : ServiceResponse
    {
    }
}
