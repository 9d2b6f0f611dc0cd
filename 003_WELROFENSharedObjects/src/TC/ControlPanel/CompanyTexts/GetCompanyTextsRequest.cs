/*
 * Asks for the company texts of one organisational unit, whose number may be null.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.ControlPanel.CompanyTexts
{
    [DataContract]
    public class GetCompanyTextsRequest : ServiceRequest
    {
        [DataMember]
        public long? OrganisationalUnitNumber { get; set; }
    }
}
