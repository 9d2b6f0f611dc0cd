/*
 * Holds what a client submits to log in: application identity and versions, database, machine,
 * credentials, Windows user, which authentication routes to try, the unlicensed key and the
 * terminal session.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class LoginInfo
    {
        [DataMember]
        public string Sender { get; set; } // The name of the application that calls this method

        [DataMember]
        public string ApplicationName { get; set; }

        [DataMember]
        public string ApplicationVersion { get; set; }

        [DataMember]
        public string ApplicationCoreVersion { get; set; }

        [DataMember]
        public string DbName { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string WindowsUsername { get; set; }

        [DataMember]
        public bool TryLDAP { get; set; }

        [DataMember]
        public bool TryWindowsIdentification { get; set; }

        /// <summary>
        /// It is still a DataMember, so it stays in the serialized contract; Obsolete only raises
        /// compiler warnings where code references it.
        /// </summary>
        [DataMember]
        [System.Obsolete("Wird nicht mehr verwendet, bitte stattdessen UnlicensedKey verwenden!!")]
        public bool ForceUnlicensed { get; set; }

        [DataMember]
        public string UnlicensedKey { get; set; }

        [DataMember]
        public int TerminalSessionId { get; set; }

        /// <summary>
        /// It has no DataMember attribute, so data-contract serialization leaves it out and its
        /// value never crosses the wire.
        /// </summary>
        public List<string> SecurityKeys { get; set; }
    }
}
