/*
 * Reports through a single Success flag whether saving the company texts succeeded.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.CompanyTexts
{
    [DataContract]
    public class SaveCompanyTextsResponse : ServiceResponse
    {
        [DataMember]
        public bool Success { get; set; }
    }
}
