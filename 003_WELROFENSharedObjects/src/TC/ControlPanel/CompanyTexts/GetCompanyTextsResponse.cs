/*
 * Returns the company texts as ten numbered description strings plus a sender string. It holds the
 * same text fields as SaveCompanyTextsRequest, so texts loaded through this type can be sent back
 * through that one field by field.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.CompanyTexts
{
    [DataContract]
    public class GetCompanyTextsResponse : ServiceResponse
    {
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
