/*
 * Request for every mobile setting; it carries no parameters.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TCMobile.ControlPanel
{
    [DataContract]
    public class GetAllTCMobileSettingsRequest : ServiceRequest
    {
    }
}
