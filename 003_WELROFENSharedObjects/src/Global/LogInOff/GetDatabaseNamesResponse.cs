/*
 * Returns plain database name strings, unlike the DatabaseInfo list response; a null list and an
 * empty one are distinct.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class GetDatabaseNamesResponse : ServiceResponse
    {
        #region dataMember

        [DataMember]
        public List<string> Databases { get; set; }

        #endregion dataMember
    }
}
