/*
 * Answers user creation with only the fields of the base service response.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class CreateUserResponse : ServiceResponse
    {
    }
}
