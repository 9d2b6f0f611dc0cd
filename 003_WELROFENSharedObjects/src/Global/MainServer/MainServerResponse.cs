/*
 * Serves as the base of the main server responses: it adds the main server version to the general
 * service response fields.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.MainServer
{
    [DataContract]
    public class MainServerResponse : ServiceResponse
    {
        #region dataMember

        [DataMember]
        public string MainServerVersion { get; set; }

        #endregion dataMember
    }
}
