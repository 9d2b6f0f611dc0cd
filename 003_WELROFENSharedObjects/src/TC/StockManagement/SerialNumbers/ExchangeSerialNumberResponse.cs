/*
 * Adds no members; only the fields inherited from ServiceResponse come back.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    [DataContract]
    public class ExchangeSerialNumberResponse: ServiceResponse
    {
     
    }
}
