using System;
using System.Collections.Generic;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.Customers.EdifactSettings
{
    /// <summary>
    /// The EDIFACT settings of a customer (table KD_EDIFACT): whether invoices are exported and
    /// whether the consignee is notified by e-mail or phone.
    /// </summary>
    public class EdifactSetting
    {
        [DbField("KD_EDIFACT", "KUNDENNUMMER")]
        public long CustomerNumber { get; set; }

        [DbField("KD_EDIFACT", "EXPORT_RECHNUNG")]
        public bool ExportInvoice { get; set; }

        [DbField("KD_EDIFACT", "KEIN_EMAIL_AVISO")]
        public bool NoEmailAviso { get; set; }

        [DbField("KD_EDIFACT", "KEIN_TELEFON_AVISO")]
        public bool NoTelephonicalAviso { get; set; }
    }

    /// <summary>
    /// Reading and writing the EDIFACT settings of customers (table KD_EDIFACT).
    /// </summary>
    public static class EdifactSettings
    {
        /// <summary>
        /// The settings of the customer; null when it has none.
        /// </summary>
        public static EdifactSetting GetEdifactSetting(DBConnect dbConn, long customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
            return dbConn.FillDTO<EdifactSetting>("SELECT kundennummer, export_rechnung, kein_email_aviso, kein_telefon_aviso FROM kd_edifact WHERE kundennummer = :kundennummer", "KD_EDIFACT");
        }

        /// <summary>
        /// Stores the settings of a customer that has none yet.
        /// </summary>
        public static bool CreateEdifactSetting(DBConnect dbConn, EdifactSetting setting)
        {
            return Write(dbConn, setting, "INSERT INTO kd_edifact (kundennummer, export_rechnung, kein_email_aviso, kein_telefon_aviso) VALUES (:kundennummer, :export_rechnung, :kein_email_aviso, :kein_telefon_aviso)");
        }

        /// <summary>
        /// Changes the stored settings of the customer.
        /// </summary>
        public static bool UpdateEdifactSetting(DBConnect dbConn, EdifactSetting setting)
        {
            return Write(dbConn, setting, "UPDATE kd_edifact SET export_rechnung = :export_rechnung, kein_email_aviso = :kein_email_aviso, kein_telefon_aviso = :kein_telefon_aviso WHERE kundennummer = :kundennummer");
        }

        private static bool Write(DBConnect dbConn, EdifactSetting setting, string sql)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = setting ?? throw new ArgumentNullException(nameof(setting));
            dbConn.CreateCommand();
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, setting.CustomerNumber);
            dbConn.AddParameter("export_rechnung", GarletixDBType.Number, setting.ExportInvoice ? 1 : 0);
            dbConn.AddParameter("kein_email_aviso", GarletixDBType.Number, setting.NoEmailAviso ? 1 : 0);
            dbConn.AddParameter("kein_telefon_aviso", GarletixDBType.Number, setting.NoTelephonicalAviso ? 1 : 0);
            return dbConn.ExecuteCommand(sql) > 0;
        }
    }
}

namespace LC.LCFunctions.MasterData.Customers.CustomerProfiling
{
    /// <summary>
    /// A customer profiling criterion (table KD_PROFKRIT_KRITERIEN): its name and its kind
    /// (0 text, 1 ID).
    /// </summary>
    public class CustomerProfilingCriterion
    {
        public string Criteria { get; set; }

        public int Type { get; set; }
    }

    /// <summary>
    /// A value of a criterion a customer has (table KD_PROFKRIT).
    /// </summary>
    public class CustomerProfilingValue
    {
        public long? Index { get; set; }

        public long CustomerNumber { get; set; }

        public string CriterionKey { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// Reading and writing the profiling of customers: the criteria, their default values
    /// (KD_PROFKRIT_VORGABE) and the values of each customer (KD_PROFKRIT).
    /// </summary>
    public static class CustomerProfiling
    {
        /// <summary>
        /// All criteria, by name.
        /// </summary>
        public static List<CustomerProfilingCriterion> GetCustomerProfilingCriterions(DBConnect dbConn)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            List<CustomerProfilingCriterion> result = new List<CustomerProfilingCriterion>();
            DataTable table = dbConn.FillTable("SELECT kriterium, typ FROM kd_profkrit_kriterien ORDER BY kriterium");
            if (table != null)
                foreach (DataRow row in table.Rows)
                    result.Add(new CustomerProfilingCriterion() { Criteria = Converter.ParseStringN(row["KRITERIUM"]), Type = Converter.ParseInt(row["TYP"]) });
            return result;
        }

        /// <summary>
        /// The values a criterion offers.
        /// </summary>
        public static List<string> GetProfilingDefaultValues(DBConnect dbConn, string criterion)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("kriterium", GarletixDBType.Varchar, criterion);
            List<string> result = new List<string>();
            DataTable table = dbConn.FillTable("SELECT wert FROM kd_profkrit_vorgabe WHERE kriterium = :kriterium ORDER BY wert");
            if (table != null)
                foreach (DataRow row in table.Rows)
                    result.Add(Converter.ParseStringN(row["WERT"]));
            return result;
        }

        /// <summary>
        /// The values of the criterion the customer has.
        /// </summary>
        public static List<CustomerProfilingValue> GetProfilingValues(DBConnect dbConn, long customerNumber, string criterion)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
            dbConn.AddParameter("kriterium", GarletixDBType.Varchar, criterion);
            List<CustomerProfilingValue> result = new List<CustomerProfilingValue>();
            DataTable table = dbConn.FillTable("SELECT inx, kundennummer, kriterium, wert FROM kd_profkrit WHERE kundennummer = :kundennummer AND kriterium = :kriterium");
            if (table != null)
                foreach (DataRow row in table.Rows)
                    result.Add(new CustomerProfilingValue() { Index = Converter.ParseLongN(row["INX"]), CustomerNumber = customerNumber, CriterionKey = Converter.ParseStringN(row["KRITERIUM"]), Value = Converter.ParseStringN(row["WERT"]) });
            return result;
        }

        /// <summary>
        /// Gives the customer the value of the criterion: changes the value of the index, else
        /// adds it unless the customer has it already.
        /// </summary>
        public static bool CreateOrUpdateProfilingValue(DBConnect dbConn, CustomerProfilingValue value)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = value ?? throw new ArgumentNullException(nameof(value));
            dbConn.CreateCommand();
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, value.CustomerNumber);
            dbConn.AddParameter("kriterium", GarletixDBType.Varchar, value.CriterionKey);
            dbConn.AddParameter("wert", GarletixDBType.Varchar, value.Value);
            if (value.Index.HasValue)
            {
                dbConn.AddParameter("inx", GarletixDBType.Number, value.Index.Value);
                return dbConn.ExecuteCommand("UPDATE kd_profkrit SET kundennummer = :kundennummer, kriterium = :kriterium, wert = :wert WHERE inx = :inx") > 0;
            }
            if (Converter.ParseLong(dbConn.ExecuteScalar("SELECT count(*) FROM kd_profkrit WHERE kundennummer = :kundennummer AND kriterium = :kriterium AND upper(wert) = upper(:wert)")) > 0)
                return true;
            value.Index = dbConn.NeuerIndex("KD_PROFKRIT", true);
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, value.Index.Value);
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, value.CustomerNumber);
            dbConn.AddParameter("kriterium", GarletixDBType.Varchar, value.CriterionKey);
            dbConn.AddParameter("wert", GarletixDBType.Varchar, value.Value);
            return dbConn.ExecuteCommand("INSERT INTO kd_profkrit (inx, kundennummer, kriterium, wert) VALUES (:inx, :kundennummer, :kriterium, :wert)") > 0;
        }

        /// <summary>
        /// Takes a value of the index from its customer.
        /// </summary>
        public static bool DeleteProfilingValue(DBConnect dbConn, long index)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, index);
            return dbConn.ExecuteCommand("DELETE FROM kd_profkrit WHERE inx = :inx") > 0;
        }
    }
}

namespace LC.LCFunctions.MasterData.Banks
{
    /// <summary>
    /// Rules on the bank accounts of customers.
    /// </summary>
    public static class BankAccounts
    {
        /// <summary>
        /// The IBAN of a customer may be changed while no direct debit has been drawn under its
        /// mandate (no row of the customer in LASTSCHRIFTEN).
        /// </summary>
        public static bool IsIBANChangingAllowed(DBConnect dbConn, long customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
            return Converter.ParseLong(dbConn.ExecuteScalar("SELECT count(*) FROM lastschriften WHERE kundennummer = :kundennummer")) == 0;
        }
    }
}
