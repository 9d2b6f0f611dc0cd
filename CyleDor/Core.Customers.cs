/*
 * Reads and writes shop customers through one DBConnect. Each method starts a command with
 * CreateCommand, binds named parameters and then runs its SQL. The three customer readers select
 * the same column list from KUNDEN and pass each customer to CompleteCustomerData. That method
 * queries the contact person and the address list. Address writes resolve the country through
 * GetCountryCode before binding. The dealer reader loads profiling values per dealer, and both
 * agent lookups finish in ReadAgent.
 */
using System;
using System.Collections.Generic;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace CyleDor
{
    /// <summary>
    /// Customers as the shop reads and writes them (tables KUNDEN, ANSPRECHPARTNER,
    /// KUNDEN_ADRESSEN, P_CODE, SPRACHEN, VERTRETER, KD_PROFKRIT).
    /// </summary>
    public static partial class Core
    {
        /// <summary>
        /// The three customer readers share this list. GetCustomerByContactPerson qualifies it by
        /// writing 'k.' before the first name and after every ', ', so entries must stay separated
        /// by exactly a comma and one space. Otherwise a name such as inx stays unqualified, and
        /// inx also exists in ansprechpartner.
        /// </summary>
        private const string CustomerColumns = "nummer, inx, suchbezeichnung, name1, name2, zhd, strasse, plz, ort, land, telefon, handy, telefax, email, betrieb, aktiv, newsletter, oenr, bahnhof, uid_land, uid_code, preisklasse, sprache, frei1, frei2, frei3, attribut1, attribut2, attribut3, externer_text, md, anspinx";

        /// <summary>
        /// The country code of the table of countries for a country code or ISO code; the value
        /// itself when the table knows neither.
        /// </summary>
        public static string GetCountryCode(DBConnect dbConn, string countryCode)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // Null, empty or whitespace input comes back as given, without a query.
            if (string.IsNullOrWhiteSpace(countryCode))
                return countryCode;
            dbConn.CreateCommand();
            dbConn.AddParameter("land", GarletixDBType.Varchar, countryCode.Trim());
            dbConn.AddParameter("iso", GarletixDBType.Varchar, countryCode.Trim());
            // Both parameters carry the same trimmed value. The ORDER BY puts a row whose land
            // matches ahead of rows matching only by iso. For example, given 'de', a row with land
            // DE comes before a row whose iso is DE. Case is ignored on both sides.
            string result = Converter.ParseStringN(dbConn.ExecuteScalar("SELECT land FROM p_code WHERE upper(land) = upper(:land) OR upper(iso) = upper(:iso) ORDER BY decode(upper(land), upper(:land), 0, 1)"));
            // When nothing matches, the original untrimmed input is returned, so callers always
            // get a value back for non-blank input.
            return string.IsNullOrWhiteSpace(result) ? countryCode : result;
        }

        /// <summary>
        /// The language code (table SPRACHEN) of an ISO language code; null when unknown.
        /// </summary>
        public static string GetLanguageCode(DBConnect dbConn, string languageIsoCode)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            if (string.IsNullOrWhiteSpace(languageIsoCode))
                return null;
            dbConn.CreateCommand();
            dbConn.AddParameter("iso", GarletixDBType.Varchar, languageIsoCode.Trim());
            // Both sides are upper-cased, so 'de' and 'DE' find the same row. No row gives null.
            return Converter.ParseStringN(dbConn.ExecuteScalar("SELECT kz FROM sprachen WHERE upper(iso) = upper(:iso)"));
        }

        /// <summary>
        /// The customers the filter selects (all without a filter), each with its default contact
        /// person and its addresses.
        /// </summary>
        public static List<CustomerData> GetCustomers(DBConnect dbConn, CustomerFilter filter)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            string sql = "SELECT " + CustomerColumns + " FROM kunden";
            if (filter != null)
            {
                // GetWhereCondition receives the connection after CreateCommand has run, so
                // whatever it adds to the command belongs to this query. A null filter or an empty
                // condition selects every customer.
                string condition = filter.GetWhereCondition(ref dbConn);
                if (!string.IsNullOrEmpty(condition))
                    sql += " WHERE " + condition;
            }
            // A null result from FillDTOs becomes an empty list. Completing each customer costs
            // two more queries, or one when the customer has no contact person index. For example,
            // 50 customers with contacts take 101 queries.
            List<CustomerData> result = dbConn.FillDTOs<CustomerData>(sql + " ORDER BY nummer", "KUNDEN", true) ?? new List<CustomerData>();
            foreach (CustomerData customer in result)
                CompleteCustomerData(dbConn, customer, customer.ContactPersonIndex);
            return result;
        }

        /// <summary>
        /// The customer of the number with its default contact person and addresses; null when
        /// there is none.
        /// </summary>
        public static CustomerData GetCustomer(DBConnect dbConn, long customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
            // The customer is completed with the contact person index read with its own row. When
            // that index is null, only the addresses are added.
            CustomerData result = dbConn.FillDTO<CustomerData>("SELECT " + CustomerColumns + " FROM kunden WHERE nummer = :nummer", "KUNDEN", true);
            if (result != null)
                CompleteCustomerData(dbConn, result, result.ContactPersonIndex);
            return result;
        }

        /// <summary>
        /// The customer of a contact person, with that contact person; null when there is none.
        /// </summary>
        public static CustomerData GetCustomerByContactPerson(DBConnect dbConn, long contactPersonIndex)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, contactPersonIndex);
            CustomerData result = dbConn.FillDTO<CustomerData>("SELECT k." + CustomerColumns.Replace(", ", ", k.") + " FROM kunden k, ansprechpartner a WHERE a.kundennummer = k.nummer AND a.inx = :inx", "KUNDEN", true);
            if (result != null)
                CompleteCustomerData(dbConn, result, contactPersonIndex);
            return result;
        }

        /// <summary>
        /// Adds an address of the customer (no Number) or changes it (Number); addressNumber is
        /// its number. False when the address to change does not belong to the customer.
        /// </summary>
        public static bool AddOrUpdateCustomerAddress(DBConnect dbConn, long customerNumber, CustomerAddress address, out long addressNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = address ?? throw new ArgumentNullException(nameof(address));
            bool isNew = !address.Number.HasValue;
            // An address without a Number is new and takes the next ADRINX index. Otherwise the
            // given number is kept. The update then matches number and customer, so a number of
            // another customer's address changes 0 rows and the method returns false.
            addressNumber = isNew ? dbConn.NeuerIndex("ADRINX", true) : address.Number.Value;
            string sql = isNew
                ? "INSERT INTO kunden_adressen (nummer, kundennummer, anrede, name1, name2, zhd, strasse, postfach, plz, ort, land, telefon, email, uid_land, uid_code, lieferadresse, rechnungsadresse, auslandsadresse, md) VALUES (:nummer, :kundennummer, :anrede, :name1, :name2, :zhd, :strasse, :postfach, :plz, :ort, :land, :telefon, :email, :uid_land, :uid_code, :lieferadresse, :rechnungsadresse, :auslandsadresse, :md)"
                : "UPDATE kunden_adressen SET anrede = :anrede, name1 = :name1, name2 = :name2, zhd = :zhd, strasse = :strasse, postfach = :postfach, plz = :plz, ort = :ort, land = :land, telefon = :telefon, email = :email, uid_land = :uid_land, uid_code = :uid_code, lieferadresse = :lieferadresse, rechnungsadresse = :rechnungsadresse, auslandsadresse = :auslandsadresse, md = :md WHERE nummer = :nummer AND kundennummer = :kundennummer";
            // GetCountryCode runs its own command on the same connection. It is called before this
            // method's CreateCommand and bindings, so it does not interleave with them.
            string country = GetCountryCode(dbConn, address.Country);
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, addressNumber);
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
            // Gender is stored as its integer value. CompleteCustomerData reads it back with the
            // same cast.
            dbConn.AddParameter("anrede", GarletixDBType.Number, (int)address.Gender);
            // Every text goes through StringCut with its own limit, such as 40 for name1, 3 for
            // the country and 10 for the post code. Changing a column's size means changing its
            // number here.
            dbConn.AddParameter("name1", GarletixDBType.Varchar, Converter.StringCut(address.CompanyName, 40));
            dbConn.AddParameter("name2", GarletixDBType.Varchar, Converter.StringCut(address.Name2, 248));
            dbConn.AddParameter("zhd", GarletixDBType.Varchar, Converter.StringCut(address.AttentionOf, 110));
            dbConn.AddParameter("strasse", GarletixDBType.Varchar, Converter.StringCut(address.Street, 248));
            dbConn.AddParameter("postfach", GarletixDBType.Varchar, Converter.StringCut(address.POBox, 20));
            dbConn.AddParameter("plz", GarletixDBType.Varchar, Converter.StringCut(address.PostCode, 10));
            dbConn.AddParameter("ort", GarletixDBType.Varchar, Converter.StringCut(address.City, 30));
            dbConn.AddParameter("land", GarletixDBType.Varchar, Converter.StringCut(country, 3));
            dbConn.AddParameter("telefon", GarletixDBType.Varchar, Converter.StringCut(address.Phonenumber, 40));
            dbConn.AddParameter("email", GarletixDBType.Varchar, Converter.StringCut(address.Email, 80));
            dbConn.AddParameter("uid_land", GarletixDBType.Varchar, Converter.StringCut(address.VATCountry, 4));
            dbConn.AddParameter("uid_code", GarletixDBType.Varchar, Converter.StringCut(address.VATCode, 20));
            // The three flags are stored as 1 or 0 and read back with ParseBool.
            dbConn.AddParameter("lieferadresse", GarletixDBType.Number, address.IsDeliveryAddress ? 1 : 0);
            dbConn.AddParameter("rechnungsadresse", GarletixDBType.Number, address.IsInvoiceAddress ? 1 : 0);
            dbConn.AddParameter("auslandsadresse", GarletixDBType.Number, address.IsForeignAddress ? 1 : 0);
            // md receives the local time of the call, on insert and update alike.
            dbConn.AddParameter("md", GarletixDBType.Date, DateTime.Now);
            return dbConn.ExecuteCommand(sql) > 0;
        }

        /// <summary>
        /// Deletes an address of a customer; false when there is none of the number.
        /// </summary>
        public static bool DeleteCustomerAddress(DBConnect dbConn, long addressNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, addressNumber);
            // Only the address number is matched, not the customer it belongs to.
            return dbConn.ExecuteCommand("DELETE FROM kunden_adressen WHERE nummer = :nummer") > 0;
        }

        /// <summary>
        /// The dealers: active customers that have a value of the assortment criterion (a
        /// customer profiling criterion; all active customers with such values without one),
        /// narrowed by the caller's where clause over the customer columns.
        /// </summary>
        public static List<DealerData> GetDealers(DBConnect dbConn, string whereClause, string assortmentCriterion)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            // A dealer must be active, where a null aktiv counts as 0, and must have at least one
            // KD_PROFKRIT row. With a criterion given, one of those rows must be for it, compared
            // without case.
            string sql = "SELECT nummer, name1, name2, plz, land, ort, strasse, bahnhof, email, homepage, telefon, telefax, latitude, longitude, externer_text FROM kunden WHERE nvl(aktiv, 0) = 1"
                + " AND nummer IN (SELECT kundennummer FROM kd_profkrit" + (string.IsNullOrWhiteSpace(assortmentCriterion) ? ")" : " WHERE upper(kriterium) = upper(:kriterium))");
            // The criterion is bound only when the SQL holds :kriterium, so the bound parameters
            // match the placeholders.
            if (!string.IsNullOrWhiteSpace(assortmentCriterion))
                dbConn.AddParameter("kriterium", GarletixDBType.Varchar, assortmentCriterion);
            if (!string.IsNullOrWhiteSpace(whereClause))
                sql += " AND (" + whereClause + ")";
            DataTable table = dbConn.FillTable(sql + " ORDER BY name1");
            List<DealerData> result = new List<DealerData>();
            // A null table gives an empty list.
            if (table == null)
                return result;
            foreach (DataRow row in table.Rows)
            {
                DealerData dealer = new DealerData()
                {
                    Number = Converter.ParseLong(row["NUMMER"]),
                    Name1 = Converter.ParseStringN(row["NAME1"]),
                    Name2 = Converter.ParseStringN(row["NAME2"]),
                    PostCode = Converter.ParseStringN(row["PLZ"]),
                    Country = Converter.ParseStringN(row["LAND"]),
                    City = Converter.ParseStringN(row["ORT"]),
                    Street = Converter.ParseStringN(row["STRASSE"]),
                    Station = Converter.ParseStringN(row["BAHNHOF"]),
                    Email = Converter.ParseStringN(row["EMAIL"]),
                    Hompage = Converter.ParseStringN(row["HOMEPAGE"]),
                    Phonenumber = Converter.ParseStringN(row["TELEFON"]),
                    Faxnumber = Converter.ParseStringN(row["TELEFAX"]),
                    Latitude = Converter.ParseDecimalN(row["LATITUDE"]),
                    Longitude = Converter.ParseDecimalN(row["LONGITUDE"]),
                    ExternalText = Converter.ParseStringN(row["EXTERNER_TEXT"]),
                    Profiling = new List<DealerProfiling>()
                };
                dbConn.CreateCommand();
                dbConn.AddParameter("kundennummer", GarletixDBType.Number, dealer.Number);
                // One more query per dealer loads all its profiling rows, not just those of the
                // assortment criterion. 100 dealers cost 101 queries.
                DataTable values = dbConn.FillTable("SELECT kriterium, wert FROM kd_profkrit WHERE kundennummer = :kundennummer ORDER BY kriterium, wert");
                if (values != null)
                {
                    foreach (DataRow valueRow in values.Rows)
                    {
                        string name = Converter.ParseStringN(valueRow["KRITERIUM"]);
                        // Values are grouped under the entry with the same name, compared
                        // case-sensitively. Rows (A,x), (A,y), (B,z) give A: [x, y] and B: [z].
                        DealerProfiling profiling = dealer.Profiling.Find(p => p.Name == name);
                        if (profiling == null)
                        {
                            profiling = new DealerProfiling() { Name = name, Values = new List<string>() };
                            dealer.Profiling.Add(profiling);
                        }
                        profiling.Values.Add(Converter.ParseStringN(valueRow["WERT"]));
                    }
                }
                result.Add(dealer);
            }
            return result;
        }

        /// <summary>
        /// The values of the assortment criterion: its default values (KD_PROFKRIT_VORGABE) or the
        /// values the customers have.
        /// </summary>
        public static List<string> GetDealerAssortmentValues(DBConnect dbConn, string assortmentCriterion, bool useDefaultValues)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("kriterium", GarletixDBType.Varchar, assortmentCriterion);
            // Both variants return distinct non-null values in the database's sort order, matching
            // the criterion without case.
            string sql = useDefaultValues
                ? "SELECT DISTINCT wert FROM kd_profkrit_vorgabe WHERE upper(kriterium) = upper(:kriterium) AND wert IS NOT NULL ORDER BY wert"
                : "SELECT DISTINCT wert FROM kd_profkrit WHERE upper(kriterium) = upper(:kriterium) AND wert IS NOT NULL ORDER BY wert";
            List<string> result = new List<string>();
            DataTable table = dbConn.FillTable(sql);
            if (table != null)
                foreach (DataRow row in table.Rows)
                    result.Add(Converter.ParseStringN(row["WERT"]));
            return result;
        }

        /// <summary>
        /// The agent (sales representative, table VERTRETER) of the customer; all null without.
        /// </summary>
        public static void GetAgent(DBConnect dbConn, long customerNumber, out long? agentId, out long? agentNumber, out string agentName)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
            // The customer's vertreter column holds the agent's nummer, not its inx. Both values
            // come back, along with the name.
            ReadAgent(dbConn, "SELECT v.inx, v.nummer, v.name FROM vertreter v, kunden k WHERE v.nummer = k.vertreter AND k.nummer = :nummer", out agentId, out agentNumber, out agentName);
        }

        /// <summary>
        /// The agent (sales representative, table VERTRETER) of the agent code; all null without.
        /// </summary>
        public static void GetAgent(DBConnect dbConn, string agentCode, out long? agentId, out long? agentNumber, out string agentName)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("kennung", GarletixDBType.Varchar, agentCode);
            // The agent code matches kennung without regard to case.
            ReadAgent(dbConn, "SELECT inx, nummer, name FROM vertreter WHERE upper(kennung) = upper(:kennung)", out agentId, out agentNumber, out agentName);
        }

        /// <summary>
        /// Runs the caller's prepared command, whose select must return INX, NUMMER and NAME. All
        /// outputs start as null and stay null when no row returns. When several rows return, only
        /// the first is used.
        /// </summary>
        private static void ReadAgent(DBConnect dbConn, string sql, out long? agentId, out long? agentNumber, out string agentName)
        {
            agentId = null;
            agentNumber = null;
            agentName = null;
            DataTable table = dbConn.FillTable(sql);
            if (table != null && table.Rows.Count > 0)
            {
                agentId = Converter.ParseLongN(table.Rows[0]["INX"]);
                agentNumber = Converter.ParseLongN(table.Rows[0]["NUMMER"]);
                agentName = Converter.ParseStringN(table.Rows[0]["NAME"]);
            }
        }

        /// <summary>
        /// Adds the contact person's data (ANSPRECHPARTNER) and the addresses to a customer read.
        /// </summary>
        private static void CompleteCustomerData(DBConnect dbConn, CustomerData customer, long? contactPersonIndex)
        {
            // Without an index, the contact person fields stay as read, and only addresses are
            // loaded.
            if (contactPersonIndex.HasValue)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("inx", GarletixDBType.Number, contactPersonIndex.Value);
                // The person must also belong to this customer. An index of another customer's
                // contact leaves these fields as they were.
                dbConn.AddParameter("kundennummer", GarletixDBType.Number, customer.CustomerNumber);
                DataTable person = dbConn.FillTable("SELECT inx, vorname, name, grad, geschlecht, geburtsdatum FROM ansprechpartner WHERE inx = :inx AND kundennummer = :kundennummer");
                if (person != null && person.Rows.Count > 0)
                {
                    DataRow row = person.Rows[0];
                    customer.ContactPersonIndex = Converter.ParseLongN(row["INX"]);
                    customer.Firstname = Converter.ParseStringN(row["VORNAME"]);
                    customer.Lastname = Converter.ParseStringN(row["NAME"]);
                    customer.AcademicDegree = Converter.ParseStringN(row["GRAD"]);
                    customer.DateOfBirth = Converter.ParseDateTimeN(row["GEBURTSDATUM"]);
                    // Codes 1, 2 and 3 map to Male, Female and Company. Any other value gives
                    // Unkown.
                    switch (Converter.ParseInt(row["GESCHLECHT"]))
                    {
                        case 1: customer.Gender = CustomerGenderType.Male; break;
                        case 2: customer.Gender = CustomerGenderType.Female; break;
                        case 3: customer.Gender = CustomerGenderType.Company; break;
                        default: customer.Gender = CustomerGenderType.Unkown; break;
                    }
                }
            }
            dbConn.CreateCommand();
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customer.CustomerNumber);
            DataTable addresses = dbConn.FillTable("SELECT * FROM kunden_adressen WHERE kundennummer = :kundennummer ORDER BY nummer");
            // Addresses is replaced by a new list on every call, so it is empty rather than null
            // when no table comes back.
            customer.Addresses = new List<CustomerAddress>();
            if (addresses == null)
                return;
            foreach (DataRow row in addresses.Rows)
            {
                // ANREDE is cast straight to the enum, unlike the mapped GESCHLECHT above, so a
                // stored number is taken as the enum value itself.
                customer.Addresses.Add(new CustomerAddress()
                {
                    Number = Converter.ParseLongN(row["NUMMER"]),
                    Gender = (CustomerGenderType)Converter.ParseInt(row["ANREDE"]),
                    CompanyName = Converter.ParseStringN(row["NAME1"]),
                    Name2 = Converter.ParseStringN(row["NAME2"]),
                    AttentionOf = Converter.ParseStringN(row["ZHD"]),
                    Street = Converter.ParseStringN(row["STRASSE"]),
                    POBox = Converter.ParseStringN(row["POSTFACH"]),
                    PostCode = Converter.ParseStringN(row["PLZ"]),
                    City = Converter.ParseStringN(row["ORT"]),
                    Country = Converter.ParseStringN(row["LAND"]),
                    Phonenumber = Converter.ParseStringN(row["TELEFON"]),
                    Email = Converter.ParseStringN(row["EMAIL"]),
                    VATCountry = Converter.ParseStringN(row["UID_LAND"]),
                    VATCode = Converter.ParseStringN(row["UID_CODE"]),
                    IsDeliveryAddress = Converter.ParseBool(row["LIEFERADRESSE"]),
                    IsInvoiceAddress = Converter.ParseBool(row["RECHNUNGSADRESSE"]),
                    IsForeignAddress = Converter.ParseBool(row["AUSLANDSADRESSE"])
                });
            }
        }
    }
}
