/*
 * Returns server local and UTC time, the core version, and the license owner and number, plus the
 * same nullable client times as the request.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Main
{
    [DataContract]
    public class GetServerInfoResponse : ServiceResponse
    {
        #region dataMember

        [DataMember]
        public DateTime? ClientTime { get; set; }

        /// <summary>
        /// Server times are non-nullable, so a value that is never set arrives as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember]
        public DateTime ServerTime { get; set; }

        [DataMember]
        public DateTime? UtcClientTime { get; set; }

        [DataMember]
        public DateTime UtcServerTime { get; set; }

        [DataMember]
        public string ServerCoreVersion { get; set; }

        [DataMember]
        public string LicenseOwner { get; set; }

        [DataMember]
        public string LicenseNumber { get; set; }

        #endregion dataMember
    }
}
