/*
 * Reply to a user group copy, with no fields of its own.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.Users
{
    [DataContract]
    public class CopyUserGroupResponse : ServiceResponse
    {
    }
}
