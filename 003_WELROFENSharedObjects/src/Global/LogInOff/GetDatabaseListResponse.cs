/*
 * Returns the databases as DatabaseInfo entries; the list stays null unless set, so both null and
 * an empty list can arrive.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class GetDatabaseListResponse : ServiceResponse
    {
        #region dataMember

        [DataMember]
        public List<DatabaseInfo> DatabaseList { get; set; }

        #endregion dataMember
    }
}
