/*
 * Serves as the base of the main server requests: it carries the client core version and has no
 * base class itself.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.MainServer
{
    [DataContract]
    public class MainServerRequest
    {
        #region dataMember

        [DataMember]
        public string ClientCoreVersion { get; set; }

        #endregion dataMember
    }
}
