/*
 * Asks for session information for a database alias and an application name, both plain strings
 * that may be null.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Main
{
    [DataContract]
    public class GetSessionsInfoRequest : ServiceRequest
    {
        #region dataMember

        [DataMember]
        public string DbAlias { get; set; }

        [DataMember]
        public string AppName { get; set; }

        #endregion dataMember
    }
}
