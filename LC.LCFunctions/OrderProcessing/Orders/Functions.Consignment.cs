using System;
using System.Collections.Generic;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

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
            DataTable positions = dbConn.FillTable("SELECT p.aposinx, p.artikelnummer, p.lager, NVL(p.vk_stueck, 0) - NVL(p.geliefert, 0) - NVL(p.kommissioniert, 0) AS offen FROM angebote a, angebotspositionen p WHERE a.nummer = p.nummer AND a.angebotsnummer = :angebotsnummer AND a.auftrag = 1 AND NVL(p.code, 'A') = 'A' AND NVL(p.bg, 0) != 2 ORDER BY p.zeilennummer, p.aposinx");

            List<Tuple<DataRow, decimal>> consign = new List<Tuple<DataRow, decimal>>();
            foreach (DataRow position in positions.Rows)
            {
                decimal open = Converter.ParseDecimalNvl(position["OFFEN"]);
                if (open <= 0)
                    continue;
                decimal quantity = open;
                if (checkStock)
                {
                    dbConn.CreateCommand();
                    dbConn.AddParameter("artnr", GarletixDBType.Varchar, position["ARTIKELNUMMER"]);
                    dbConn.AddParameter("lager", GarletixDBType.Number, position["LAGER"]);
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

            long number = dbConn.NeuerIndex("KOMMNR", true);
            dbConn.CreateCommand();
            dbConn.AddParameter("kommnr", GarletixDBType.Number, number);
            dbConn.AddParameter("auftragsnummer", GarletixDBType.Number, orderNumber);
            dbConn.AddParameter("datum", GarletixDBType.Date, DateTime.Now);
            dbConn.AddParameter("vollstaendig", GarletixDBType.Number, consign.Count == positions.Rows.Count ? 1 : 0);
            dbConn.ExecuteCommand("INSERT INTO kommissionen (kommnr, auftragsnummer, datum, vollstaendig) VALUES (:kommnr, :auftragsnummer, :datum, :vollstaendig)");
            foreach (Tuple<DataRow, decimal> item in consign)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("kommnr", GarletixDBType.Number, number);
                dbConn.AddParameter("aposinx", GarletixDBType.Number, item.Item1["APOSINX"]);
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, item.Item1["ARTIKELNUMMER"]);
                dbConn.AddParameter("menge", GarletixDBType.Number, item.Item2);
                dbConn.AddParameter("lager", GarletixDBType.Number, item.Item1["LAGER"]);
                dbConn.ExecuteCommand("INSERT INTO kommpositionen (kommnr, aposinx, artikelnummer, menge, lager) VALUES (:kommnr, :aposinx, :artikelnummer, :menge, :lager)");
                dbConn.CreateCommand();
                dbConn.AddParameter("menge", GarletixDBType.Number, item.Item2);
                dbConn.AddParameter("aposinx", GarletixDBType.Number, item.Item1["APOSINX"]);
                dbConn.ExecuteCommand("UPDATE angebotspositionen SET kommissioniert = NVL(kommissioniert, 0) + :menge WHERE aposinx = :aposinx");
            }
            return number;
        }
    }
}
