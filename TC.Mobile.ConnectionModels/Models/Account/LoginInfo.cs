using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// Login data of the app. Every text is sent encrypted; the service decrypts it before logging
    /// in.
    /// </summary>
    [DataContract]
    public class LoginInfo
    {
        [DataMember]
        public string DbName { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string ApplicationName { get; set; }

        [DataMember]
        public string ApplicationVersion { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public string WindowsUsername { get; set; }

        [DataMember]
        public bool ForceUnlicensed { get; set; }

        [DataMember]
        public bool DeleteUserSession { get; set; }
    }
}
