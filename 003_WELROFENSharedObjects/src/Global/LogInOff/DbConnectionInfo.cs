/*
 * Bundles what a client receives about a database connection after login or password change:
 * connection strings, database type and name, user, session id and two flags. Strings start empty
 * and SessionId starts as NaN, but the setters accept null, so a string here can still be null.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class DbConnectionInfo
    {
        /// <summary>
        /// DataContractSerializer skips field initializers when it deserializes, so a member
        /// missing from the message stays null or 0 rather than empty or NaN.
        /// </summary>
        private string _FullConnectionInfo = string.Empty;
        private string _ConnectionString = string.Empty;
        private string _DbType = string.Empty;
        private string _Username = string.Empty;
        private string _DbName = string.Empty;
        /// <summary>
        /// NaN marks an unset session. Test it with double.IsNaN, because SessionId == double.NaN
        /// is false even when the value is unset.
        /// </summary>
        private double _SessionId = double.NaN;

        [DataMember]
        public string FullConnectionInfo
        {
            get => _FullConnectionInfo;
            set => _FullConnectionInfo = value;
        }

        [DataMember]
        public string ConnectionString
        {
            get => _ConnectionString;
            set => _ConnectionString = value;
        }

        [DataMember]
        public string DbType
        {
            get => _DbType;
            set => _DbType = value;
        }

        [DataMember]
        public bool IsUnicodeDB { get; set; }

        [DataMember]
        public string Username
        {
            get => _Username;
            set => _Username = value;
        }

        [DataMember]
        public string DbName
        {
            get => _DbName;
            set => _DbName = value;
        }

        [DataMember]
        public double SessionId
        {
            get => _SessionId;
            set => _SessionId = value;
        }

        [DataMember]
        public bool IsPasswordExpired { get; set; }
    }
}
