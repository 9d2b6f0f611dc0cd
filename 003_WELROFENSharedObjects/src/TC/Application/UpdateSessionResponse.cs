using WELROFEN.Globals.DMS;
using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Application
{
    /// <summary>
    /// Datenklasse für die periodisch anfallenden Sessionaufgaben (heartbeat)
    /// </summary>
    [DataContract]
    public class UpdateSessionResponse : ServiceResponse
    {
        #region auto-properties

        /// <summary>
        /// False means the server no longer holds a session for the caller.
        /// </summary>
        [DataMember]
        public bool IsSessionAvailable { get; set; }

        [DataMember]
        public bool IsInactive { get; set; }

        /// <summary>
        /// Minutes of inactivity, which goes with IsInactive.
        /// </summary>
        [DataMember]
        public int InactiveMinutes { get; set; }

        [DataMember]
        public string ApplicationName { get; set; }

        /// <summary>
        /// Version of the application as the server reports it, for comparison with the running
        /// client.
        /// </summary>
        [DataMember]
        public Version ApplicationVersion { get; set; }

        /// <summary>
        /// Liste von News
        /// </summary>
        [DataMember]
        public List<News> NewsList { get; set; }

        /// <summary>
        /// Eine Kurzinfo pro Aufgabe/Termin, welche innerhalb der nächsten 8 Tage der Arbeitsplatzbenutzer verantwortlich ist.
        /// </summary>
        [DataMember]
        public List<UpcomingTaskShortInfo> UpcomingTaskShortInfoList { get; set; }

        #endregion
    } // end class UpdateSessionResponse
} // end namespace WELROFEN.SharedObjects.TC.Application
