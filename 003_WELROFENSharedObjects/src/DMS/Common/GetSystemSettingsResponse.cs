/*
 * Reply carrying the program version string, plus the system settings and the user privileges,
 * each as a separate compressed byte array.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetSystemSettingsResponse : ServiceResponse
    {
        [DataMember()]
        public string ProgramVersion { get; set; }

        [DataMember()]
        public byte[] CompressedSystemSettings { get; set; }

        [DataMember()]
        public byte[] CompressedUserPrivileges { get; set; }
    }
}
