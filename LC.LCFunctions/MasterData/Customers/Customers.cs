/*
 * Reads and writes customer rows of KUNDEN through one column list, from which the select, the
 * insert and the update are all built and for which AddParameters binds a parameter of the same
 * name. GetCustomer maps the row onto a Customer through FillDTO, and the small getters read one
 * value or a count. CreateCustomer draws a number and an index, makes the customer active and
 * inserts it with creation and change stamps. UpdateCustomer writes the columns back by number,
 * leaves nummer, inx and erstellprogramm as stored, and can carry NAME1 into WARENKORB. Every
 * method starts a new command on the shared connection before adding parameters.
 */
using System;

using LC.LCFunctions.MasterData.Addresses;
using LC.LCFunctions.MasterData.Banks;
using LC.LCFunctions.MasterData.VATIDs;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;



namespace LC.LCFunctions.MasterData.Customers
{
    /// <summary>
    /// Reading and writing customers (table KUNDEN).
    /// </summary>
    public static class Customers
    {
        /// <summary>
        /// Every entry needs a parameter of the same name in AddParameters. The insert builds its
        /// placeholders from this text, and the update builds its assignments from its split. The
        /// different-address columns are not listed, so this class reads them but never writes
        /// them.
        /// </summary>
        private const string Columns = "nummer, inx, name1, name2, strasse, plz, ort, land, zhd, suchbezeichnung, telefon, telefax, handy, email, betrieb, newsletter, uid_code, uid_land, bahnhof, oenr, frei1, frei2, frei3, attribut1, attribut2, attribut3, externer_text, sprache, erstellprogramm, ust_pflicht, eu_kunde, anspinx, preisklasse, vertreter, aktiv, iban, swift, mandatsnummer, mandatsdatum";

        /// <summary>
        /// The customer of the number; null when there is none.
        /// </summary>
        public static Customer GetCustomer(DBConnect dbConn, long customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
            // FillDTO fills the properties marked with DbField for table KUNDEN, including those
            // of the address, VAT and bank subclasses. The three different-address columns are
            // appended only to this select.
            return dbConn.FillDTO<Customer>("SELECT " + Columns + ", abw_adresse, abw_adressnummer, kond_abw_adresse FROM kunden WHERE nummer = :nummer", "KUNDEN");
        }

        /// <summary>
        /// The organisational unit of the customer (KUNDEN.OENR); null when none is entered or
        /// there is no such customer.
        /// </summary>
        public static long? GetCustomerOU(DBConnect dbConn, long customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
            return Converter.ParseLongN(dbConn.ExecuteScalar("SELECT oenr FROM kunden WHERE nummer = :nummer"));
        }

        /// <summary>
        /// True when a customer of the number exists.
        /// </summary>
        public static bool CustomerExists(DBConnect dbConn, long customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
            // True when the count is above 0. CreateContactPerson relies on this to reject an
            // unknown customer.
            return Converter.ParseLong(dbConn.ExecuteScalar("SELECT count(*) FROM kunden WHERE nummer = :nummer")) > 0;
        }

        /// <summary>
        /// The index (KUNDEN.INX) of the customer; null when there is none.
        /// </summary>
        public static long? GetCustomerIndex(DBConnect dbConn, long customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
            return Converter.ParseLongN(dbConn.ExecuteScalar("SELECT inx FROM kunden WHERE nummer = :nummer"));
        }

        /// <summary>
        /// Creates the customer under a new number (counter KUNDENNUMMER, per organisational unit
        /// when it has its own range) and index; the new customer is active. With companyProfile
        /// the customer's organisational unit defaults to the settings' company (OU 1).
        /// </summary>
        public static bool CreateCustomer(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, Customer customer, out long customerNumber, bool companyProfile)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            _ = customer ?? throw new ArgumentNullException(nameof(customer));
            // The unit is set before the number is drawn, because NewDocumentNo takes the OU
            // number to choose the range.
            if (companyProfile && !customer.OUNumber.HasValue)
                customer.OUNumber = 1;
            // The number goes to both the out value and the object before AddParameters, so that
            // the insert binds it.
            customerNumber = (long)dbConn.NewDocumentNo("KUNDENNUMMER", false, false, customer.OUNumber);
            customer.Number = customerNumber;
            customer.Index = dbConn.NeuerIndex("KDINX", true);
            // Any value the caller passed is overridden, so aktiv is always stored as 1 for a new
            // customer.
            customer.IsEnabled = true;
            dbConn.CreateCommand();
            // AddParameters also binds md and mu, so the insert fills ad, au, md and mu. The two
            // times come from separate DateTime.Now calls and are nearly equal, and both user
            // values are the database user cut to 8 characters.
            AddParameters(dbConn, customer);
            dbConn.AddParameter("ad", GarletixDBType.Date, DateTime.Now);
            dbConn.AddParameter("au", GarletixDBType.Varchar, Converter.StringCut(dbConn.DbUser, 8));
            // Placeholders are made by prefixing each column with a colon, for example ":nummer,
            // :inx, :name1".
            return dbConn.ExecuteCommand("INSERT INTO kunden (" + Columns + ", ad, au, md, mu) VALUES (:" + Columns.Replace(", ", ", :") + ", :ad, :au, :md, :mu)") > 0;
        }

        /// <summary>
        /// Writes the customer's values back (by number). With updateRelatedTablesWitName1 the
        /// customer's name is carried into its open baskets (WARENKORB.NAME1).
        /// </summary>
        public static bool UpdateCustomer(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, Customer customer, bool updateRelatedTablesWitName1, bool companyProfile)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            _ = customer ?? throw new ArgumentNullException(nameof(customer));
            // The row is found by number, so a customer without one is rejected with an exception.
            if (!customer.Number.HasValue)
                throw new ArgumentException("The customer has no number", nameof(customer));
            // This is the same default as in CreateCustomer. Without companyProfile, a null OU
            // number stores null in oenr.
            if (companyProfile && !customer.OUNumber.HasValue)
                customer.OUNumber = 1;
            dbConn.CreateCommand();
            AddParameters(dbConn, customer);
            string set = string.Empty;
            // The loop skips nummer, inx and erstellprogramm, so these keep their stored values;
            // nummer appears only in the WHERE clause. Each assignment ends with ", ", for example
            // "name1 = :name1, name2 = :name2, ", and the md and mu tail completes the list.
            foreach (string column in Columns.Split(new[] { ", " }, StringSplitOptions.None))
                if (column != "nummer" && column != "inx" && column != "erstellprogramm")
                    set += column + " = :" + column + ", ";
            bool result = dbConn.ExecuteCommand("UPDATE kunden SET " + set + "md = :md, mu = :mu WHERE nummer = :nummer") > 0;
            // The basket update runs only after a KUNDEN row was changed and when an address
            // object exists. Its row count does not affect the returned result.
            if (result && updateRelatedTablesWitName1 && customer.RawAddress != null)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("name1", GarletixDBType.Varchar, customer.RawAddress.Name1);
                dbConn.AddParameter("kundennummer", GarletixDBType.Number, customer.Number.Value);
                // This changes every WARENKORB row carrying the customer number, with no further
                // condition.
                dbConn.ExecuteCommand("UPDATE warenkorb SET name1 = :name1 WHERE kundennummer = :kundennummer");
            }
            return result;
        }

        /// <summary>
        /// Makes the contact person the customer's default one (KUNDEN.ANSPINX).
        /// </summary>
        public static bool SetDefaultContactPerson(DBConnect dbConn, long customerNumber, long contactPersonIndex)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("anspinx", GarletixDBType.Number, contactPersonIndex);
            dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
            // The index is written as given, with no lookup in ANSPRECHPARTNER.
            return dbConn.ExecuteCommand("UPDATE kunden SET anspinx = :anspinx WHERE nummer = :nummer") > 0;
        }

        /// <summary>
        /// Makes the customer number the customer's login to the customer service portal
        /// (KUNDEN.CSI), when it has none yet.
        /// </summary>
        public static bool SetCSILoginToCustomerNumber(DBConnect dbConn, long customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            // The login is the number as text, so customer 10042 gets csi "10042".
            dbConn.AddParameter("csi", GarletixDBType.Varchar, customerNumber.ToString());
            dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
            // Because of the csi IS NULL condition, an existing login is never replaced. The
            // method gives false both when no customer has the number and when a login is already
            // set.
            return dbConn.ExecuteCommand("UPDATE kunden SET csi = :csi WHERE nummer = :nummer AND csi IS NULL") > 0;
        }

        /// <summary>
        /// A missing address, VAT or bank object is replaced by an empty one, so its columns are
        /// bound as null instead of causing a null dereference. Nullable flags are bound as 1, 0 or
        /// null, and the non-nullable ones as 1 or 0.
        /// </summary>
        private static void AddParameters(DBConnect dbConn, Customer customer)
        {
            RawAddress address = customer.RawAddress ?? new RawAddress();
            VATID vatId = customer.VATID ?? new VATID();
            BankAccount bank = customer.BankAccount1 ?? new BankAccount();
            dbConn.AddParameter("nummer", GarletixDBType.Number, customer.Number);
            dbConn.AddParameter("inx", GarletixDBType.Number, customer.Index);
            dbConn.AddParameter("name1", GarletixDBType.Varchar, address.Name1);
            dbConn.AddParameter("name2", GarletixDBType.Varchar, address.Name2);
            dbConn.AddParameter("strasse", GarletixDBType.Varchar, address.Street);
            dbConn.AddParameter("plz", GarletixDBType.Varchar, address.PostCode);
            dbConn.AddParameter("ort", GarletixDBType.Varchar, address.City);
            dbConn.AddParameter("land", GarletixDBType.Varchar, address.CountryCode);
            dbConn.AddParameter("zhd", GarletixDBType.Varchar, customer.AttentionOf);
            dbConn.AddParameter("suchbezeichnung", GarletixDBType.Varchar, customer.SearchCode);
            dbConn.AddParameter("telefon", GarletixDBType.Varchar, customer.PhoneNumber);
            dbConn.AddParameter("telefax", GarletixDBType.Varchar, customer.FaxNumber);
            dbConn.AddParameter("handy", GarletixDBType.Varchar, customer.MobilePhoneNumber);
            dbConn.AddParameter("email", GarletixDBType.Varchar, customer.EmailAddress);
            dbConn.AddParameter("betrieb", GarletixDBType.Number, customer.IsCompany ? 1 : 0);
            dbConn.AddParameter("newsletter", GarletixDBType.Number, customer.IsNewsletter.HasValue ? (object)(customer.IsNewsletter.Value ? 1 : 0) : null);
            dbConn.AddParameter("uid_code", GarletixDBType.Varchar, vatId.VATIDCode);
            dbConn.AddParameter("uid_land", GarletixDBType.Varchar, vatId.VATIDCountry);
            dbConn.AddParameter("bahnhof", GarletixDBType.Varchar, customer.Station);
            dbConn.AddParameter("oenr", GarletixDBType.Number, customer.OUNumber);
            dbConn.AddParameter("frei1", GarletixDBType.Varchar, customer.FreeDefaultValue1);
            dbConn.AddParameter("frei2", GarletixDBType.Varchar, customer.FreeDefaultValue2);
            dbConn.AddParameter("frei3", GarletixDBType.Varchar, customer.FreeDefaultValue3);
            dbConn.AddParameter("attribut1", GarletixDBType.Varchar, customer.Attribute1);
            dbConn.AddParameter("attribut2", GarletixDBType.Varchar, customer.Attribute2);
            dbConn.AddParameter("attribut3", GarletixDBType.Varchar, customer.Attribute3);
            dbConn.AddParameter("externer_text", GarletixDBType.Varchar, customer.ExternalText);
            dbConn.AddParameter("sprache", GarletixDBType.Varchar, customer.Language);
            // The enum is stored as its int value. The update loop leaves this column out, so the
            // value only takes effect on insert.
            dbConn.AddParameter("erstellprogramm", GarletixDBType.Number, (int)customer.CreateProgram);
            dbConn.AddParameter("ust_pflicht", GarletixDBType.Number, customer.IsVATMandatory.HasValue ? (object)(customer.IsVATMandatory.Value ? 1 : 0) : null);
            dbConn.AddParameter("eu_kunde", GarletixDBType.Number, customer.IsEUCustomer.HasValue ? (object)(customer.IsEUCustomer.Value ? 1 : 0) : null);
            dbConn.AddParameter("anspinx", GarletixDBType.Number, customer.ContactPersonIndex);
            dbConn.AddParameter("preisklasse", GarletixDBType.Number, customer.PriceClass);
            dbConn.AddParameter("vertreter", GarletixDBType.Number, customer.SalesRepNumber);
            dbConn.AddParameter("aktiv", GarletixDBType.Number, customer.IsEnabled ? 1 : 0);
            dbConn.AddParameter("iban", GarletixDBType.Varchar, bank.IBAN);
            dbConn.AddParameter("swift", GarletixDBType.Varchar, bank.Swift);
            dbConn.AddParameter("mandatsnummer", GarletixDBType.Varchar, bank.MandateNumber);
            dbConn.AddParameter("mandatsdatum", GarletixDBType.Date, bank.MandateDate);
            // The change stamps are bound here, so both the insert and the update set them from
            // the current time and the database user cut to 8 characters.
            dbConn.AddParameter("md", GarletixDBType.Date, DateTime.Now);
            dbConn.AddParameter("mu", GarletixDBType.Varchar, Converter.StringCut(dbConn.DbUser, 8));
        }
    }
}
