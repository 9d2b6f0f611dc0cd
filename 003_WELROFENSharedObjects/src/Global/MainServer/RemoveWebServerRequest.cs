/*
 * Names one web server for the main server to remove; ClientCoreVersion comes from the base class.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.MainServer
{
    [DataContract]
    public class RemoveWebServerRequest : MainServerRequest
    {
        #region dataMember

        [DataMember]
        public string WebServerName { get; set; }

        #endregion dataMember
    }
}
