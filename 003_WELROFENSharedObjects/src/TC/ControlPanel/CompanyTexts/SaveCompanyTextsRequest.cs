/*
 * Sends the company texts of one organisational unit: ten numbered description strings and a
 * sender string. The field names match GetCompanyTextsResponse one for one, so adding or renaming
 * a text field means changing both types, or the two no longer line up.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.CompanyTexts
{
    [DataContract]
    public class SaveCompanyTextsRequest : ServiceRequest
    {
        /// <summary>
        /// May be null, as it may in GetCompanyTextsRequest.
        /// </summary>
        [DataMember]
        public long? OrganisationalUnitNumber { get; set; }
        [DataMember]
        public string Description1 { get; set; }
        [DataMember]
        public string Description2 { get; set; }
        [DataMember]
        public string Description3 { get; set; }
        [DataMember]
        public string Description4 { get; set; }
        [DataMember]
        public string Description5 { get; set; }
        [DataMember]
        public string Description6 { get; set; }
        [DataMember]
        public string Description7 { get; set; }
        [DataMember]
        public string Description8 { get; set; }
        [DataMember]
        public string Description9 { get; set; }
        [DataMember]
        public string Description10 { get; set; }
        [DataMember]
        public string Sender { get; set; }
    }
}
