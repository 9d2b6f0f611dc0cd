using System;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.Items
{
    /// <summary>
    /// Reading items of the item master (table ARTIKELSTAMM; other files add their members).
    /// </summary>
    public static partial class Items
    {
        /// <summary>
        /// The item number of the item index; null when there is no such item.
        /// </summary>
        public static string GetItemNumber(DBConnect dbConn, long itemIndex)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, itemIndex);
            return Converter.ParseStringN(dbConn.ExecuteScalar("SELECT artikelnummer FROM artikelstamm WHERE nummer = :nummer"));
        }

        /// <summary>
        /// The item index of the item number; 0 when there is no such item.
        /// </summary>
        public static long GetItemIndex(DBConnect dbConn, string itemNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            return Converter.ParseLong(dbConn.ExecuteScalar("SELECT nummer FROM artikelstamm WHERE artikelnummer = :artikelnummer"));
        }

        /// <summary>
        /// The item of the item index; null when there is no such item.
        /// </summary>
        public static Item GetItem(DBConnect dbConn, long itemIndex)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, itemIndex);
            return dbConn.FillDTO<Item>("SELECT * FROM artikelstamm WHERE nummer = :nummer", "ARTIKELSTAMM", true);
        }
    }
}
