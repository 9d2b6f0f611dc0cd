/*
 * Request message for checking a VAT registration number: a qualifier and the number itself, plus
 * an optional company address, org unit and customer number, each of which may be left null.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.VAT
{
    [DataContract]
    public class IsVatRegNumberValidRequest : WELROFEN.Globals.Web.ServiceRequest
    {

        [DataMember]
        public VatRegRequestQualifier VatRegNumberQualifier { get; set; }

        [DataMember]
        public string VatRegNumber { get; set; }

        [DataMember]
        public VatRegAddress CompanyAddress { get; set; }

        [DataMember]
        public double? OrgUnit { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

    }

}
