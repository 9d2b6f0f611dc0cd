/*
 * Sends a list of UserIniItem entries to add or update; the request has no separate lists for adds
 * and updates.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Users
{
    [DataContract]
    public class AddOrUpdateUserIniSettingsRequest : ServiceRequest
    {
        #region dataMember

        [DataMember]
        public List<UserIniItem> UserIniItems { get; set; }

        #endregion dataMember
    }
}
