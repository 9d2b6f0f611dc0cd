/*
 * Asks for the license key of one named database; it has no base request class.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class GetLicenseKeyRequest
    {
        #region dataMember

        [DataMember]
        public string DatabaseName { get; set; }

        #endregion dataMember
    }
}
