using System;

using LC.Globals;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.StockManagement
{
    /// <summary>
    /// Checks of stock postings (tables LAGERORTE, LAGERBESTAND).
    /// </summary>
    public static class StockPosting
    {
        /// <summary>
        /// Whether the quantity of the item may be booked at the stock location. A location that
        /// holds one item only (ARTIKELREIN 1) takes no other item than its default item
        /// (STANDARDARTIKEL) or the one already in stock there; an outgoing booking (negative
        /// quantity) may not take more than stands in stock.
        /// </summary>
        /// <param name="serialLotNumber">The serial or lot number booked; null for none.</param>
        /// <param name="message">Why the booking is refused; null when it is allowed.</param>
        public static bool CanBooking(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, string itemNumber, long stockNumber, long? stockLocationNumber, decimal quantity, string serialLotNumber, out Message message)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = itemNumber ?? throw new ArgumentNullException(nameof(itemNumber));
            message = null;
            long location = stockLocationNumber ?? 0;

            if (StockLocation.GetIsItemClean(dbConn, stockNumber, location))
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber);
                dbConn.AddParameter("lagerort", GarletixDBType.Long, location);
                string defaultItem = dbConn.ExecuteScalar("SELECT standardartikel FROM lagerorte WHERE lager = :lager AND lagerort = :lagerort").ParseStringN();
                dbConn.ClearCommand();
                dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber);
                dbConn.AddParameter("lagerort", GarletixDBType.Long, location);
                dbConn.AddParameter("artnr", GarletixDBType.Varchar, itemNumber);
                string otherItem = dbConn.ExecuteScalar("SELECT min(artnr) FROM lagerbestand WHERE lager = :lager AND lagerort = :lagerort AND artnr <> :artnr AND bestand <> 0").ParseStringN();
                dbConn.ClearCommand();
                if (otherItem != null || (!string.IsNullOrWhiteSpace(defaultItem) && defaultItem != itemNumber))
                {
                    message = Message.Create("Der Lagerort ist artikelrein und für den Artikel <ART> bestimmt; der Artikel <XXX> kann dort nicht gebucht werden!", 6445,
                        new Replacement("ART", otherItem ?? defaultItem), new Replacement("XXX", itemNumber));
                    return false;
                }
            }

            if (quantity < 0 && StockLevel.GetStockLevel(dbConn, itemNumber, stockNumber, location) + quantity < 0)
            {
                message = Message.Create("Bestand reicht für Artikel <XXX> nicht aus!", 6446, new Replacement("XXX", itemNumber));
                return false;
            }
            return true;
        }
    }
}
