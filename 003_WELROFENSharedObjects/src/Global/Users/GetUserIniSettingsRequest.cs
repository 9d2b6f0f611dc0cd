/*
 * Asks for the ini settings of one user, named by Username on top of the base request.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Users
{
    [DataContract]
    public class GetUserIniSettingsRequest : ServiceRequest
    {
        #region dataMember

        [DataMember]
        public string Username { get; set; }

        #endregion dataMember
    }
}
