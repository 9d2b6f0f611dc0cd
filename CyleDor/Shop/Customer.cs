/*
 * Defines the serialization data contracts that carry customer requests and replies. They cover
 * reading customers, their indices and a single customer, creating and updating customers,
 * maintaining their addresses, and reading or setting a bank account. Each operation pairs a
 * ServiceRequest subclass with a Response subclass, and none of the types holds logic. Because
 * every class is marked [DataContract], only properties tagged [DataMember] are serialized. A
 * member missing from an incoming message arrives as its default: false for bool, 0 for long and
 * enums, null for strings, lists and nullable types.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.DBAccess;
using CyleDor.Common;
using WELROFEN.Globals;
using LC.Globals;

namespace CyleDor.Shop
{
    [DataContract]
    public class GetCustomersRequest : ServiceRequest
    {
        [DataMember]
        public CustomerFilter Filter { get; set; }
    }

    /// <summary>
    /// A null CustomerData list and an empty one serialize differently, so a caller has to handle
    /// both.
    /// </summary>
    [DataContract]
    public class GetCustomersResponse : Response
    {
        [DataMember]
        public List<CustomerData> CustomerData { get; set; }
    }

    /// <summary>
    /// Takes the same filter type as GetCustomersRequest, but the reply carries only the customer
    /// indices instead of whole CustomerData records.
    /// </summary>
    [DataContract]
    public class GetCustomerIndicesRequest : ServiceRequest
    {
        [DataMember]
        public CustomerFilter Filter { get; set; }
    }

    [DataContract]
    public class GetCustomerIndicesResponse : Response
    {
        [DataMember]
        public List<long> CustomerIndices { get; set; }

        /// <summary>
        /// Nullable, so a reply without a timestamp serializes as nil instead of a default DateTime
        /// value.
        /// </summary>
        [DataMember]
        public DateTime? LastEditDateProcessed { get; set; }
    }

    [DataContract]
    public class GetCustomerRequest : ServiceRequest
    {
        /// <summary>
        /// Not nullable, so an omitted number arrives as 0 rather than null.
        /// </summary>
        [DataMember]
        public long CustomerNumber { get; set; }

        /// <summary>
        ///  Wenn gesetzt, gilt die Rückgabe für den entsprechenden Ansprechpartner. Bei CompleteData = false wird aber nur dieser geliefert, ansonsten werden alle Ansprechpartner geliefert.
        /// </summary>
        [DataMember]
        public long? ContactPersonIndex { get; set; }
    }

    [DataContract]
    public class GetCustomerResponse : Response
    {
        [DataMember]
        public CustomerData CustomerData { get; set; }
    }

    /// <summary> 
    /// Anlegen eines Kunden.
    /// Es wird entweder KundenID oder NachnameODERBetrieb benötigt. Improtant: die Benutzung von FORENAME, NAME, COMPANYNAME ist DEPRECATED werden nicht mehr unterstützt!
    /// Bei anderen Parametern/Attributen kann ein Default Wert in Vx-Config festgelegt werden.
    /// </summary>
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
        /// A plain bool, so a caller that omits it sends false.
        /// </summary>
        [DataMember]
        public bool IsCompany { get; set; }

        /// <summary> 
        /// Wenn Betrieb, sollte der suchbegriff hier gesetzt werden.
        /// Wird vom Server geprüft, es kommt eine Exception, wenn Suchbegriff schon vorhanden.
        /// </summary>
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
        /// Nullable, so leaving it out sends null rather than 0.
        /// </summary>
        [DataMember]
        public int? OUNumber { get; set; }

        /// <summary>
        /// An omitted value arrives as the enum's zero value, whether or not CustomerGenderType
        /// names that value.
        /// </summary>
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

        /// <summary>
        /// Newsletter erforderlich
        /// </summary>
        [DataMember]
        public bool IsNewsletterRequired { get; set; }

        /// <summary>
        /// Die Eigenschaft IsNewsletterRequired auf Wert setzen
        /// </summary>
        [DataMember]
        public bool SetIsNewsletterRequired { get; set; }

        [DataMember]
        public CustomerType CustomerType { get; set; }

        /// <summary>
        /// Nullable, so an unknown birth date travels as nil instead of DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? DateOfBirth { get; set; }

        [DataMember]
        public ContactPersonAddressData ContactPersonAddress { get; set; }

        [DataMember]
        public string Free1 { get; set; }

        [DataMember]
        public string Free2 { get; set; }

        [DataMember]
        public string Free3 { get; set; }

        [DataMember]
        public string Attribute1 { get; set; }

        [DataMember]
        public string Attribute2 { get; set; }

        [DataMember]
        public string Attribute3 { get; set; }

        [DataMember]
        public string LicensePlate { get; set; }

        [DataMember]
        public string VehicleBrand { get; set; }

        [DataMember]
        public string VehicleType { get; set; }

        /// <summary>
        /// Each entry holds a file's complete bytes inside the message, so the request grows with
        /// every file added; dictionary keys are unique, so two files cannot share a key.
        /// </summary>
        [DataMember]
        public Dictionary<string, byte[]> CustomerFiles { get; set; }

        [DataMember]
        public string ExternalText { get; set; }

        /// <summary>
        /// Empfänger erhält kein E-Mail
        /// </summary>
        [DataMember]
        public bool NoEmailAviso { get; set; }

        /// <summary>
        /// Empfänger erhält keinen Telefonhinweis
        /// </summary>
        [DataMember]
        public bool NoTelephonicAviso { get; set; }

        [DataMember]
        public string LanguageISOCode { get; set; }

        /// <summary>
        /// Null when the caller sends no options, since the member is a reference type.
        /// </summary>
        [DataMember]
        public CreateCustomerOptions Options { get; set; }

        [DataMember]
        public string Name2 { get; set; }
    }

    [DataContract]
    public class CreateCustomerResponse : Response
    {
        [DataMember]
        public long CustomerNumber { get; set; }

        [DataMember]
        public long ContactPersonIndex { get; set; }
    }

    /// <summary> 
    /// Aktualisiert einen existierenden Kunden.
    /// </summary>
    [DataContract(Name = "UpdateCustomerRequest")]
    public class UpdateCustomerRequest : ServiceRequest
    {
        /// <summary>
        /// The explicit DataContract name fixes this type's wire name independently of the class
        /// name. CustomerNumber is a non-nullable long, so it arrives as 0 when omitted.
        /// </summary>
        [DataMember]
        public long CustomerNumber { get; set; }

        /// <summary>
        /// Nullable on the way in, while UpdateCustomerResponse always returns a plain long for the
        /// contact person index.
        /// </summary>
        [DataMember]
        public long? ContactPersonIndex { get; set; }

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

        [DataMember]
        public bool IsCompany { get; set; }

        /// <summary> 
        /// Wenn Betrieb, sollte der suchbegriff hier gesetzt werden.
        /// Wird vom Server geprüft, es kommt eine Exception, wenn Suchbegriff schon vorhanden.
        /// </summary>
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

        /// <summary>
        /// Newsletter erforderlich
        /// </summary>
        [DataMember]
        public bool IsNewsletterRequired { get; set; }

        /// <summary>
        /// Die Eigenschaft IsNewsletterRequired auf Wert setzen
        /// </summary>
        [DataMember]
        public bool SetIsNewsletterRequired { get; set; }

        [DataMember]
        public CustomerType CustomerType { get; set; }

        [DataMember]
        public DateTime? DateOfBirth { get; set; }

        [DataMember]
        public ContactPersonAddressData ContactPersonAddress { get; set; }

        [DataMember]
        public string Free1 { get; set; }

        [DataMember]
        public string Free2 { get; set; }

        [DataMember]
        public string Free3 { get; set; }

        [DataMember]
        public string Attribute1 { get; set; }

        [DataMember]
        public string Attribute2 { get; set; }

        [DataMember]
        public string Attribute3 { get; set; }

        /// <summary>
        /// Free1 to Free3 and Attribute1 to Attribute3 arrive as null both when omitted and when
        /// meant to be empty, so on their own they cannot signal intent; this flag travels with
        /// them for that purpose.
        /// </summary>
        [DataMember]
        public bool UpdateFreeTextsAndAttributes { get; set; }

        [DataMember]
        public string ExternalText { get; set; }

        /// <summary>
        /// Empfänger erhält kein E-Mail
        /// </summary>
        [DataMember]
        public bool NoEmailAviso { get; set; }

        /// <summary>
        /// Empfänger erhält keinen Telefonhinweis
        /// </summary>
        [DataMember]
        public bool NoTelephonicAviso { get; set; }

        [DataMember]
        public bool AlwaysUpdateCustomerAddressData { get; set; }

        [DataMember]
        public string Name2 { get; set; }

        /// <summary>
        /// Name2 is null both when omitted and when meant to be cleared; this flag is the member
        /// that can tell those cases apart.
        /// </summary>
        [DataMember]
        public bool IsName2Updated { get; set; }

        /// <summary>
        /// SearchCode has the same null ambiguity as Name2, and this flag is its companion.
        /// </summary>
        [DataMember]
        public bool UpdateCustomerSearchCode { get; set; }
    }

    [DataContract]
    public class UpdateCustomerResponse : Response
    {
        [DataMember]
        public long ContactPersonIndex { get; set; }
    }

    [DataContract]
    public class CreateAddressRequest : ServiceRequest
    {
        [DataMember]
        public long CustomerNumber { get; set; }

        /// <summary>
        /// Create and update both send a whole CustomerAddress; only creation returns a new
        /// AddressNumber.
        /// </summary>
        [DataMember]
        public CustomerAddress Address { get; set; }
    }

    [DataContract]
    public class CreateAddressResponse : Response
    {
        [DataMember]
        public long AddressNumber { get; set; }
    }

    [DataContract]
    public class UpdateAddressRequest : ServiceRequest
    {
        [DataMember]
        public long CustomerNumber { get; set; }

        [DataMember]
        public CustomerAddress Address { get; set; }
    }

    /// <summary>
    /// Adds no members; everything it carries comes from Response.
    /// </summary>
    [DataContract]
    public class UpdateAddressResponse : Response
    {
    }

    [DataContract]
    public class DeleteAddressRequest : ServiceRequest
    {
        /// <summary>
        /// Deletion addresses the record by AddressNumber alone, with no CustomerNumber, unlike
        /// create and update.
        /// </summary>
        [DataMember]
        public long AddressNumber { get; set; }
    }

    /// <summary>
    /// Adds no members; everything it carries comes from Response.
    /// </summary>
    [DataContract]
    public class DeleteAddressResponse : Response
    {
    }

    [DataContract]
    public class GetBankAccountRequest : ServiceRequest
    {
        [DataMember]
        public long CustomerNumber { get; set; }
    }

    /// <summary>
    /// MandateSignatureDate is nullable and comes back as nil when no date is set;
    /// IsChangingAllowed is a plain bool and is false unless set.
    /// </summary>
    [DataContract]
    public class GetBankAccountResponse : Response
    {
        [DataMember]
        public string IBAN { get; set; }

        [DataMember]
        public string BIC { get; set; }

        [DataMember]
        public string MandateId { get; set; }

        [DataMember]
        public DateTime? MandateSignatureDate { get; set; }

        [DataMember]
        public bool IsChangingAllowed { get; set; }
    }

    /// <summary>
    /// Carries only IBAN and BIC; the mandate fields returned by GetBankAccountResponse have no
    /// counterpart here.
    /// </summary>
    [DataContract]
    public class SetBankAccountRequest : ServiceRequest
    {
        [DataMember]
        public long CustomerNumber { get; set; }

        [DataMember]
        public string IBAN { get; set; }

        [DataMember]
        public string BIC { get; set; }
    }

    /// <summary>
    /// Adds no members; the outcome travels only in what Response carries.
    /// </summary>
    [DataContract]
    public class SetBankAccountResponse : Response
    {
    }
}
