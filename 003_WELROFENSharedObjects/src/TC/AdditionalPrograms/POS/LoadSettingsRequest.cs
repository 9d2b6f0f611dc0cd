/*
 * Request contract that loads the settings of one cash point, with options to tolerate missing
 * settings and to return lock information.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class LoadSettingsRequest : ServiceRequest
    {
        [DataMember]
        public long? CashPointNumber { get; set; }

        [DataMember]
        public bool IgnoreMissingSettings { get; set; }

        /// <summary>
        /// Only when GetLockInfo is true does the lock data in LoadSettingsResponse become
        /// relevant; if it is not sent it stays false.
        /// </summary>
        [DataMember]
        public bool GetLockInfo { get; set; }

        [DataMember]
        public string Clientname { get; set; }
    }
}
