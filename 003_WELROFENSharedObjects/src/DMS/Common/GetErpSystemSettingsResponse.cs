/*
 * Reply carrying ERP system settings as a compressed data set, plus string members for the web
 * service URL, further URLs, and the MDI group and language.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetErpSystemSettingsResponse : ServiceResponse
    {
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }

        [DataMember()]
        public string WebServiceUrl { get; set; }

        [DataMember()]
        public string Urls { get; set; }

        [DataMember()]
        public string MDIGroup { get; set; }

        [DataMember()]
        public string MDILanguage { get; set; }
    }
}
