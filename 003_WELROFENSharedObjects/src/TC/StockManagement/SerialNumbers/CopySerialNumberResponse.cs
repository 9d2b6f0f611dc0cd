/*
 * Response with no members of its own beyond ServiceResponse.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    [DataContract]
    public class CopySerialNumberResponse : ServiceResponse
    {

    }
}
