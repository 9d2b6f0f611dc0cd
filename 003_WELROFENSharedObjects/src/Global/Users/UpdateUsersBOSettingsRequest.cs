/*
 * Lists the user names whose BO settings should be updated; a null list and an empty one are
 * distinct.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Users
{
    [DataContract]
    public class UpdateUsersBOSettingsRequest : ServiceRequest
    {
        #region dataMember

        [DataMember]
        public List<string> Users { get; set; }

        #endregion dataMember
    }
}
