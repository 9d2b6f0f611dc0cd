using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.Web.Global
{
    /// <summary>
    /// General look-ups of the ERP system for the web and mobile clients.
    /// </summary>
    public static class GlobalFunctions
    {
        /// <summary>An entry of a select list: the value stored and the text shown.</summary>
        public class SelectListEntry
        {
            public string Value { get; set; }

            public string Text { get; set; }
        }

        /// <summary>
        /// The entries of the pre-defined select list of the type (table AUSWAHLLISTEN: TYP, WERT,
        /// TEXT, SORTIERUNG), in their order.
        /// </summary>
        public static List<SelectListEntry> GetSelectLists(DBConnect dbConn, string type)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = type ?? throw new ArgumentNullException(nameof(type));
            dbConn.CreateCommand();
            dbConn.AddParameter("typ", GarletixDBType.Varchar, type);
            DataTable dt = dbConn.FillTable("SELECT wert, text FROM auswahllisten WHERE typ = :typ ORDER BY sortierung, text");
            dbConn.ClearCommand();
            return dt.Rows.Cast<DataRow>().Select(x => new SelectListEntry { Value = x["WERT"].ParseStringN(), Text = x["TEXT"].ParseStringN() }).ToList();
        }
    }
}
