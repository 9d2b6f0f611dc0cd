/*
 * Empty request for deleting a layout; it carries only inherited ServiceRequest members.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class DeleteLayoutRequest : ServiceRequest
    {
    }
}
