/*
 * Asks for all user names and carries no fields of its own.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.Users
{
    [DataContract]
    public class GetAllUserNamesRequest : ServiceRequest
    {
    }
}
