/*
 * Request data contract with a string ID, a license number, an email address and phone numbers,
 * plus an optional customer number and contact person index.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
	 public class SetUserDataRequest : ServiceRequest
    {
        #region Public Properties

        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string LicenseNumber { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string MobilePhoneNumber { get; set; }

        /// <summary>
        /// Nullable, as is ContactPersonIndex, so either can be sent as null.
        /// </summary>
        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public long? ContactPersonIndex { get; set; }

        #endregion Public Properties
    }
}
