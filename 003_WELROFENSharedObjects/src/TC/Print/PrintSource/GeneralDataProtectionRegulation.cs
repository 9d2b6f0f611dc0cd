/*
 * Contract for the data-protection print source. The request carries a nullable index, and the
 * response adds an IsCustomerQuery flag to the shared print source response.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class GeneralDataProtectionRegulationRequest : BasePrintSourceRequest
    {
        [DataMember]
        public long? Index { get; set; }
    }

    [DataContract]
    public class GeneralDataProtectionRegulationResponse : BasePrintSourceResponse
    {
        [DataMember]
        public bool IsCustomerQuery { get; set; }
    }
}
