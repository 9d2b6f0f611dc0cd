/*
 * Returns the main server configuration as a MainServerBackup object, referenced by full
 * namespace, alongside MainServerVersion.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.MainServer
{
    [DataContract]
    public class GetConfigurationResponse : MainServerResponse
    {
        #region dataMember

        [DataMember]
        public Globals.ServerConfiguration.MainServer.MainServerBackup MainServerConfiguration { get; set; }

        #endregion dataMember
    }
}
