/*
 * Exposes customer master-data operations as request/response service calls: reading customers and
 * dealers, creating and updating customers with their contact person, addresses, bank data, VAT
 * checks, profiling values, bonus points, vehicle data and return labels. Every public method
 * checks the request and its connection string, opens a DBConnect for that call alone, delegates
 * to Core or the LCFunctions master-data classes or runs SQL directly, sets a status on the
 * response and closes the connection in finally. CreateCustomer and UpdateCustomer run their steps
 * inside one ReadCommitted transaction that is committed at the end. Private helpers build search
 * codes, derive the VAT and EU flags, store uploaded files and insert vehicle rows on the caller's
 * open connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Web.Services.Protocols;
using WELROFEN.DBAccess;
using LC.Globals;
using LC.Globals.DTO;
using LC.Globals.Enumerations;
using LC.LCFunctions;
using LC.LCFunctions.MasterData.Addresses;
using LC.LCFunctions.MasterData.BonusCampaigns;
using LC.LCFunctions.MasterData.Banks;
using LC.LCFunctions.MasterData.ContactPersons;
using LC.LCFunctions.MasterData.Customers;
using LC.LCFunctions.MasterData.Customers.CustomerProfiling;
using LC.LCFunctions.MasterData.Customers.EdifactSettings;
using LC.LCFunctions.MasterData.ShippingTypes;
using LC.LCFunctions.MasterData.VAT;
using LC.LCFunctions.MasterData.VATIDs;
using LC.LCFunctions.Shipment;
using LC.LCFunctions.Shipment.ShippingAgencies;
using WELROFEN.SharedObjects;
using WELROFEN.SmartMethods;
using LCServiceBase;
using AddressInfo = LC.LCFunctions.Shipment.AddressInfo;
using RawAddress = LC.LCFunctions.MasterData.Addresses.RawAddress;
using SharedVatRegAddress = WELROFEN.SharedObjects.MasterData.VAT.VatRegAddress;
using VatRegValidation = WELROFEN.SharedObjects.MasterData.VAT.VatRegValidation;
using CustomerRawAddress = LC.LCFunctions.MasterData.Addresses.RawAddress;
using CustomerFunctions = LC.LCFunctions.MasterData.Customers.Customers;
using SystemSettings = LC.Globals.DTO.SystemSettings;
using System.ServiceModel;
namespace CyleDor.Shop
{
    /// <summary>
    /// Holds no fields, so calls share no in-memory state; the only shared state is the database
    /// reached through each request's connection string.
    /// </summary>
    public class Customers : ICustomers
    {
        /// <summary>
        /// Returns the customer list Core builds for the optional filter. Exceptions propagate to
        /// the caller, and the connection is closed in every case.
        /// </summary>
        public GetCustomersResponse GetCustomers(GetCustomersRequest request)
        {
            var response = new GetCustomersResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                // The filter object is handed to Core unchanged, so how a null filter is treated
                // is decided there.
                response.CustomerData = Core.GetCustomers(dbConn, request.Filter);
                response.SetStatus(ResponseStatusType.OK);
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Looks up a single customer, preferring the contact person route when one is given.
        /// </summary>
        public GetCustomerResponse GetCustomer(GetCustomerRequest request)
        {
            var response = new GetCustomerResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                // A supplied ContactPersonIndex wins: CustomerNumber is then ignored even if it is
                // also set.
                if (request.ContactPersonIndex.HasValue)
                {
                    response.CustomerData = Core.GetCustomerByContactPerson(dbConn,
                        request.ContactPersonIndex.Value);
                }
                else
                {
                    response.CustomerData = Core.GetCustomer(dbConn, request.CustomerNumber);
                }
                response.SetStatus(ResponseStatusType.OK);
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Collects customer indices from two queries: all customers matching the filter, then
        /// customers that have at least one contact person with a first or last name and match the
        /// same filter. The second list is appended to the first.
        /// </summary>
        public GetCustomerIndicesResponse GetCustomerIndices(GetCustomerIndicesRequest request)
        {
            var response = new GetCustomerIndicesResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                // Without a filter, or when the filter yields an empty condition, the query
                // returns every customer index.
                var customerSql = "SELECT inx FROM kunden";
                if (request.Filter != null)
                {
                    // The connection is passed by ref so the filter can work with the same
                    // connection while building its condition.
                    var condition = request.Filter.GetWhereCondition(ref dbConn);
                    if (!String.IsNullOrEmpty(condition)) customerSql += " WHERE " + condition;
                }
                // The timestamp is taken before either query runs, so it is never later than the
                // moment the data was read.
                response.LastEditDateProcessed = DateTime.Now;
                var customerTable = dbConn.FillTable(customerSql);
                if (customerTable != null)
                {
                    var customerIndices = new List<long>();
                    foreach (DataRow customerRow in customerTable.Rows)
                    {
                        // Rows whose INX cannot be parsed as a number are skipped rather than
                        // failing the call.
                        var customerIndex = Converter.ParseLongN(customerRow["INX"]);
                        if (customerIndex.HasValue) customerIndices.Add(customerIndex.Value);
                    }
                    response.CustomerIndices = customerIndices;
                }
                // The join keeps only contact persons with a first name or a last name; DISTINCT
                // keeps one row per customer even when several contact persons match.
                var contactPersonSql = @"SELECT DISTINCT k.inx FROM kunden k, ansprechpartner a " +
                    "WHERE k.nummer = a.kundennummer AND (a.vorname IS NOT NULL OR a.name IS NOT NULL)";
                if (request.Filter != null)
                {
                    // This overload receives the aliases k and a, matching the aliases used in the
                    // query above.
                    var condition = request.Filter.GetWhereCondition(ref dbConn, "k", "a");
                    if (!String.IsNullOrEmpty(condition)) contactPersonSql += " AND " + condition;
                }
                var contactPersonTable = dbConn.FillTable(contactPersonSql);
                if (contactPersonTable != null)
                {
                    var customerIndices = new List<long>();
                    foreach (DataRow customerRow in contactPersonTable.Rows)
                    {
                        var customerIndex = Converter.ParseLongN(customerRow["INX"]);
                        // The Contains check removes repeats only within this second result; it
                        // does not look at the indices already collected by the first query.
                        if (customerIndex.HasValue && !customerIndices.Contains(customerIndex.Value)) customerIndices.Add(customerIndex.Value);
                    }
                    // AddRange appends to the list set by the first query, so a customer found by
                    // both queries appears twice.
                    response.CustomerIndices.AddRange(customerIndices);
                }
                response.SetStatus(ResponseStatusType.OK);
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Creates a customer from flat request data, then optionally uploads files, creates a
        /// default contact person with an optional vehicle entry, and always creates an EDIFACT
        /// setting. All database steps share one transaction that is committed only when the
        /// customer itself was created; otherwise the response keeps its initial status.
        /// </summary>
        public CreateCustomerResponse CreateCustomer(CreateCustomerRequest request)
        {
            var response = new CreateCustomerResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                // The transaction spans customer, files, contact person, vehicle and EDIFACT rows
                // so they are committed together.
                dbConn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                var systemSettings = Core.GetSystemSettings(dbConn);
                var country = Core.GetCountryCode(dbConn, request.CountryCode);
                string salutation = null;
                // Only Male and Female get a salutation ("Herr" or "Frau"); any other gender
                // leaves it null.
                switch (request.Gender)
                {
                    case CustomerGenderType.Male:
                        salutation = "Herr";
                        break;
                    case CustomerGenderType.Female:
                        salutation = "Frau";
                        break;
                }
                // A person's Name1 is "first last", or "last first" when
                // CustomerRapidCreationName1 is set; for a company with a name it is replaced
                // below.
                var companyName = request.Firstname + " " + request.Lastname;
                if (systemSettings.Customers.CustomerRapidCreationName1)
                    companyName = request.Lastname + " " + request.Firstname;
                var name2 = string.Empty;
                var attentionOf = string.Empty;
                // A company without a CompanyName is stored under the person-name form built
                // above.
                if (request.IsCompany && !string.IsNullOrEmpty(request.CompanyName))
                {
                    companyName = request.CompanyName;
                    if (!string.IsNullOrWhiteSpace(request.Name2))
                    {
                        name2 = request.Name2;
                    }
                    else
                    {
                        // An explicit Name2 is used as is; otherwise a company name longer than 40
                        // characters is split. Example: a 45-character name whose last space in
                        // the first 40 characters is at index 35 gives Name1 = characters 0 to 34
                        // and Name2 = characters 36 to 44; the space itself goes into neither
                        // part.
                        if (request.CompanyName.Length > 40)
                        {
                            var spaceIndex = request.CompanyName.Substring(0, 40).LastIndexOf(' ');
                            // With no space in the first 40 characters the split happens at
                            // position 40.
                            if (spaceIndex < 0)
                                spaceIndex = 40;
                            companyName = request.CompanyName.Substring(0, spaceIndex);
                            name2 = request.CompanyName.Substring(spaceIndex + 1, request.CompanyName.Length - spaceIndex - 1);
                        }
                    }
                }
                // A caller-supplied search code is kept; otherwise one is built from name, city
                // and system settings.
                var searchCode = request.SearchCode;
                if (string.IsNullOrEmpty(searchCode))
                    searchCode = CreateSearchCode(request.IsCompany, companyName, request.City, request.Lastname, request.Firstname, systemSettings);
                var customer = new Customer();
                customer.RawAddress = new RawAddress();
                // Each value is cut to its column length before storing; Name1's limit of 40
                // matches the split rule above.
                customer.RawAddress.City = Converter.StringCut(request.City, 30);
                customer.RawAddress.CountryCode = Converter.StringCut(country, 3);
                customer.RawAddress.Name1 = Converter.StringCut(companyName, 40);
                customer.RawAddress.Name2 = Converter.StringCut(name2, 248);
                customer.RawAddress.Street = Converter.StringCut(request.Street, 248);
                customer.RawAddress.PostCode = Converter.StringCut(request.PostCode, 10);
                customer.AttentionOf = Converter.StringCut(attentionOf, 110);
                customer.SearchCode = Converter.StringCut(searchCode, 30);
                customer.PhoneNumber = Converter.StringCut(request.PhoneNumber, 40);
                customer.FaxNumber = Converter.StringCut(request.FaxNumber, 40);
                customer.MobilePhoneNumber = Converter.StringCut(request.MobilePhoneNumber, 40);
                customer.IsCompany = request.IsCompany;
                // The newsletter flag is only touched when the caller sets
                // SetIsNewsletterRequired, so a plain false in IsNewsletterRequired is otherwise
                // not applied.
                if (request.SetIsNewsletterRequired)
                    customer.IsNewsletter = request.IsNewsletterRequired;
                customer.EmailAddress = Converter.StringCut(request.EMailAddress, 80);
                customer.VATID = new VATID();
                customer.VATID.VATIDCode = Converter.StringCut(request.VATCode, 20);
                customer.VATID.VATIDCountry = Converter.StringCut(request.VATCountry, 4);
                customer.Station = Converter.StringCut(request.Station, 45);
                customer.OUNumber = request.OUNumber;
                customer.FreeDefaultValue1 = request.Free1;
                customer.FreeDefaultValue2 = request.Free2;
                customer.FreeDefaultValue3 = request.Free3;
                customer.Attribute1 = request.Attribute1;
                customer.Attribute2 = request.Attribute2;
                customer.Attribute3 = request.Attribute3;
                customer.ExternalText = request.ExternalText;
                // Without a language ISO code the customer's language stays at whatever Customer
                // starts with.
                if (!string.IsNullOrWhiteSpace(request.LanguageISOCode))
                    customer.Language = Core.GetLanguageCode(dbConn, request.LanguageISOCode);
                // Runs after the address and VAT ID are filled, because the VAT and EU flags are
                // derived from the country code and VAT ID.
                SetCustomerType(dbConn, ref customer, request.OUNumber);
                customer.CreateProgram = APType.CP_GUI;
                long customerNumber;
                // Returns false without throwing when the customer is not created; in that case
                // nothing below runs, no commit happens and the status stays unset.
                if (CustomerFunctions.CreateCustomer(dbConn, systemSettings: systemSettings, customer: customer, customerNumber: out customerNumber, companyProfile: true))
                {
                    var customerIndex = CustomerFunctions.GetCustomerIndex(dbConn, customerNumber);
                    // Files are only stored when the new customer's index could be read back.
                    if (customerIndex.HasValue && request.CustomerFiles.HasValues())
                    {
                        foreach (var customerFile in request.CustomerFiles)
                        {
                            var fileName = customerFile.Key;
                            // Only the file name part is kept from the dictionary key:
                            // "C:\tmp\a.pdf" or "x/y/a.pdf" becomes "a.pdf".
                            var lastIndex = fileName.LastIndexOfAny(new[] { '\\', '/' });
                            fileName = fileName.Substring(lastIndex + 1);
                            UploadFile(dbConn, customerIndex.Value, fileName, customerFile.Value);
                        }
                    }
                    response.CustomerNumber = customerNumber;
                    response.SetStatus(ResponseStatusType.OK);
                    // A contact person is created unless the NoContactPerson option flag is
                    // present; the status is already OK before this step.
                    if (!request.Options.HasFlag(CreateCustomerOptions.NoContactPerson))
                    {
                        var person = new ContactPerson();
                        person.AcademicDegree = Converter.StringCut(request.AcademicDegree, 30);
                        person.CustomerNumber = customerNumber;
                        person.EmailAddress = Converter.StringCut(request.EMailAddress, 80);
                        person.FaxNumber = Converter.StringCut(request.FaxNumber, 40);
                        person.Firstname = Converter.StringCut(request.Firstname, 30);
                        // Company maps to Sir, Male to Men, Female to Women, anything else to
                        // NO_GENDER; the same mapping is repeated in UpdateCustomer.
                        switch (request.Gender)
                        {
                            case CustomerGenderType.Company:
                                person.Gender = ContactPerson.GenderType.Sir;
                                break;
                            case CustomerGenderType.Male:
                                person.Gender = ContactPerson.GenderType.Men;
                                break;
                            case CustomerGenderType.Female:
                                person.Gender = ContactPerson.GenderType.Women;
                                break;
                            default:
                                person.Gender = ContactPerson.GenderType.NO_GENDER;
                                break;
                        }
                        person.IsMailingLocked = false;
                        if (request.SetIsNewsletterRequired)
                            person.IsNewsletterEnabled = request.IsNewsletterRequired;
                        person.Lastname = Converter.StringCut(request.Lastname, 50);
                        person.MobilePhoneNumber = Converter.StringCut(request.MobilePhoneNumber, 25);
                        person.PhoneNumber = Converter.StringCut(request.PhoneNumber, 25);
                        person.Salutation = Converter.StringCut(salutation, 50);
                        person.SearchCode = Converter.StringCut(request.Lastname, 30);
                        person.DateOfBirth = request.DateOfBirth;
                        // The contact person's own address is only filled when
                        // ContactPersonAddress is given; its country code is resolved the same way
                        // as the customer's.
                        if (request.ContactPersonAddress != null)
                        {
                            var personCountry = Core.GetCountryCode(dbConn, request.ContactPersonAddress.CountryCode);
                            person.PostCode = Converter.StringCut(request.ContactPersonAddress.PostCode, 10);
                            person.Street = Converter.StringCut(request.ContactPersonAddress.Street, 60);
                            person.City = Converter.StringCut(request.ContactPersonAddress.City, 30);
                            person.CountryCode = Converter.StringCut(personCountry, 3);
                        }
                        long personNumber;
                        ContactPersons.ContactPersonCreateStatus status;
                        // On success the new contact person becomes the customer's default and its
                        // index is returned in the response.
                        if (ContactPersons.CreateContactPerson(dbConn, systemSettings, person,
                            out personNumber, out status, companyProfile: true))
                        {
                            response.ContactPersonIndex = personNumber;
                            CustomerFunctions.SetDefaultContactPerson(dbConn, response.CustomerNumber, personNumber);
                            // A license plate also links the CSI login to the customer number and
                            // records the vehicle for this contact person.
                            if (!string.IsNullOrWhiteSpace(request.LicensePlate))
                            {
                                CustomerFunctions.SetCSILoginToCustomerNumber(dbConn, response.CustomerNumber);
                                // Any exception from the vehicle insert is swallowed, so a failed
                                // vehicle row does not stop the customer creation or the commit.
                                try
                                {
                                    InsertLicensePlateAndVehicleData(dbConn, response.CustomerNumber, personNumber,
                                        request.LicensePlate, request.VehicleBrand, request.VehicleType);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    // The EDIFACT setting is always created for a new customer, with invoice
                    // export off and the two aviso flags taken from the request.
                    var edifactSetting = new EdifactSetting();
                    edifactSetting.ExportInvoice = false;
                    edifactSetting.CustomerNumber = customerNumber;
                    edifactSetting.NoEmailAviso = request.NoEmailAviso;
                    edifactSetting.NoTelephonicalAviso = request.NoTelephonicAviso;
                    EdifactSettings.CreateEdifactSetting(dbConn, edifactSetting);
                    dbConn.Commit();
                }
            }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Updates an existing customer and its contact person in one transaction. When the given
        /// contact person no longer matches the customer's stored name data, the customer's
        /// personal data and possibly its address are left alone. The EDIFACT aviso flags are
        /// created or updated, and the status is OK only when the customer update and any contact
        /// person update succeeded.
        /// </summary>
        public UpdateCustomerResponse UpdateCustomer(UpdateCustomerRequest request)
        {
            var response = new UpdateCustomerResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            // Zero and negative numbers are rejected before any connection is opened.
            if (request.CustomerNumber <= 0) throw new ArgumentException("Customer number cannot be equal or less than 0", "request.CustomerNumber");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                dbConn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                var systemSettings = Core.GetSystemSettings(dbConn);
                // For an unknown customer the CustomerNotFound status is set and the whole update
                // block is skipped, so the transaction is not committed.
                var exists = CustomerFunctions.CustomerExists(dbConn, request.CustomerNumber);
                if (!exists)
                    response.SetStatus(ResponseStatusType.CustomerNotFound, request.CustomerNumber.ToString());
                if (exists)
                {
                    var country = Core.GetCountryCode(dbConn, request.CountryCode);
                    string salutation = null;
                    switch (request.Gender)
                    {
                        case CustomerGenderType.Male:
                            salutation = "Herr";
                            break;
                        case CustomerGenderType.Female:
                            salutation = "Frau";
                            break;
                    }
                    // persData controls names, phone, fax, e-mail and newsletter; addrData
                    // controls street, country, post code and city. Both start true and are
                    // cleared only by the contact person comparison below.
                    var persData = true;
                    var addrData = true;
                    var updated = false;
                    ContactPerson contactPerson = null;
                    var customer = CustomerFunctions.GetCustomer(dbConn, request.CustomerNumber);
                    // An index that finds no contact person leaves contactPerson null, which later
                    // means a new one is built but not created.
                    if (request.ContactPersonIndex.HasValue)
                        contactPerson = ContactPersons.GetContactPerson(dbConn, request.ContactPersonIndex.Value);
                    if (customer != null && contactPerson != null)
                    {
                        string contactSalutation = null;
                        switch (contactPerson.Gender)
                        {
                            case ContactPerson.GenderType.Men:
                                contactSalutation = "Herr";
                                break;
                            case ContactPerson.GenderType.Women:
                                contactSalutation = "Frau";
                                break;
                        }
                        // Rebuilds the Name1 and AttentionOf the customer would have if it were
                        // derived from this contact person, using the same name order setting as
                        // creation.
                        var companyName = contactPerson.Firstname + " " + contactPerson.Lastname;
                        if (systemSettings.Customers.CustomerRapidCreationName1)
                            companyName = contactPerson.Lastname + " " + contactPerson.Firstname;
                        var attentionOf = string.Empty;
                        // AttentionOf is only expected for the Sir gender; contactSalutation is
                        // null for Sir, so the string starts with a space.
                        if (contactPerson.Gender == ContactPerson.GenderType.Sir)
                            attentionOf = contactSalutation + " " + contactPerson.Firstname + " " + contactPerson.Lastname;
                        // Only when both Name1 and AttentionOf differ from the derived values is
                        // the customer treated as having its own data: persData is cleared, and
                        // addrData too unless AlwaysUpdateCustomerAddressData is set.
                        if ((customer.RawAddress != null) && (customer.RawAddress.Name1 != companyName && customer.AttentionOf != attentionOf))
                        {
                            persData = false;
                            if (!request.AlwaysUpdateCustomerAddressData)
                                addrData = false;
                        }
                    }
                    if (customer != null)
                    {
                        // A company request with a CompanyName updates the names even when
                        // persData was cleared; && binds tighter than ||.
                        if (persData || request.IsCompany && !string.IsNullOrEmpty(request.CompanyName))
                        {
                            var companyName = request.Firstname + " " + request.Lastname;
                            if (systemSettings.Customers.CustomerRapidCreationName1)
                                companyName = request.Lastname + " " + request.Firstname;
                            var name2 = string.Empty;
                            var attentionOf = string.Empty;
                            if (request.IsCompany && !string.IsNullOrEmpty(request.CompanyName))
                            {
                                companyName = request.CompanyName;
                                // With IsName2Updated the given Name2 replaces the stored one, and
                                // a blank value clears it.
                                if (request.IsName2Updated)
                                {
                                    name2 = !string.IsNullOrWhiteSpace(request.Name2) ? request.Name2 : string.Empty;
                                }
                                else
                                {
                                    // Without IsName2Updated a long company name is split at the
                                    // last space in its first 40 characters, as in CreateCustomer;
                                    // a short one keeps the stored Name2.
                                    if (request.CompanyName.Length > 40)
                                    {
                                        var spaceIndex = request.CompanyName.Substring(0, 40).LastIndexOf(' ');
                                        if (spaceIndex < 0)
                                            spaceIndex = 40;
                                        companyName = request.CompanyName.Substring(0, spaceIndex);
                                        name2 = request.CompanyName.Substring(spaceIndex + 1, request.CompanyName.Length - spaceIndex - 1);
                                    }
                                    else
                                    {
                                        name2 = customer.RawAddress.Name2;
                                    }
                                }
                            }
                            var searchCode = request.SearchCode;
                            if (string.IsNullOrEmpty(searchCode))
                                searchCode = CreateSearchCode(request.IsCompany, companyName, request.City, request.Lastname, request.Firstname, systemSettings);
                            customer.RawAddress.Name1 = Converter.StringCut(companyName, 40);
                            customer.RawAddress.Name2 = Converter.StringCut(name2, 248);
                            // attentionOf is never filled in this block, so for a company
                            // AttentionOf is set to an empty string.
                            if (request.IsCompany)
                            {
                                customer.AttentionOf = Converter.StringCut(attentionOf, 110);
                            }
                            // The computed search code is only stored when
                            // UpdateCustomerSearchCode is set.
                            if (request.UpdateCustomerSearchCode)
                            {
                                customer.SearchCode = Converter.StringCut(searchCode, 30);
                            }
                            customer.IsCompany = request.IsCompany;
                        }
                        // Station, VAT ID and OU number are written regardless of persData and
                        // addrData.
                        customer.Number = request.CustomerNumber;
                        customer.Station = Converter.StringCut(request.Station, 45);
                        customer.VATID.VATIDCode = Converter.StringCut(request.VATCode, 20);
                        customer.VATID.VATIDCountry = Converter.StringCut(request.VATCountry, 4);
                        customer.OUNumber = request.OUNumber;
                        // A blank ExternalText keeps the stored text instead of clearing it.
                        if (!string.IsNullOrWhiteSpace(request.ExternalText))
                            customer.ExternalText = request.ExternalText;
                        if (addrData)
                        {
                            customer.RawAddress.Street = Converter.StringCut(request.Street, 248);
                            customer.RawAddress.CountryCode = Converter.StringCut(country, 3);
                            customer.RawAddress.PostCode = Converter.StringCut(request.PostCode, 10);
                            customer.RawAddress.City = Converter.StringCut(request.City, 30);
                        }
                        if (persData)
                        {
                            customer.PhoneNumber = Converter.StringCut(request.PhoneNumber, 40);
                            customer.FaxNumber = Converter.StringCut(request.FaxNumber, 40);
                            customer.MobilePhoneNumber = Converter.StringCut(request.MobilePhoneNumber, 40);
                            if (request.SetIsNewsletterRequired)
                                customer.IsNewsletter = request.IsNewsletterRequired;
                            customer.EmailAddress = Converter.StringCut(request.EMailAddress, 80);
                        }
                        // Recomputed after the address may have changed, so the VAT and EU flags
                        // follow the new country.
                        SetCustomerType(dbConn, ref customer, request.OUNumber);
                        // Attributes and free default values are only replaced when
                        // UpdateFreeTextsAndAttributes is set; otherwise the stored values stay.
                        if (request.UpdateFreeTextsAndAttributes)
                        {
                            customer.Attribute1 = request.Attribute1;
                            customer.Attribute2 = request.Attribute2;
                            customer.Attribute3 = request.Attribute3;
                            customer.FreeDefaultValue1 = request.Free1;
                            customer.FreeDefaultValue2 = request.Free2;
                            customer.FreeDefaultValue3 = request.Free3;
                        }
                        // Its result is the main input of the final status.
                        updated = CustomerFunctions.UpdateCustomer(dbConn, systemSettings, customer,
                            updateRelatedTablesWitName1: true, companyProfile: true);
                    }
                    // From here the contact person is always overwritten with request data, even
                    // when persData was cleared for the customer.
                    if (contactPerson == null)
                        contactPerson = new ContactPerson();
                    contactPerson.AcademicDegree = Converter.StringCut(request.AcademicDegree, 30);
                    contactPerson.CustomerNumber = request.CustomerNumber;
                    contactPerson.EmailAddress = Converter.StringCut(request.EMailAddress, 80);
                    contactPerson.FaxNumber = Converter.StringCut(request.FaxNumber, 40);
                    contactPerson.Firstname = Converter.StringCut(request.Firstname, 30);
                    switch (request.Gender)
                    {
                        case CustomerGenderType.Company:
                            contactPerson.Gender = ContactPerson.GenderType.Sir;
                            break;
                        case CustomerGenderType.Male:
                            contactPerson.Gender = ContactPerson.GenderType.Men;
                            break;
                        case CustomerGenderType.Female:
                            contactPerson.Gender = ContactPerson.GenderType.Women;
                            break;
                        default:
                            contactPerson.Gender = ContactPerson.GenderType.NO_GENDER;
                            break;
                    }
                    // Keeps a stored mailing lock and turns a missing value into its default.
                    contactPerson.IsMailingLocked = contactPerson.IsMailingLocked.GetValueOrDefault();
                    if (request.SetIsNewsletterRequired)
                        contactPerson.IsNewsletterEnabled = request.IsNewsletterRequired;
                    contactPerson.Lastname = Converter.StringCut(request.Lastname, 50);
                    contactPerson.MobilePhoneNumber = Converter.StringCut(request.MobilePhoneNumber, 25);
                    contactPerson.PhoneNumber = Converter.StringCut(request.PhoneNumber, 25);
                    contactPerson.Salutation = Converter.StringCut(salutation, 50);
                    contactPerson.SearchCode = Converter.StringCut(request.Lastname, 30);
                    contactPerson.DateOfBirth = request.DateOfBirth;
                    if (request.ContactPersonAddress != null)
                    {
                        var contactCountry = Core.GetCountryCode(dbConn, request.ContactPersonAddress.CountryCode);
                        contactPerson.PostCode = Converter.StringCut(request.ContactPersonAddress.PostCode, 10);
                        contactPerson.Street = Converter.StringCut(request.ContactPersonAddress.Street, 60);
                        contactPerson.City = Converter.StringCut(request.ContactPersonAddress.City, 30);
                        contactPerson.CountryCode = Converter.StringCut(contactCountry, 3);
                    }
                    // An existing contact person is updated and a failed update turns the status
                    // into Error; a new one is only created when no index was supplied.
                    if (contactPerson.Index.HasValue)
                    {
                        if (ContactPersons.UpdateContactPerson(dbConn, systemSettings, contactPerson,
                            true, false)) response.ContactPersonIndex = contactPerson.Index.Value;
                        else updated = false;
                    }
                    else
                    {
                        // When an index was supplied but not found, no contact person is created
                        // and the response carries no contact person index.
                        if (request.ContactPersonIndex == null)
                        {
                            // Anlegen des Ansprechpartners nur möglich, wenn keine Kennung angegeben wurde.
                            long personNumber;
                            ContactPersons.ContactPersonCreateStatus status;
                            if (ContactPersons.CreateContactPerson(dbConn, systemSettings, contactPerson,
                                out personNumber, out status, companyProfile: true)) response.ContactPersonIndex = personNumber;
                        }
                    }
                    // The default contact person is written again only when the processed contact
                    // person's index equals the customer's stored default.
                    if (contactPerson.Index == customer.ContactPersonIndex)
                        CustomerFunctions.SetDefaultContactPerson(dbConn, request.CustomerNumber,
                            response.ContactPersonIndex);

                    // Creates the EDIFACT setting with invoice export off when none exists; an
                    // existing one only gets its two aviso flags replaced.
                    var edifactSetting = EdifactSettings.GetEdifactSetting(dbConn, request.CustomerNumber);
                    if (edifactSetting == null)
                    {
                        edifactSetting = new EdifactSetting();
                        edifactSetting.ExportInvoice = false;
                        edifactSetting.CustomerNumber = request.CustomerNumber;
                        edifactSetting.NoEmailAviso = request.NoEmailAviso;
                        edifactSetting.NoTelephonicalAviso = request.NoTelephonicAviso;
                        EdifactSettings.CreateEdifactSetting(dbConn, edifactSetting);
                    }
                    else
                    {
                        edifactSetting.NoEmailAviso = request.NoEmailAviso;
                        edifactSetting.NoTelephonicalAviso = request.NoTelephonicAviso;
                        EdifactSettings.UpdateEdifactSetting(dbConn, edifactSetting);
                    }
                    // A failed contact person creation does not affect this status.
                    response.SetStatus(updated ? ResponseStatusType.OK : ResponseStatusType.Error);
                    // Commit runs whatever status was chosen above.
                    dbConn.Commit();
                }
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Adds an address to a customer and returns its number; on failure the status stays unset
        /// and no number is returned.
        /// </summary>
        public CreateAddressResponse CreateAddress(CreateAddressRequest request)
        {
            var response = new CreateAddressResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            if (request.Address == null) throw new ArgumentNullException("request.Address");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                long addressNumber;
                // The same Core call as UpdateAddress; whether it adds or updates is decided by
                // Core from the address data.
                if (Core.AddOrUpdateCustomerAddress(dbConn, request.CustomerNumber, request.Address, out addressNumber))
                {
                    response.AddressNumber = addressNumber;
                    response.SetStatus(ResponseStatusType.OK);
                }
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Stores a changed customer address through the same Core call as CreateAddress, without
        /// returning the number.
        /// </summary>
        public UpdateAddressResponse UpdateAddress(UpdateAddressRequest request)
        {
            var response = new UpdateAddressResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            if (request.Address == null) throw new ArgumentNullException("request.Address");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                long addressNumber;
                if (Core.AddOrUpdateCustomerAddress(dbConn, request.CustomerNumber, request.Address, out addressNumber))
                {
                    response.SetStatus(ResponseStatusType.OK);
                }
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Removes one address by number; the status becomes OK only when Core reports success.
        /// </summary>
        public DeleteAddressResponse DeleteAddress(DeleteAddressRequest request)
        {
            var response = new DeleteAddressResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                if (Core.DeleteCustomerAddress(dbConn, request.AddressNumber))
                    response.SetStatus(ResponseStatusType.OK);
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Returns IBAN, BIC and SEPA mandate data of the customer's first bank account, plus
        /// whether the IBAN may be changed.
        /// </summary>
        public GetBankAccountResponse GetBankAccount(GetBankAccountRequest request)
        {
            var response = new GetBankAccountResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                var customer = CustomerFunctions.GetCustomer(dbConn, request.CustomerNumber);
                if (customer != null)
                {
                    // Without a first bank account changing is reported as allowed; with one, the
                    // answer comes from BankAccounts.
                    response.IsChangingAllowed = true;
                    if (customer.BankAccount1 != null)
                    {
                        response.IBAN = customer.BankAccount1.IBAN;
                        response.BIC = customer.BankAccount1.Swift;
                        response.MandateId = customer.BankAccount1.MandateNumber;
                        response.MandateSignatureDate = customer.BankAccount1.MandateDate;
                        response.IsChangingAllowed = BankAccounts.IsIBANChangingAllowed(dbConn,
                            request.CustomerNumber);
                    }
                    response.SetStatus(ResponseStatusType.OK);
                }
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Replaces IBAN and BIC of the customer's first bank account when BankAccounts allows an
        /// IBAN change for this customer.
        /// </summary>
        public SetBankAccountResponse SetBankAccount(SetBankAccountRequest request)
        {
            var response = new SetBankAccountResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                var systemSettings = Core.GetSystemSettings(dbConn);
                var customer = CustomerFunctions.GetCustomer(dbConn, request.CustomerNumber);
                // An unknown customer or a refused change leaves the status unset.
                if (customer != null && BankAccounts.IsIBANChangingAllowed(dbConn, request.CustomerNumber))
                {
                    // Spaces and hyphens are removed before cutting to 40 and 15 characters: "AB12
                    // 3456-78" becomes "AB12345678".
                    customer.BankAccount1.IBAN = Converter.StringCut(request.IBAN.Replace(" ", string.Empty).Replace("-", string.Empty), 40);
                    customer.BankAccount1.Swift = Converter.StringCut(request.BIC.Replace(" ", string.Empty).Replace("-", string.Empty), 15);
                    if (CustomerFunctions.UpdateCustomer(dbConn, systemSettings, customer,
                        updateRelatedTablesWitName1: true, companyProfile: true))
                        response.SetStatus(ResponseStatusType.OK);
                }
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Passes the caller's where clause and assortment criterion to Core unchanged.
        /// </summary>
        public GetDealersResponse GetDealers(GetDealersRequest request)
        {
            var response = new GetDealersResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                response.DealerData = Core.GetDealers(dbConn, request.WhereClause, request.AssortmentCriterion);
                response.SetStatus(ResponseStatusType.OK);
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Returns the values of one dealer assortment criterion; UseDefaultValues is passed
        /// through to Core.
        /// </summary>
        public GetDealerAssortmentValuesResponse GetDealerAssortmentValues(GetDealerAssortmentValuesRequest request)
        {
            var response = new GetDealerAssortmentValuesResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                response.DealerAssortmentValuesData = Core.GetDealerAssortmentValues(dbConn, request.AssortmentCriterion, request.UseDefaultValues);
                response.SetStatus(ResponseStatusType.OK);
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Finds an agent first by customer number, then by agent code if the first lookup gave no
        /// agent ID. The status is OK even when neither lookup finds anything.
        /// </summary>
        public GetAgentResponse GetAgent(GetAgentRequest request)
        {
            var response = new GetAgentResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                long? agentid;
                long? agentnumber;
                string agentname;
                if (request.CustomerNumber.HasValue)
                {
                    Core.GetAgent(dbConn, request.CustomerNumber.Value, out agentid, out agentnumber, out agentname);
                    response.AgentID = agentid;
                    response.AgentName = agentname;
                    response.AgentNumber = agentnumber;
                }
                // The code lookup also runs when no customer number was given, and its results
                // overwrite the response fields.
                if (!response.AgentID.HasValue && !string.IsNullOrWhiteSpace(request.AgentCode))
                {
                    Core.GetAgent(dbConn, request.AgentCode, out agentid, out agentnumber, out agentname);
                    response.AgentID = agentid;
                    response.AgentName = agentname;
                    response.AgentNumber = agentnumber;
                }
                response.SetStatus(ResponseStatusType.OK);
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Reads user default values stored under the fixed code 69 and returns them as a map from
        /// KZ to BEZEICHNUNG.
        /// </summary>
        public GetVehicleTypesResponse GetVehicleTypes(GetVehicleTypesRequest request)
        {
            var response = new GetVehicleTypesResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                var query = "SELECT * FROM vorgabewerte_user WHERE code = :code";
                dbConn.CreateCommand();
                // The parameter is bound to a fresh command created just before.
                dbConn.AddParameter("code", GarletixDBType.Number, 69);
                var data = dbConn.FillTable(query);
                if (data.HasValues())
                {
                    response.VehicleTypes = new Dictionary<string, string>();
                    foreach (DataRow row in data.Rows)
                    {
                        var text = Converter.ParseString(row["BEZEICHNUNG"]);
                        var key = Converter.ParseString(row["KZ"]);
                        // A blank BEZEICHNUNG falls back to the key, so every entry has display
                        // text.
                        if (string.IsNullOrEmpty(text))
                        {
                            text = key;
                        }
                        // Dictionary.Add throws on a repeated KZ value, which ends the call with
                        // an exception.
                        response.VehicleTypes.Add(key, text);
                    }
                }
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Returns the distinct non-empty values of a brand column of geraete, sorted by the
        /// database. The column defaults to geraet and can be chosen by the caller.
        /// </summary>
        public GetVehicleBrandsResponse GetVehicleBrands(GetVehicleBrandsRequest request)
        {
            var response = new GetVehicleBrandsResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                var column = "geraet";
                if (!string.IsNullOrWhiteSpace(request.BrandColumn))
                {
                    column = request.BrandColumn;
                }
                // The column name is inserted into the SQL text, so it must be a plain identifier:
                // letters, digits and underscores, not starting with a digit. "geraet" passes;
                // "geraet; x" or "brand name" throw.
                if (!Regex.IsMatch(column, @"^[A-Za-z_][A-Za-z0-9_]*$"))
                    throw new ArgumentException("Invalid brand column", "request.BrandColumn");
                var query = String.Format("SELECT DISTINCT {0} FROM geraete WHERE {0} IS NOT NULL ORDER BY {0}", column);
                dbConn.CreateCommand();
                var data = dbConn.FillTable(query);
                if (data != null && data.Rows.Count > 0)
                {
                    var vehicleBrands = new List<string>();
                    foreach (DataRow row in data.Rows)
                    {
                        // The row is read by the same column name; the Contains check drops
                        // repeats that differ only in ways ToString does not show.
                        var vehicleBrand = row[column].ToString();
                        if (!String.IsNullOrEmpty(vehicleBrand) && !vehicleBrands.Contains(vehicleBrand))
                        {
                            vehicleBrands.Add(vehicleBrand);
                        }
                    }
                    response.VehicleBrands = vehicleBrands;
                }
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Reports whether at least one geraete row has exactly this license plate number.
        /// </summary>
        public LicensePlateExistsResponse LicensePlateExists(LicensePlateExistsRequest request)
        {
            var response = new LicensePlateExistsResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                var query = "SELECT COUNT(*) FROM geraete WHERE geraet_nr = :geraet_nr";
                dbConn.CreateCommand();
                dbConn.AddParameter("geraet_nr", GarletixDBType.Varchar, request.LicensePlate);
                // COUNT is parsed to a number; any count above zero means the plate exists.
                response.Exists = Converter.ParseLong(dbConn.ExecuteScalar(query)) > 0;
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Checks a VAT registration number, optionally against a company address, and returns the
        /// validation result, any address returned by the check and a message. With a customer
        /// number the customer's VAT check date is set on a valid result and cleared on an invalid
        /// one. SOAP failures and GarletixExceptions become response fields; other exceptions
        /// propagate.
        /// </summary>
        public IsVatRegNumberValidResponse IsVatRegNumberValid(IsVatRegNumberValidRequest request)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            var response = new IsVatRegNumberValidResponse();
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                var systemSettings = Core.GetSystemSettings(dbConn);
                // Stays null when no company address is given, so only the number itself is
                // checked.
                VatRegAddress vatRegAddress = null;
                if (request.CompanyAddress != null)
                {
                    vatRegAddress = new VatRegAddress()
                    {
                        Name = request.CompanyAddress.Name,
                        Street = request.CompanyAddress.Street,
                        PostalCode = request.CompanyAddress.PostalCode,
                        City = request.CompanyAddress.City
                    };
                }
                // The request qualifier is converted to the library's enum by ConvertEnum before
                // the call.
                var result = VAT.IsVatRegNumberValid(dbConn, systemSettings, request.VatRegNumber, request.VatRegNumberQualifier.ConvertEnum<VatRegRequestQualifier>(), request.OrgUnit, vatRegAddress);
                if (result != null)
                {
                    response.Validation = result.Validation.ConvertEnum<VatRegValidation>();
                    if (request.CustomerNumber.HasValue)
                    {
                        // Results other than IsValid and IsInvalid leave the stored check date
                        // unchanged.
                        switch (response.Validation)
                        {
                            case VatRegValidation.IsValid:
                                VAT.UpdateVatCheckDate(dbConn, request.CustomerNumber.Value, DateTime.Now);
                                break;
                            case VatRegValidation.IsInvalid:
                                VAT.UpdateVatCheckDate(dbConn, request.CustomerNumber.Value, null);
                                break;
                        }
                    }
                    // Returned address data is copied into the shared DTO together with its
                    // combined form.
                    if (result.CompanyAddress != null)
                    {
                        response.CompanyAddress = new SharedVatRegAddress()
                        {
                            Name = result.CompanyAddress.Name,
                            Street = result.CompanyAddress.Street,
                            PostalCode = result.CompanyAddress.PostalCode,
                            City = result.CompanyAddress.City,
                            CombinedAddressData = result.CompanyAddress.CombinedAddressData
                        };
                    }
                    if (!string.IsNullOrWhiteSpace(result.Message))
                    {
                        response.InfoMessage = result.Message;
                    }
                }
            }
            catch (SoapException)
            {
                // A SOAP fault from the check is reported as NoConnection instead of an exception.
                response.Validation = VatRegValidation.NoConnection;
            }
            catch (GarletixException ex)
            {
                // A fixed dictionary name is used for translation; TranslateableMessage is
                // preferred over Message, and either is returned untranslated when no dictionary
                // is found.
                var languageCode = "Deutsch";
                if (!string.IsNullOrWhiteSpace(ex.TranslateableMessage))
                {
                    if (request != null && !string.IsNullOrWhiteSpace(languageCode))
                    {
                        var dictionary = Cache.GetLanguageDictionary(this, languageCode);
                        if (dictionary != null)
                        {
                            response.ErrorMessage = dictionary.ConvertTranslatedText(ex.TranslateableMessage);
                        }
                        else
                        {
                            response.ErrorMessage = ex.TranslateableMessage;
                        }
                    }
                    else
                    {
                        response.ErrorMessage = ex.TranslateableMessage;
                    }
                }
                else
                {
                    if (request != null && !string.IsNullOrWhiteSpace(languageCode))
                    {
                        var dictionary = Cache.GetLanguageDictionary(this, languageCode);
                        if (dictionary != null)
                        {
                            response.ErrorMessage = dictionary.ConvertTranslatedText(ex.Message);
                        }
                        else
                        {
                            response.ErrorMessage = ex.Message;
                        }
                    }
                    else
                    {
                        response.ErrorMessage = ex.Message;
                    }
                }
                // Any GarletixException ends with the Other validation result.
                response.Validation = VatRegValidation.Other;
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Builds, for each profiling criterion, the full list of its default values and marks
        /// those the customer has set, with their stored index. Criteria without default values are
        /// left out.
        /// </summary>
        public GetCustomerProfilingResponse GetCustomerProfiling(GetCustomerProfilingRequest request)
        {
            var response = new GetCustomerProfilingResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                var criterions = CustomerProfiling.GetCustomerProfilingCriterions(dbConn);
                response.Profilings = new List<CustomerProfilingCriterion>();
                foreach (var criterion in criterions)
                {
                    var profilingCriterion = new CustomerProfilingCriterion();
                    profilingCriterion.Name = criterion.Criteria;
                    profilingCriterion.Type = criterion.Type;
                    // Two reads per criterion: the allowed default values and the values stored
                    // for this customer.
                    var defaultValues = CustomerProfiling.GetProfilingDefaultValues(dbConn, criterion.Criteria);
                    var values = CustomerProfiling.GetProfilingValues(dbConn, request.CustomerNumber,
                        criterion.Criteria);
                    if (defaultValues != null)
                    {
                        profilingCriterion.ProfilingValues = new List<CustomerProfilingValue>();
                        foreach (var defaultValue in defaultValues)
                        {
                            var profilingValue = new CustomerProfilingValue();
                            profilingValue.CriterionName = profilingCriterion.Name;
                            profilingValue.Value = defaultValue;
                            // Matching ignores case via ToUpperInvariant: defaults "Sports" and
                            // "Music" with a stored "music" mark only Music as enabled, carrying
                            // that stored value's index.
                            if (values != null && values.Any(
                                x => x.Value.ToUpperInvariant() == defaultValue.ToUpperInvariant()))
                            {
                                var value = values.FirstOrDefault(
                                    x => x.Value.ToUpperInvariant() == defaultValue.ToUpperInvariant());
                                profilingValue.ValueID = value.Index;
                                profilingValue.IsEnabled = true;
                            }

                            profilingCriterion.ProfilingValues.Add(profilingValue);
                        }
                    }
                    // A criterion is returned only when it produced at least one value.
                    if (profilingCriterion.ProfilingValues != null && profilingCriterion.ProfilingValues.Any())
                    {
                        response.Profilings.Add(profilingCriterion);
                    }
                }
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Applies enable and disable flags to a customer's profiling values one by one, without a
        /// transaction. OK becomes true once the whole list was processed without an exception.
        /// </summary>
        public SetCustomerProfilingResponse SetCustomerProfiling(SetCustomerProfilingRequest request)
        {
            var response = new SetCustomerProfilingResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            if (request.Profilings == null) throw new ArgumentNullException("request.Profilings");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                foreach (var criterion in request.Profilings)
                {
                    if (criterion.ProfilingValues != null)
                    {
                        foreach (var value in criterion.ProfilingValues)
                        {
                            if (!string.IsNullOrWhiteSpace(value.CriterionName) &&
                                !string.IsNullOrWhiteSpace(value.Value))
                            {
                                // Enabled without ValueID creates the value and disabled with
                                // ValueID deletes it; enabled with an ID or disabled without one
                                // is left as is. Entries with a blank criterion name or value are
                                // skipped.
                                if (value.IsEnabled && !value.ValueID.HasValue)
                                {
                                    var profilingValue = new LC.LCFunctions.MasterData.Customers.CustomerProfiling.CustomerProfilingValue();
                                    profilingValue.Value = value.Value;
                                    profilingValue.CriterionKey = value.CriterionName;
                                    profilingValue.CustomerNumber = request.CustomerNumber;
                                    CustomerProfiling.CreateOrUpdateProfilingValue(dbConn, profilingValue);
                                }
                                else if (!value.IsEnabled && value.ValueID.HasValue)
                                {
                                    CustomerProfiling.DeleteProfilingValue(dbConn, value.ValueID.Value);
                                }
                            }
                        }
                    }
                }
                response.OK = true;
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Returns the customer's points in the current bonus campaign.
        /// </summary>
        public GetCustomerBonusPointsResponse GetCustomerBonusPoints(GetCustomerBonusPointsRequest request)
        {
            var response = new GetCustomerBonusPointsResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            // Only negative numbers are rejected; zero is passed on to the lookup.
            if (request.CustomerNumber < 0) throw new ArgumentNullException("request.CustomerNumber");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                response.BonusPointAmount = BonusCampaigns.GetCurrentBonusCampaignPoints(dbConn, request.CustomerNumber);
                response.SetStatus(ResponseStatusType.OK);
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Redeems the customer's current bonus points through BonusCampaigns; the settings for the
        /// generated number and the gift card VAT flag come from the request.
        /// </summary>
        public RedeemCustomerBonusPointsResponse RedeemCustomerBonusPoints(RedeemCustomerBonusPointsRequest request)
        {
            var response = new RedeemCustomerBonusPointsResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            if (request.CustomerNumber < 0) throw new ArgumentNullException("request.CustomerNumber");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                var systemSettings = Core.GetSystemSettings(dbConn);
                // A missing NumberLength defaults to 20, and the OU number is passed as a double;
                // Success and OK are set only when redemption reports true.
                if (BonusCampaigns.RedeemBonusCampaignPoints(dbConn, systemSettings, request.CustomerNumber, request.NumberLength ?? 20, request.NumberUseDigits, request.NumberUseLowerCase, request.NumberUseUpperCase, request.NumberUseSpecialCharacters, request.AddGiftcardItemVAT, (double)request.OUNumber))
                {
                    response.Success = true;
                    response.SetStatus(ResponseStatusType.OK);
                }
            }
            catch { throw; }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Creates a parcel return label for the given sender address and returns the label data.
        /// All fields are checked before any connection is opened, and every exception raised
        /// afterwards is turned into an UnknownError status.
        /// </summary>
        public GetParcelReturnLabelResponse GetParcelReturnLabel(GetParcelReturnLabelRequest request)
        {
            var response = new GetParcelReturnLabelResponse();
            if (request == null) throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
            if (string.IsNullOrWhiteSpace(request.Email)) throw new ArgumentException("Email cannot be null or empty", "request.Email");
            if (string.IsNullOrWhiteSpace(request.Name)) throw new ArgumentException("Name cannot be null or empty", "request.Name");
            if (string.IsNullOrWhiteSpace(request.Street)) throw new ArgumentException("Street cannot be null or empty", "request.Street");
            if (string.IsNullOrWhiteSpace(request.PostCode)) throw new ArgumentException("PostCode cannot be null or empty", "request.PostCode");
            if (string.IsNullOrWhiteSpace(request.City)) throw new ArgumentException("City cannot be null or empty", "request.City");
            if (string.IsNullOrWhiteSpace(request.CountryISOCode)) throw new ArgumentException("CountryISOCode cannot be null or empty", "request.CountryISOCode");
            // Only the value zero is rejected here.
            if (request.OUNumber == 0) throw new ArgumentException("OUNumber cannot be even or less to zero", "request.OUNumber");
            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(request.Connection);
                var systemSettings = Core.GetSystemSettings(dbConn);
                var addressInfo = new AddressInfo();
                addressInfo.EMail = request.Email;
                addressInfo.Name1 = request.Name;
                addressInfo.Street = request.Street;
                addressInfo.PostCode = request.PostCode;
                addressInfo.City = request.City;
                // The country ISO code is upper-cased before it is handed to the carrier.
                addressInfo.IsoCountryCode = request.CountryISOCode.ToUpperInvariant();
                // The carrier is fixed to a single ShippingTypeCarrier value; the request cannot
                // choose another.
                var dpd = ShippingAgency.Create(ShippingTypeCarrier.T_DPD);
                var result = dpd.CreateReturnLabel(dbConn, systemSettings, addressInfo,
                    request.OUNumber, null, request.OrderNumber);
                // Success needs a result with label content and no error message; a result with
                // both content and an error counts as a failure.
                if (result != null && result.LabelContent != null && string.IsNullOrWhiteSpace(result.ErrorMessage))
                {
                    response.Data = result.LabelContent;
                    response.SetStatus(ResponseStatusType.OK);
                }
                else
                {
                    response.SetStatus(ResponseStatusType.ErrorNotClassified);
                    if (result != null && !string.IsNullOrWhiteSpace(result.ErrorMessage))
                    {
                        response.ErrorMessage = result.ErrorMessage;
                    }
                }
            }
            catch (Exception exception)
            {
                // The message and stack trace are returned in the response instead of being
                // rethrown.
                response.ErrorMessage = exception.Message + Environment.NewLine + exception.StackTrace;
                response.SetStatus(ResponseStatusType.UnknownError);
            }
            finally
            {
                dbConn?.CloseConnection();
            }
            return response;
        }
        /// <summary>
        /// Builds the default search code. A company gives "name1 - city"; a person gives "last
        /// first - city", or "last; first - city" when CustomerSearchCodeWithComma is set. Example:
        /// Stone, Ann, Bonn gives "Stone Ann - Bonn" or "Stone; Ann - Bonn". Callers cut the result
        /// to 30 characters.
        /// </summary>
        private static string CreateSearchCode(bool isCompany, string name1, string city, string lastname,
            string firstname, SystemSettings systemSettings)
        {
            var searchCode = string.Empty;
            if (isCompany)
            {
                searchCode = name1 + " - " + city;
            }
            else
            {
                var delimiter = " ";
                if (systemSettings.CustomerSearchCodeWithComma)
                    delimiter = "; ";
                searchCode = lastname + delimiter + firstname + " - " + city;
            }
            return searchCode;
        }
        /// <summary>
        /// Derives IsVATMandatory and IsEUCustomer from the customer's country. It starts from VAT
        /// mandatory and not EU, and changes them only when the customer's country differs from the
        /// reference country: the OU's country when an OU number is given and found, otherwise the
        /// customer's own country.
        /// </summary>
        private static void SetCustomerType(DBConnect dbConn, ref Customer customer, int? ouNumber)
        {
            // The defaults are set before the null check, so they already apply when dbConn is
            // null and an exception follows.
            customer.IsVATMandatory = true;
            customer.IsEUCustomer = false;
            if (dbConn == null)
            {
                throw new ArgumentNullException("dbConn");
            }
            if (customer.RawAddress != null && !string.IsNullOrWhiteSpace(customer.RawAddress.CountryCode))
            {
                var countryCode = customer.RawAddress.CountryCode;
                // Without an OU number, or when the OU query returns null, countryCode stays the
                // customer's own country, so the comparison below cannot differ and the defaults
                // stand.
                if (ouNumber.HasValue)
                {
                    var sqlstring = "SELECT land FROM filialen WHERE nummer = :nummer";
                    dbConn.AddParameter("nummer", GarletixDBType.Number, ouNumber.Value);
                    var countryResult = dbConn.ExecuteScalar(sqlstring);
                    if (countryResult != null)
                    {
                        countryCode = Converter.ParseString(countryResult);
                    }
                }
                // Compared case-insensitively: OU country "X" and customer country "x" count as
                // the same country.
                if (!string.IsNullOrWhiteSpace(countryCode) && customer.RawAddress.CountryCode.ToUpper() != countryCode.ToUpper())
                {
                    // Looks up the EU flag of the customer's country in p_code, also
                    // case-insensitively; without a row, IsEUCustomer stays false.
                    var sqlstring = "SELECT eu FROM p_code WHERE upper(land) = upper(:land)";
                    dbConn.AddParameter("land", GarletixDBType.Varchar, customer.RawAddress.CountryCode);
                    var result = dbConn.ExecuteScalar(sqlstring);
                    if (result != null)
                    {
                        customer.IsEUCustomer = Converter.ParseBool(result);
                    }
                    // && binds tighter than ||: VAT is not mandatory when a full VAT ID (code and
                    // country) is present, or when the country is not EU. Example: EU country
                    // without a VAT ID stays mandatory; with a VAT ID, or for a non-EU country, it
                    // becomes false.
                    if (customer.VATID != null && !string.IsNullOrWhiteSpace(customer.VATID.VATIDCode) && !string.IsNullOrWhiteSpace(customer.VATID.VATIDCountry) || !customer.IsEUCustomer.Value)
                    {
                        customer.IsVATMandatory = false;
                    }
                }
            }
        }
        /// <summary>
        /// Writes an uploaded file into a new timestamped folder below the customer document
        /// directory and records it in dok_anhang for the customer index. Returns false without
        /// writing anything when the index is not positive. File system writes are not covered by
        /// the database transaction.
        /// </summary>
        private static bool UploadFile(DBConnect dbConn, long customerIndex, string filename, byte[] bytes)
        {
            var result = false;
            if (dbConn == null)
            {
                throw new ArgumentNullException("dbConn");
            }
            if (Double.IsNaN(customerIndex))
            {
                throw new ArgumentNullException("customerIndex");
            }
            if (String.IsNullOrWhiteSpace(filename))
            {
                throw new ArgumentNullException("filename");
            }
            if (bytes == null || bytes.Length == 0)
            {
                throw new ArgumentNullException("bytes");
            }
            // Checked case-insensitively: "setup.exe" and "RUN.Bat" are both rejected.
            if (filename.ToUpper().EndsWith(".EXE"))
            {
                throw new ArgumentException("Files with extension EXE are not allowed", "filename");
            }
            if (filename.ToUpper().EndsWith(".BAT"))
            {
                throw new ArgumentException("Files with extension BAT are not allowed", "filename");
            }
            try
            {
                var systemSettings = Core.GetSystemSettings(dbConn);
                if (customerIndex > 0)
                {
                    // The folder name is the current time formatted as yyyy-MM-dd hh-mm-ss, so
                    // uploads within the same second share a folder.
                    var path = systemSettings.Customers.DokumentenVerzeichnis + "\\" + DateTime.Now.ToString("yyyy-MM-dd hh-mm-ss");
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    // A taken name gets a counter built from the original name: "a.pdf" becomes "a
                    // (1).pdf", then "a (2).pdf", up to "a (255).pdf".
                    var counter = 1;
                    var fileInfo = new FileInfo(System.IO.Path.Combine(path, filename));
                    while (File.Exists(System.IO.Path.Combine(path, filename)) && counter <= 255)
                    {
                        filename = System.IO.Path.GetFileNameWithoutExtension(fileInfo.Name) + " (" + counter + ")" + fileInfo.Extension;
                        counter++;
                    }
                    // When all 256 names are taken an IOException ends the upload before anything
                    // is written.
                    if (!File.Exists(System.IO.Path.Combine(path, filename)))
                    {
                        using (var fs = File.Create(System.IO.Path.Combine(path, filename)))
                            fs.Write(bytes, 0, bytes.Length);
                    }
                    else
                    {
                        throw new IOException("The file " + filename + " already exists");
                    }
                    // The new attachment row gets its index from the INX_ANHANG counter; a NaN
                    // index skips the insert.
                    var fileIndex = dbConn.NeuerIndex("INX_ANHANG", true);
                    if (!double.IsNaN(fileIndex))
                    {
                        var query =
                            @"insert into dok_anhang (dateiname, dok_inx, inx, pfad, typ) values (:dateiname, :dok_inx, :inx, :pfad, :typ)";
                        dbConn.AddParameter("dateiname", GarletixDBType.Varchar, filename);
                        dbConn.AddParameter("dok_inx", GarletixDBType.Number, customerIndex);
                        dbConn.AddParameter("inx", GarletixDBType.Number, fileIndex);
                        dbConn.AddParameter("pfad", GarletixDBType.Varchar, System.IO.Path.Combine(path, filename));
                        // The row stores the file name, the customer index as document index, the
                        // full path and the fixed type value 101.
                        dbConn.AddParameter("typ", GarletixDBType.Number, 101);
                        dbConn.ExecuteCommand(query);
                    }
                    // True once the file was written, whether or not the database row was
                    // inserted.
                    result = true;
                }
            }
            catch { throw; }
            return result;
        }
        /// <summary>
        /// Inserts one geraete row that links a license plate, brand and type to a contact person
        /// and customer. Creation and change date are both the current time, and creation and
        /// change user are both the connection's user cut to 8 characters. Returns true when the
        /// insert affected at least one row.
        /// </summary>
        private static bool InsertLicensePlateAndVehicleData(DBConnect dbConn, long customerNumber,
            long contactPersonIndex, string licensePlate, string vehicleBrand, string vehicleType)
        {
            var result = false;
            var now = DateTime.Now;
            var query = "INSERT INTO geraete (inx, geraet_nr, geraet, typ, anspinx, ad, au, md, mu, kundennummer) VALUES (:inx, :geraet_nr, :geraet, :typ, :anspinx, :ad, :au, :md, :mu, :kundennummer)";
            dbConn.CreateCommand();
            // The row index comes from the GVINX counter of the same connection.
            dbConn.AddParameter("inx", GarletixDBType.Number, dbConn.NeuerIndex("GVINX", true));
            dbConn.AddParameter("geraet_nr", GarletixDBType.Varchar, Converter.StringCut(licensePlate, 30));
            dbConn.AddParameter("geraet", GarletixDBType.Varchar, Converter.StringCut(vehicleBrand, 30));
            dbConn.AddParameter("typ", GarletixDBType.Varchar, Converter.StringCut(vehicleType, 5));
            dbConn.AddParameter("anspinx", GarletixDBType.Number, contactPersonIndex);
            dbConn.AddParameter("ad", GarletixDBType.Date, now);
            dbConn.AddParameter("au", GarletixDBType.Varchar, Converter.StringCut(dbConn.DbUser, 8));
            dbConn.AddParameter("md", GarletixDBType.Date, now);
            dbConn.AddParameter("mu", GarletixDBType.Varchar, Converter.StringCut(dbConn.DbUser, 8));
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
            // ClearCommand runs only after a successful ExecuteCommand; an exception skips it and
            // is handled by the caller.
            result = dbConn.ExecuteCommand(query) > 0;
            dbConn.ClearCommand();
            return result;
        }
    }
}
