/*
 * Empty request for system settings, with inherited members only.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetSystemSettingsRequest : ServiceRequest
    {
    }
}
