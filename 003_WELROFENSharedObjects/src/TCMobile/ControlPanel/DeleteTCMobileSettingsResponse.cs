/*
 * Response to a mobile settings delete; it adds no members.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TCMobile.ControlPanel
{
    [DataContract]
    public class DeleteTCMobileSettingsResponse : ServiceResponse
    {
    }
}
