/*
 * Names a source user and a target user for copying settings; nothing here checks that they differ
 * or exist.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Users
{
    [DataContract]
    public class CopyUserSettingsRequest : ServiceRequest
    {
        #region dataMember

        [DataMember]
        public string FromUserName { get; set; }

        [DataMember]
        public string ToUserName { get; set; }

        #endregion dataMember
    }
}
