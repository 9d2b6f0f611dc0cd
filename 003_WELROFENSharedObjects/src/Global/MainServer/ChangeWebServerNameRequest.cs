/*
 * Carries a web server's old and new names for renaming; nothing here checks that they differ.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.MainServer
{
    [DataContract]
    public class ChangeWebServerNameRequest : MainServerRequest
    {
        #region dataMember

        [DataMember]
        public string OldWebServerName { get; set; }

        [DataMember]
        public string NewWebServerName { get; set; }

        #endregion dataMember
    }
}
