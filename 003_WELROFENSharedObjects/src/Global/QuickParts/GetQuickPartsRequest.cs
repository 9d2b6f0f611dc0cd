/*
 * Request data contract with no members beyond what ServiceRequest supplies.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.QuickParts
{
    [DataContract]
    public class GetQuickPartsRequest : ServiceRequest
    {
    }
}
