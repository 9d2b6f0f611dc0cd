/*
 * Copies printer assignments from one user to another; InsertNewEntries and ReplaceAllEntries are
 * separate flags, and nothing here stops both being set together.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Users
{
    [DataContract]
    public class CopyUserPrinterAssignmentRequest : ServiceRequest
    {
        #region dataMember

        [DataMember]
        public string FromUserName { get; set; }

        [DataMember]
        public string ToUserName { get; set; }

        [DataMember]
        public bool InsertNewEntries { get; set; }

        [DataMember]
        public bool ReplaceAllEntries { get; set; }

        #endregion dataMember
    }
}
