using System;
using System.Collections.Generic;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.Items
{
    /// <summary>
    /// A packaging unit of an item: an alternative unit and how many stock units it holds
    /// (table ABWMEH: MEH, FAKTOR).
    /// </summary>
    public class ItemPackagingUnit
    {
        public string PackagingUnit { get; set; }

        public decimal? Quantity { get; set; }

        /// <summary>
        /// The packaging units of the item, by unit.
        /// </summary>
        public static List<ItemPackagingUnit> Get(DBConnect dbConn, string itemNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            DataTable table = dbConn.FillTable("SELECT meh, faktor FROM abwmeh WHERE artikelnummer = :artikelnummer ORDER BY meh");
            dbConn.ClearCommand();
            var units = new List<ItemPackagingUnit>();
            foreach (DataRow row in table.Rows)
            {
                units.Add(new ItemPackagingUnit { PackagingUnit = row["MEH"].ToString(), Quantity = row["FAKTOR"].ParseDecimalN() });
            }
            return units;
        }
    }
}
