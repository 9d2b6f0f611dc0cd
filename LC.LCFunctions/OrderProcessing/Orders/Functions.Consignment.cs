using System;
using System.Collections.Generic;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;
using LC.LCFunctions.DTO;

namespace LC.LCFunctions.OrderProcessing.Orders
{
    /// <summary>
    /// Functions on orders (ANGEBOTE with AUFTRAG 1 and their ANGEBOTSPOSITIONEN; other files add
    /// their members).
    /// </summary>
    public static partial class Functions
    {
        /// <summary>
        /// Writes a consignment note (KOMMISSIONEN, counter KOMMNR, positions KOMMPOSITIONEN) for
        /// what is still open of the order's item positions (sold less delivered less consigned;
        /// code A, not an assembly part), and adds it to the positions' consigned quantity. With
        /// checkStock a position takes at most the free stock of its warehouse (LAGERBESTAND:
        /// stock less reserved). With completeDelivery nothing is consigned unless every open
        /// position can be consigned in full. Returns the note's number; null when nothing was
        /// consigned or the order does not exist.
        /// </summary>
        public static long? CreateConsignmentByOrderNumber(DBConnect dbConn, long orderNumber, bool completeDelivery, LC.Globals.DTO.SystemSettings settings, bool checkStock)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("angebotsnummer", GarletixDBType.Number, orderNumber);
            List<GlobalItemPosition> positions = dbConn.FillDTOs<GlobalItemPosition>("SELECT p.* FROM angebote a, angebotspositionen p WHERE a.nummer = p.nummer AND a.angebotsnummer = :angebotsnummer AND a.auftrag = 1 AND NVL(p.code, 'A') = 'A' AND NVL(p.bg, 0) != 2 ORDER BY p.zeilennummer, p.aposinx", "ANGEBOTSPOSITIONEN");

            List<Tuple<GlobalItemPosition, decimal>> consign = new List<Tuple<GlobalItemPosition, decimal>>();
            foreach (GlobalItemPosition position in positions)
            {
                decimal open = (position.VkStueck ?? 0) - (position.Geliefert ?? 0) - (position.Kommissioniert ?? 0);
                if (open <= 0)
                    continue;
                decimal quantity = open;
                if (checkStock)
                {
                    dbConn.CreateCommand();
                    dbConn.AddParameter("artnr", GarletixDBType.Varchar, position.Artikelnummer);
                    dbConn.AddParameter("lager", GarletixDBType.Number, position.Lager);
                    decimal free = Converter.ParseDecimalNvl(dbConn.ExecuteScalar("SELECT SUM(NVL(bestand, 0) - NVL(reserviert, 0)) FROM lagerbestand WHERE artnr = :artnr AND lager = :lager"));
                    quantity = Math.Max(0, Math.Min(open, free));
                }
                if (quantity < open && completeDelivery)
                    return null;
                if (quantity > 0)
                    consign.Add(Tuple.Create(position, quantity));
            }
            if (consign.Count == 0)
                return null;
            return WriteConsignmentNote(dbConn, orderNumber, DateTime.Now, consign.Count == positions.Count, consign);
        }

        /// <summary>
        /// Writes a consignment note of the order dated date (KOMMISSIONEN, counter KOMMNR;
        /// VOLLSTAENDIG when complete) with a position (KOMMPOSITIONEN) per item and its quantity,
        /// and adds the quantities to the positions' consigned quantity. Returns the note's number.
        /// </summary>
        private static long WriteConsignmentNote(DBConnect dbConn, long orderNumber, DateTime date, bool complete, List<Tuple<GlobalItemPosition, decimal>> items)
        {
            long number = dbConn.NeuerIndex("KOMMNR", true);
            dbConn.CreateCommand();
            dbConn.AddParameter("kommnr", GarletixDBType.Number, number);
            dbConn.AddParameter("auftragsnummer", GarletixDBType.Number, orderNumber);
            dbConn.AddParameter("datum", GarletixDBType.Date, date);
            dbConn.AddParameter("vollstaendig", GarletixDBType.Number, complete ? 1 : 0);
            dbConn.ExecuteCommand("INSERT INTO kommissionen (kommnr, auftragsnummer, datum, vollstaendig) VALUES (:kommnr, :auftragsnummer, :datum, :vollstaendig)");
            foreach (Tuple<GlobalItemPosition, decimal> item in items)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("kommnr", GarletixDBType.Number, number);
                dbConn.AddParameter("aposinx", GarletixDBType.Number, item.Item1.Aposinx);
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, item.Item1.Artikelnummer);
                dbConn.AddParameter("menge", GarletixDBType.Number, item.Item2);
                dbConn.AddParameter("lager", GarletixDBType.Number, item.Item1.Lager);
                dbConn.ExecuteCommand("INSERT INTO kommpositionen (kommnr, aposinx, artikelnummer, menge, lager) VALUES (:kommnr, :aposinx, :artikelnummer, :menge, :lager)");
                AddToPosition(dbConn, "kommissioniert", item.Item1.Aposinx, item.Item2);
            }
            return number;
        }
    }
}
