/*
 * Returns the license key string for the requested database, along with the base service response
 * fields.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class GetLicenseKeyResponse : ServiceResponse
    {
        #region dataMember

        [DataMember]
        public string LicenseKey { get; set; }

        #endregion dataMember
    }
}
