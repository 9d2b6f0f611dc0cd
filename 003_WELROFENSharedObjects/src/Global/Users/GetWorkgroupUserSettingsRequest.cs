/*
 * Asks for workgroup user settings by workgroup, user and department, the same three keys the
 * add-or-update request carries.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Users
{
    [DataContract]
    public class GetWorkgroupUserSettingsRequest : ServiceRequest
    {
        #region dataMember

        [DataMember]
        public string Workgroup { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Department { get; set; }

        #endregion dataMember
    }
}
