/*
 * Returns user names as a sequence; serialization enumerates it, so a deferred query assigned here
 * runs at that point.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Users
{
    [DataContract]
    public class GetUserNamesResponse : ServiceResponse
    {
        #region dataMember

        [DataMember]
        public IEnumerable<string> UserNames { get; set; }

        #endregion dataMember
    }
}
