/*
 * Returns the user's ini settings as UserIniItem entries, the same item type the add-or-update
 * request sends.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Users
{
    [DataContract]
    public class GetUserIniSettingsResponse : ServiceResponse
    {
        #region dataMember

        [DataMember]
        public List<UserIniItem> UserIniItems { get; set; }

        #endregion dataMember
    }
}
