/*
 * Holds the fields a caller sends to create a customer, as a data contract derived from
 * ServiceRequest, so each [DataMember] property travels in the serialized message. It keeps names,
 * address, contact numbers, VAT data, a password and vehicle fields in one flat object, with no
 * validation or defaults of its own, so any string may arrive null.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class CreateCustomerRequest : ServiceRequest
    {
        [DataMember]
        public string Firstname { get; set; }

        [DataMember]
        public string Lastname { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string PostCode { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        /// <summary>
        /// A plain bool, so a message that omits it deserializes as false rather than as an unset
        /// value.
        /// </summary>
        [DataMember]
        public bool IsCompany { get; set; }

        [DataMember]
        public string SearchCode { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string MobilePhoneNumber { get; set; }

        [DataMember]
        public string FaxNumber { get; set; }

        [DataMember]
        public string EMailAddress { get; set; }

        /// <summary>
        /// Nullable, so the request can leave OUNumber unset and it is serialized as null rather
        /// than zero.
        /// </summary>
        [DataMember]
        public int? OUNumber { get; set; }

        [DataMember]
        public CustomerGenderType Gender { get; set; }

        [DataMember]
        public string AcademicDegree { get; set; }

        [DataMember]
        public string Station { get; set; }

        [DataMember]
        public string VATCountry { get; set; }

        [DataMember]
        public string VATCode { get; set; }

        [DataMember]
        public string LicenseNumber { get; set; }

        [DataMember]
        public string VehicleType { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string VehicleBrand { get; set; }
	}
}
