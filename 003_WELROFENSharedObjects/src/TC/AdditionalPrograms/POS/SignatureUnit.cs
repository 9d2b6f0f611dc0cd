/*
 * Plain data class, with no serialization attributes, describing a signature unit: identity,
 * credentials, certificate details, failure state and registration.
 */
using System;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    public class SignatureUnit
    {
        #region Properties

        public long? Inx { get; set; }

        public SignatureUnitType SignatureUnitType { get; set; }

        public string Alias { get; set; }

        public string UserName { get; set; }

        public string KeyDeviceName { get; set; }

        public string Password { get; set; }

        public string CertificateSerial { get; set; }

        public string CertificateProvider { get; set; }

        public bool IsFailed { get; set; }

        public bool IsFailureReported { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset value is DateTime.MinValue rather than null, unlike
        /// the nullable dates in the request messages.
        /// </summary>
        public DateTime FailureTimeStamp { get; set; }

        public SignatureUnitRegisteredEnum IsRegistered { get; set; }

        public long? OrgUnit { get; set; }

        public CashRegisterMode CashRegisterMode { get; set; }

        public string UrlHost { get; set; }

        #endregion
    }

}
