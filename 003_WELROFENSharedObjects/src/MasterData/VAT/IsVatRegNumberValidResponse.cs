/*
 * Response message returning a validation result together with a company address of the same shape
 * the request uses.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.VAT
{

    [DataContract]
    public class IsVatRegNumberValidResponse : WELROFEN.Globals.Web.ServiceResponse
    {

        [DataMember]
        public VatRegValidation Validation { get; set; }

        [DataMember]
        public VatRegAddress CompanyAddress { get; set; }
    }

}
