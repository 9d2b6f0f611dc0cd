using System;

using LC.Globals.Enumerations;
using LC.LCFunctions.MasterData.Addresses;
using LC.LCFunctions.MasterData.Banks;
using LC.LCFunctions.MasterData.VATIDs;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.Addresses
{
    /// <summary>
    /// The plain address of a customer (columns of KUNDEN).
    /// </summary>
    public class RawAddress
    {
        [DbField("KUNDEN", "NAME1")]
        public string Name1 { get; set; }

        [DbField("KUNDEN", "NAME2")]
        public string Name2 { get; set; }

        [DbField("KUNDEN", "STRASSE")]
        public string Street { get; set; }

        [DbField("KUNDEN", "PLZ")]
        public string PostCode { get; set; }

        [DbField("KUNDEN", "ORT")]
        public string City { get; set; }

        [DbField("KUNDEN", "LAND")]
        public string CountryCode { get; set; }
    }
}

namespace LC.LCFunctions.MasterData.VATIDs
{
    /// <summary>
    /// A VAT identification number: country and code (KUNDEN.UID_LAND, UID_CODE).
    /// </summary>
    public class VATID
    {
        [DbField("KUNDEN", "UID_CODE")]
        public string VATIDCode { get; set; }

        [DbField("KUNDEN", "UID_LAND")]
        public string VATIDCountry { get; set; }
    }
}

namespace LC.LCFunctions.MasterData.Banks
{
    /// <summary>
    /// A bank account of a customer with its SEPA mandate (KUNDEN.IBAN, SWIFT, MANDATSNUMMER,
    /// MANDATSDATUM).
    /// </summary>
    public class BankAccount
    {
        [DbField("KUNDEN", "IBAN")]
        public string IBAN { get; set; }

        [DbField("KUNDEN", "SWIFT")]
        public string Swift { get; set; }

        [DbField("KUNDEN", "MANDATSNUMMER")]
        public string MandateNumber { get; set; }

        [DbField("KUNDEN", "MANDATSDATUM")]
        public DateTime? MandateDate { get; set; }
    }
}

namespace LC.LCFunctions.MasterData.Customers
{
    /// <summary>
    /// A customer (table KUNDEN) as the master data functions read and write it.
    /// </summary>
    public class Customer
    {
        [DbField("KUNDEN", "NUMMER")]
        public long? Number { get; set; }

        [DbField("KUNDEN", "INX")]
        public long? Index { get; set; }

        [DbFieldSubClass]
        public RawAddress RawAddress { get; set; }

        [DbField("KUNDEN", "ZHD")]
        public string AttentionOf { get; set; }

        [DbField("KUNDEN", "SUCHBEZEICHNUNG")]
        public string SearchCode { get; set; }

        [DbField("KUNDEN", "TELEFON")]
        public string PhoneNumber { get; set; }

        [DbField("KUNDEN", "TELEFAX")]
        public string FaxNumber { get; set; }

        [DbField("KUNDEN", "HANDY")]
        public string MobilePhoneNumber { get; set; }

        [DbField("KUNDEN", "EMAIL")]
        public string EmailAddress { get; set; }

        [DbField("KUNDEN", "BETRIEB")]
        public bool IsCompany { get; set; }

        [DbField("KUNDEN", "NEWSLETTER")]
        public bool? IsNewsletter { get; set; }

        [DbFieldSubClass]
        public VATID VATID { get; set; }

        [DbField("KUNDEN", "BAHNHOF")]
        public string Station { get; set; }

        [DbField("KUNDEN", "OENR")]
        public int? OUNumber { get; set; }

        [DbField("KUNDEN", "FREI1")]
        public string FreeDefaultValue1 { get; set; }

        [DbField("KUNDEN", "FREI2")]
        public string FreeDefaultValue2 { get; set; }

        [DbField("KUNDEN", "FREI3")]
        public string FreeDefaultValue3 { get; set; }

        [DbField("KUNDEN", "ATTRIBUT1")]
        public string Attribute1 { get; set; }

        [DbField("KUNDEN", "ATTRIBUT2")]
        public string Attribute2 { get; set; }

        [DbField("KUNDEN", "ATTRIBUT3")]
        public string Attribute3 { get; set; }

        [DbField("KUNDEN", "EXTERNER_TEXT")]
        public string ExternalText { get; set; }

        [DbField("KUNDEN", "SPRACHE")]
        public string Language { get; set; }

        /// <summary>The program the customer was created by (KUNDEN.ERSTELLPROGRAMM).</summary>
        [DbField("KUNDEN", "ERSTELLPROGRAMM")]
        public APType CreateProgram { get; set; }

        [DbField("KUNDEN", "UST_PFLICHT")]
        public bool? IsVATMandatory { get; set; }

        [DbField("KUNDEN", "EU_KUNDE")]
        public bool? IsEUCustomer { get; set; }

        [DbField("KUNDEN", "ANSPINX")]
        public long? ContactPersonIndex { get; set; }

        [DbField("KUNDEN", "PREISKLASSE")]
        public int? PriceClass { get; set; }

        [DbField("KUNDEN", "VERTRETER")]
        public long? SalesRepNumber { get; set; }

        [DbField("KUNDEN", "AKTIV")]
        public bool IsEnabled { get; set; }

        [DbFieldSubClass]
        public BankAccount BankAccount1 { get; set; }

        /// <summary>
        /// The kind of different address the customer's documents go to (KUNDEN.ABW_ADRESSE).
        /// </summary>
        public enum DifferentAddressType
        {
            None = 0,
            InvoiceAddress = 1,
            DeliveryAddress = 2
        }

        /// <summary>The kind of different address of the customer; null: none entered.</summary>
        [DbField("KUNDEN", "ABW_ADRESSE")]
        public DifferentAddressType? DifferentInvoiceAddress { get; set; }

        /// <summary>The number of the different address (customer or address number).</summary>
        [DbField("KUNDEN", "ABW_ADRESSNUMMER")]
        public long? DifferentInvoiceAddressNumber { get; set; }

        /// <summary>Whether documents take the terms of the different invoice address instead of the customer's.</summary>
        [DbField("KUNDEN", "KOND_ABW_ADRESSE")]
        public bool? ConditionsFromInvoice { get; set; }
    }
}
