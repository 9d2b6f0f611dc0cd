/*
 * Adds one field to the base request: the name of the user to delete.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class DeleteUserRequest : ServiceRequest
    {
        [DataMember]
        public string UserName { get; set; }
    }
}
