using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

using SystemSettings = LC.Globals.DTO.SystemSettings;

namespace LC.Globals
{
    /// <summary>
    /// Building the system settings of a database.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// The document management system whose database the ERP reaches by connection.
        /// </summary>
        private const string DmsSystemWithDatabase = "GARLETIX-V2";

        /// <summary>
        /// Makes the system settings from the table GRUNDLAGEN_WERTE of the data set (columns NAME,
        /// WERT): a value named "Group.Property" or "Property" (any case) sets that property of the
        /// settings. Values of other names belong to other parts and are passed over. A value that
        /// does not fit its property leaves the default and is told in warnings, one line each.
        /// </summary>
        public static SystemSettings InitSystemSettings(DataSet dataSet, out string warnings)
        {
            _ = dataSet ?? throw new ArgumentNullException(nameof(dataSet));
            SystemSettings result = new SystemSettings();
            StringBuilder warningText = new StringBuilder();
            DataTable values = dataSet.Tables["GRUNDLAGEN_WERTE"];
            if (values == null)
                warningText.AppendLine("No table GRUNDLAGEN_WERTE: all system settings keep their defaults.");
            else
            {
                foreach (DataRow row in values.Rows)
                {
                    string name = Convert.ToString(row["NAME"]);
                    if (string.IsNullOrWhiteSpace(name))
                        continue;
                    object target = result;
                    PropertyInfo property = null;
                    foreach (string part in name.Trim().Split('.'))
                    {
                        if (property != null)
                            target = property.GetValue(target, null);
                        property = target?.GetType().GetProperty(part, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        if (property == null)
                            break;
                    }
                    if (property == null || !property.CanWrite || !(property.PropertyType == typeof(string) || property.PropertyType.IsValueType))
                        continue;
                    object value = row["WERT"];
                    try
                    {
                        if (value == DBNull.Value)
                            value = null;
                        else if (property.PropertyType == typeof(bool))
                            value = Converter.ParseBool(value);
                        else if (property.PropertyType.IsEnum)
                            value = Enum.Parse(property.PropertyType, Convert.ToString(value, CultureInfo.InvariantCulture), true);
                        else
                            value = Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture);
                        if (value != null || property.PropertyType == typeof(string))
                            property.SetValue(target, value, null);
                    }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
                    {
                        warningText.AppendLine("System setting " + name + ": value '" + value + "' is not valid (" + ex.Message + ")");
                    }
                }
            }
            warnings = warningText.ToString();
            return result;
        }

        /// <summary>
        /// Sets the connection to the document management system's database: with the system
        /// GARLETIX-V2 and a data source for it, the data source with the login of the settings;
        /// otherwise none.
        /// </summary>
        public static void SetDMSConnectionString(SystemSettings systemSettings)
        {
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            SystemSettings.DocumentManagementSystemSettings dms = systemSettings.DocumentManagementSystem;
            if (dms.jetDmsSystem == DmsSystemWithDatabase && !string.IsNullOrWhiteSpace(dms.DataSource))
            {
                string connString = "Data Source=" + dms.DataSource + ";User Id=" + systemSettings.Login.Username + ";Password=" + systemSettings.Login.Password;
                dms.FullConnectionInfo = DBConnect.GenerateFullConnectionInfo(connString, "ora", double.NaN, null, null, null, null, null, null);
            }
            else
                dms.FullConnectionInfo = null;
        }
    }
}
