/*
 * Adds no members beyond those inherited from ServiceResponse, so it carries no result data.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    [DataContract]
    public class AddOrUpdateSerialNumbersResponse: ServiceResponse
    {
    }
}
