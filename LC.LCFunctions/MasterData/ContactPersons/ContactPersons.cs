/*
 * Stores and loads contact persons in ANSPRECHPARTNER through one shared column list, which builds
 * the insert, the select and the update, so the three statements stay in step with AddParameters.
 * CreateContactPerson checks the name and the customer, may copy the customer's address, draws a
 * new index and inserts the row. UpdateContactPerson writes the same columns back by index, either
 * overwriting or keeping stored values where the person's values are null. Each statement begins
 * with CreateCommand on the shared connection, and its parameters are added only after that call.
 */
using System;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.ContactPersons
{
    /// <summary>
    /// Writing contact persons (table ANSPRECHPARTNER).
    /// </summary>
    public static class ContactPersons
    {
        /// <summary>
        /// Outcome of CreateContactPerson.
        /// </summary>
        public enum ContactPersonCreateStatus
        {
            Created,
            /// <summary>Neither a first nor a last name is given.</summary>
            NameMissing,
            /// <summary>The customer the person belongs to does not exist.</summary>
            CustomerNotFound
        }

        /// <summary>
        /// Writes the person as a new row of ANSPRECHPARTNER with a new index (counter ANSPINX),
        /// which is set on the person.
        /// </summary>
        /// <param name="companyProfile">true: a person without an address of its own takes the
        /// address of its customer (the company).</param>
        /// <returns>true when the row was written.</returns>
        public static bool CreateContactPerson(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, ContactPerson contactPerson,
            out long contactPersonIndex, out ContactPersonCreateStatus status, bool companyProfile = false)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            _ = contactPerson ?? throw new ArgumentNullException(nameof(contactPerson));
            // The out value is set first so that every early return leaves it at 0. Only a
            // finished insert replaces it with the new index.
            contactPersonIndex = 0;
            // One of the two names is enough, and a name of only whitespace counts as missing. For
            // example, Firstname "  " with Lastname null gives NameMissing. The name is checked
            // before the customer, so a nameless person with an unknown customer reports
            // NameMissing.
            if (string.IsNullOrWhiteSpace(contactPerson.Firstname) && string.IsNullOrWhiteSpace(contactPerson.Lastname))
            {
                status = ContactPersonCreateStatus.NameMissing;
                return false;
            }
            // The customer is looked up only when a number is given. A person without a customer
            // number passes and is stored with a null KUNDENNUMMER.
            if (contactPerson.CustomerNumber.HasValue && !Customers.Customers.CustomerExists(dbConn, contactPerson.CustomerNumber.Value))
            {
                status = ContactPersonCreateStatus.CustomerNotFound;
                return false;
            }
            // This runs before the insert's CreateCommand because TakeCompanyAddress creates and
            // runs its own query on the same connection.
            if (companyProfile)
                TakeCompanyAddress(dbConn, contactPerson);
            // The index comes from counter ANSPINX and is set on the object before the insert, so
            // the caller's ContactPerson carries it as well as the out value.
            contactPerson.Index = dbConn.NeuerIndex("ANSPINX");
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, contactPerson.Index);
            // The web support flag is stored as 1 or 0. These two columns are written only here,
            // because UpdateContactPerson never binds or sets them.
            dbConn.AddParameter("csi_eigene_aufgaben", GarletixDBType.Number, contactPerson.WebSupportOnlyOwnTasks ? 1 : 0);
            dbConn.AddParameter("csi_passwort", GarletixDBType.Varchar, contactPerson.WebSupportPassword);
            AddParameters(dbConn, contactPerson);
            // The placeholder list is made from Columns by prefixing every entry with a colon. For
            // example, "kundennummer, anrede" becomes ":kundennummer, :anrede".
            dbConn.ExecuteCommand("INSERT INTO ansprechpartner (inx, csi_eigene_aufgaben, csi_passwort, " + Columns + ") VALUES (:inx, :csi_eigene_aufgaben, :csi_passwort, :" + Columns.Replace(", ", ", :") + ")");
            contactPersonIndex = contactPerson.Index.Value;
            status = ContactPersonCreateStatus.Created;
            return true;
        }

        /// <summary>Columns of ANSPRECHPARTNER beyond the index and those of the web support.</summary>
        private const string Columns = "kundennummer, anrede, vorname, name, grad, email, durchwahl, strasse, plz, land, ort, telefax, handy, geschlecht, mailing_gesperrt, newsletter, suchbezeichnung, geburtsdatum";

        /// <summary>
        /// The contact person of the index; null when there is none.
        /// </summary>
        public static ContactPerson GetContactPerson(DBConnect dbConn, long contactPersonIndex)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, contactPersonIndex);
            // The query reads the shared columns plus inx and the two web support columns, which
            // matches what CreateContactPerson inserts.
            DataTable table = dbConn.FillTable("SELECT inx, csi_eigene_aufgaben, csi_passwort, " + Columns + " FROM ansprechpartner WHERE inx = :inx");
            // A missing table or a table without rows gives null. Otherwise only the first row is
            // mapped.
            if (table == null || table.Rows.Count == 0)
                return null;
            DataRow row = table.Rows[0];
            // Columns are read under upper-case names. Gender and the web support flag use
            // non-nullable parsers, while every other field can come back null.
            return new ContactPerson
            {
                Index = Converter.ParseLongN(row["INX"]),
                CustomerNumber = Converter.ParseLongN(row["KUNDENNUMMER"]),
                Salutation = Converter.ParseStringN(row["ANREDE"]),
                Firstname = Converter.ParseStringN(row["VORNAME"]),
                Lastname = Converter.ParseStringN(row["NAME"]),
                AcademicDegree = Converter.ParseStringN(row["GRAD"]),
                EmailAddress = Converter.ParseStringN(row["EMAIL"]),
                PhoneNumber = Converter.ParseStringN(row["DURCHWAHL"]),
                Street = Converter.ParseStringN(row["STRASSE"]),
                PostCode = Converter.ParseStringN(row["PLZ"]),
                CountryCode = Converter.ParseStringN(row["LAND"]),
                City = Converter.ParseStringN(row["ORT"]),
                WebSupportOnlyOwnTasks = Converter.ParseBool(row["CSI_EIGENE_AUFGABEN"]),
                WebSupportPassword = Converter.ParseStringN(row["CSI_PASSWORT"]),
                FaxNumber = Converter.ParseStringN(row["TELEFAX"]),
                MobilePhoneNumber = Converter.ParseStringN(row["HANDY"]),
                Gender = (ContactPerson.GenderType)Converter.ParseInt(row["GESCHLECHT"]),
                IsMailingLocked = Converter.ParseBoolN(row["MAILING_GESPERRT"]),
                IsNewsletterEnabled = Converter.ParseBoolN(row["NEWSLETTER"]),
                SearchCode = Converter.ParseStringN(row["SUCHBEZEICHNUNG"]),
                DateOfBirth = Converter.ParseDateTimeN(row["GEBURTSDATUM"])
            };
        }

        /// <summary>
        /// Writes the person's values back (by its index). The web support login is kept.
        /// </summary>
        /// <param name="overwriteWithEmpty">true: empty values of the person empty the columns;
        /// false: they keep the values stored.</param>
        /// <param name="companyProfile">true: a person without an address of its own takes the
        /// address of its customer (the company).</param>
        /// <returns>true when the row was changed.</returns>
        public static bool UpdateContactPerson(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, ContactPerson contactPerson, bool overwriteWithEmpty, bool companyProfile)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            _ = contactPerson ?? throw new ArgumentNullException(nameof(contactPerson));
            // The row is found by index, so an object without one is rejected with an exception
            // rather than a false result.
            if (!contactPerson.Index.HasValue)
                throw new ArgumentException("The contact person has no index", nameof(contactPerson));
            // This runs before CreateCommand for the same reason as in CreateContactPerson:
            // TakeCompanyAddress runs its own query on the connection.
            if (companyProfile)
                TakeCompanyAddress(dbConn, contactPerson);
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, contactPerson.Index.Value);
            AddParameters(dbConn, contactPerson);
            string set = string.Empty;
            // Each entry of Columns becomes one assignment, with a separator before every entry
            // but the first. With overwriteWithEmpty false, "anrede" becomes "anrede =
            // nvl(:anrede, anrede)", which keeps the stored value when the parameter is null. With
            // true it becomes "anrede = :anrede". Geschlecht is bound as an int and is never null,
            // so it is always overwritten.
            foreach (string column in Columns.Split(new[] { ", " }, StringSplitOptions.None))
                set += (set.Length > 0 ? ", " : string.Empty) + column + (overwriteWithEmpty ? " = :" + column : " = nvl(:" + column + ", " + column + ")");
            // An index with no row changes nothing and gives false.
            return dbConn.ExecuteCommand("UPDATE ansprechpartner SET " + set + " WHERE inx = :inx") > 0;
        }

        /// <summary>
        /// Binds one parameter for each entry of Columns, under the same name, which both the
        /// INSERT and the UPDATE rely on. Text is shortened with StringCut to fixed lengths, for
        /// example 40 for names and 3 for the country code.
        /// </summary>
        private static void AddParameters(DBConnect dbConn, ContactPerson contactPerson)
        {
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, contactPerson.CustomerNumber);
            dbConn.AddParameter("anrede", GarletixDBType.Varchar, contactPerson.Salutation.StringCut(30));
            dbConn.AddParameter("vorname", GarletixDBType.Varchar, contactPerson.Firstname.StringCut(40));
            dbConn.AddParameter("name", GarletixDBType.Varchar, contactPerson.Lastname.StringCut(40));
            dbConn.AddParameter("grad", GarletixDBType.Varchar, contactPerson.AcademicDegree.StringCut(30));
            dbConn.AddParameter("email", GarletixDBType.Varchar, contactPerson.EmailAddress.StringCut(100));
            dbConn.AddParameter("durchwahl", GarletixDBType.Varchar, contactPerson.PhoneNumber.StringCut(30));
            dbConn.AddParameter("strasse", GarletixDBType.Varchar, contactPerson.Street.StringCut(40));
            dbConn.AddParameter("plz", GarletixDBType.Varchar, contactPerson.PostCode.StringCut(10));
            dbConn.AddParameter("land", GarletixDBType.Varchar, contactPerson.CountryCode.StringCut(3));
            dbConn.AddParameter("ort", GarletixDBType.Varchar, contactPerson.City.StringCut(40));
            dbConn.AddParameter("telefax", GarletixDBType.Varchar, contactPerson.FaxNumber.StringCut(40));
            dbConn.AddParameter("handy", GarletixDBType.Varchar, contactPerson.MobilePhoneNumber.StringCut(40));
            dbConn.AddParameter("geschlecht", GarletixDBType.Number, (int)contactPerson.Gender);
            // The nullable flags are bound as 1, 0 or null. A null leaves the stored flag in place
            // when the update uses nvl.
            dbConn.AddParameter("mailing_gesperrt", GarletixDBType.Number, contactPerson.IsMailingLocked.HasValue ? (object)(contactPerson.IsMailingLocked.Value ? 1 : 0) : null);
            dbConn.AddParameter("newsletter", GarletixDBType.Number, contactPerson.IsNewsletterEnabled.HasValue ? (object)(contactPerson.IsNewsletterEnabled.Value ? 1 : 0) : null);
            dbConn.AddParameter("suchbezeichnung", GarletixDBType.Varchar, contactPerson.SearchCode.StringCut(30));
            dbConn.AddParameter("geburtsdatum", GarletixDBType.Date, contactPerson.DateOfBirth);
        }

        /// <summary>
        /// Gives a person with neither street nor city the address of its customer.
        /// </summary>
        private static void TakeCompanyAddress(DBConnect dbConn, ContactPerson contactPerson)
        {
            // Nothing is copied without a customer number, or when a street or a city is already
            // given. A person with only a post code, say "12345", still takes the whole customer
            // address, and its post code and country are replaced.
            if (!contactPerson.CustomerNumber.HasValue || !string.IsNullOrWhiteSpace(contactPerson.Street) || !string.IsNullOrWhiteSpace(contactPerson.City))
                return;
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, contactPerson.CustomerNumber.Value);
            DataTable table = dbConn.FillTable("SELECT strasse, plz, ort, land FROM kunden WHERE nummer = :nummer");
            // When no customer row matches, the person stays as it was. UpdateContactPerson
            // reaches this line without first checking that the customer exists.
            if (table == null || table.Rows.Count == 0)
                return;
            // All four fields are overwritten from the customer row, including with null where the
            // customer has no value.
            contactPerson.Street = Converter.ParseStringN(table.Rows[0]["STRASSE"]);
            contactPerson.PostCode = Converter.ParseStringN(table.Rows[0]["PLZ"]);
            contactPerson.City = Converter.ParseStringN(table.Rows[0]["ORT"]);
            contactPerson.CountryCode = Converter.ParseStringN(table.Rows[0]["LAND"]);
        }
    }
}
