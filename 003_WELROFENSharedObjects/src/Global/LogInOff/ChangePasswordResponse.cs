/*
 * Returns the base service response plus two connection descriptions, Connection and
 * DmsConnection; both start null and nothing in the class fills them, so callers must check each
 * one before use.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class ChangePasswordResponse : ServiceResponse
    {
        private DbConnectionInfo _Connection;
        private DbConnectionInfo _DmsConnection;

        [DataMember]
        public DbConnectionInfo Connection
        {
            get => _Connection;
            set => _Connection = value;
        }

        [DataMember]
        public DbConnectionInfo DmsConnection
        {
            get => _DmsConnection;
            set => _DmsConnection = value;
        }
    }
}
