/*
 * Asks the main server to add a web server by name; the base class adds ClientCoreVersion.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.MainServer
{
    [DataContract]
    public class AddWebServerRequest : MainServerRequest
    {
        #region dataMember

        [DataMember]
        public string WebServerName { get; set; }

        #endregion dataMember
    }
}
