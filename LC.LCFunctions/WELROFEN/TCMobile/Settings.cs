using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.TCMobile.Settings
{
    /// <summary>
    /// The type of a setting's value; it decides which value table holds the value.
    /// </summary>
    public enum SettingsValueType
    {
        String = 1,
        Smallint = 2,
        Decimal = 3,
        Datetime = 4
    }

    /// <summary>
    /// A default setting of the mobile app (table TCM_EINSTELLUNGEN: ID, BEREICH, SCHLUESSEL,
    /// WERTTYP); its value is in the value table of its type (TCM_EINSTELLUNGEN_TEXT, _GANZZAHL,
    /// _DEZIMAL, _DATUM: EINSTELLUNG_ID, WERT).
    /// </summary>
    public class Setting
    {
        public long Id { get; set; }

        public string Section { get; set; }

        public string Key { get; set; }

        public SettingsValueType ValueType { get; set; }

        /// <summary>All settings, by section and key.</summary>
        public static List<Setting> GetAll(DBConnect dbConn)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            DataTable dt = dbConn.FillTable("SELECT id, bereich, schluessel, werttyp FROM tcm_einstellungen ORDER BY bereich, schluessel");
            dbConn.ClearCommand();
            return dt.Rows.Cast<DataRow>().Select(x => new Setting { Id = x["ID"].ParseLong(), Section = x["BEREICH"].ParseStringN(), Key = x["SCHLUESSEL"].ParseStringN(), ValueType = (SettingsValueType)x["WERTTYP"].ParseInt() }).ToList();
        }

        /// <summary>Whether the setting of the section and key exists.</summary>
        public static bool ExistsDefault(DBConnect dbConn, string section, string key)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("bereich", GarletixDBType.Varchar, section);
            dbConn.AddParameter("schluessel", GarletixDBType.Varchar, key);
            return dbConn.Exists("SELECT 1 FROM tcm_einstellungen WHERE bereich = :bereich AND schluessel = :schluessel");
        }

        /// <summary>Writes the setting without a value; its Id is set.</summary>
        public static void InsertRaw(DBConnect dbConn, Setting setting)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = setting ?? throw new ArgumentNullException(nameof(setting));
            setting.Id = dbConn.NeuerIndex("tcm_einstellungen");
            dbConn.CreateCommand();
            dbConn.AddParameter("id", GarletixDBType.Long, setting.Id);
            dbConn.AddParameter("bereich", GarletixDBType.Varchar, setting.Section);
            dbConn.AddParameter("schluessel", GarletixDBType.Varchar, setting.Key);
            dbConn.AddParameter("werttyp", GarletixDBType.Long, (int)setting.ValueType);
            dbConn.ExecuteCommand("INSERT INTO tcm_einstellungen (id, bereich, schluessel, werttyp) VALUES (:id, :bereich, :schluessel, :werttyp)");
            dbConn.ClearCommand();
        }

        /// <summary>Writes the setting and its value (of the value type) into the value table of the type.</summary>
        public static void InsertWithValue(DBConnect dbConn, string section, string key, SettingsValueType valueType, object value)
        {
            var setting = new Setting { Section = section, Key = key, ValueType = valueType };
            InsertRaw(dbConn, setting);
            GarletixDBType dbType = valueType == SettingsValueType.String ? GarletixDBType.Varchar : valueType == SettingsValueType.Datetime ? GarletixDBType.Date : GarletixDBType.Number;
            dbConn.CreateCommand();
            dbConn.AddParameter("id", GarletixDBType.Long, setting.Id);
            dbConn.AddParameter("wert", dbType, value);
            dbConn.ExecuteCommand("INSERT INTO " + ValueTable(valueType) + " (einstellung_id, wert) VALUES (:id, :wert)");
            dbConn.ClearCommand();
        }

        internal static string ValueTable(SettingsValueType valueType)
        {
            switch (valueType)
            {
                case SettingsValueType.Smallint: return "tcm_einstellungen_ganzzahl";
                case SettingsValueType.Decimal: return "tcm_einstellungen_dezimal";
                case SettingsValueType.Datetime: return "tcm_einstellungen_datum";
                default: return "tcm_einstellungen_text";
            }
        }

        /// <summary>The values of the value table of the type, each as (setting id, value).</summary>
        internal static IEnumerable<Tuple<long, object>> GetValues(DBConnect dbConn, SettingsValueType valueType)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            DataTable dt = dbConn.FillTable("SELECT einstellung_id, wert FROM " + ValueTable(valueType));
            dbConn.ClearCommand();
            return dt.Rows.Cast<DataRow>().Select(x => Tuple.Create(x["EINSTELLUNG_ID"].ParseLong(), x["WERT"])).ToList();
        }
    }

    /// <summary>The text value of a setting.</summary>
    public class StringSetting
    {
        public long SettingId { get; set; }
        public string Value { get; set; }

        public static List<StringSetting> GetAll(DBConnect dbConn) => Setting.GetValues(dbConn, SettingsValueType.String).Select(x => new StringSetting { SettingId = x.Item1, Value = x.Item2.ParseStringN() }).ToList();
    }

    /// <summary>The whole-number value of a setting.</summary>
    public class SmallintSetting
    {
        public long SettingId { get; set; }
        public short? Value { get; set; }

        public static List<SmallintSetting> GetAll(DBConnect dbConn) => Setting.GetValues(dbConn, SettingsValueType.Smallint).Select(x => new SmallintSetting { SettingId = x.Item1, Value = (short?)x.Item2.ParseIntN() }).ToList();
    }

    /// <summary>The decimal value of a setting.</summary>
    public class DecimalSetting
    {
        public long SettingId { get; set; }
        public decimal? Value { get; set; }

        public static List<DecimalSetting> GetAll(DBConnect dbConn) => Setting.GetValues(dbConn, SettingsValueType.Decimal).Select(x => new DecimalSetting { SettingId = x.Item1, Value = x.Item2.ParseDecimalN() }).ToList();
    }

    /// <summary>The date value of a setting.</summary>
    public class DatetimeSetting
    {
        public long SettingId { get; set; }
        public DateTime? Value { get; set; }

        public static List<DatetimeSetting> GetAll(DBConnect dbConn) => Setting.GetValues(dbConn, SettingsValueType.Datetime).Select(x => new DatetimeSetting { SettingId = x.Item1, Value = x.Item2.ParseDateTimeN() }).ToList();
    }
}
