/*
 * Describes one workgroup setting to add or update: the update type, workgroup, user, department,
 * an optional type and two group flags.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Users
{
    [DataContract]
    public class AddOrUpdateWorkgroupUserSettingsRequest : ServiceRequest
    {
        /// <summary>
        /// Until it is set, UpdateType holds the enum's zero value.
        /// </summary>
        private UpdateWorkgroupUserSettingsType _UpdateType;
        #region dataMember

        [DataMember]
        public UpdateWorkgroupUserSettingsType UpdateType
        {
            get => _UpdateType;
            set => _UpdateType = value;
        }
        [DataMember]
        public string Workgroup { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Department { get; set; }

        [DataMember]
        public int? Type { get; set; }

        /// <summary>
        /// The two flags are independent; the class accepts both set or both clear.
        /// </summary>
        [DataMember]
        public bool IsMainGroup { get; set; }

        [DataMember]
        public bool IsSubGroup { get; set; }

        #endregion dataMember
    }
}
