/*
 * Response that declares nothing beyond its ServiceResponse base.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLevel
{
    [DataContract]
    public class DeleteByItemNumberResponse : ServiceResponse
    {
    }
}
