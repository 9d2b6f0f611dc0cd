using System;
using System.Data;

using LC.Globals;
using LC.LCFunctions.DTO;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.OrderProcessing.DeliveryNotes
{
    /// <summary>
    /// Delivery notes (table LIEFERSCHEINE: INX, LSNUMMER, the customer and address, VERSANDART,
    /// VERSANDNUMMER of the shipment it goes with, VERSENDET 1: shipped).
    /// </summary>
    public static class DeliveryNote
    {
        /// <summary>
        /// The index (INX) of the delivery note of the number (LSNUMMER; numberSource tells where the
        /// number comes from, both kinds are delivery note numbers); null when there is none.
        /// </summary>
        public static long? GetInxFromNumber(DBConnect dbConn, long deliveryNoteNumber, WELROFEN.LCFunctions.DTO.Enums.NumberSourceEnum numberSource)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("lsnummer", GarletixDBType.Long, deliveryNoteNumber);
            long? inx = dbConn.ExecuteScalar("SELECT min(inx) FROM lieferscheine WHERE lsnummer = :lsnummer").ParseLongN();
            dbConn.ClearCommand();
            return inx;
        }

        /// <summary>
        /// The head data of the delivery note of the number.
        /// </summary>
        /// <exception cref="GarletixException">9535: there is no such delivery note.</exception>
        public static GlobalHeadData Get(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, long deliveryNoteNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("lsnummer", GarletixDBType.Long, deliveryNoteNumber);
            DataTable dt = dbConn.FillTable("SELECT inx, lsnummer, kundennummer, name1, strasse, plz, ort, land, versandart, datum FROM lieferscheine WHERE lsnummer = :lsnummer");
            dbConn.ClearCommand();
            if (dt.Rows.Count == 0)
            {
                throw new GarletixException("Der Lieferschein mit der Nummer <NUMBER> existiert nicht!", 9535, new Replacement("NUMBER", deliveryNoteNumber));
            }
            DataRow row = dt.Rows[0];
            return new GlobalHeadData
            {
                Inx = row["INX"].ParseDouble(),
                DokumentNummer = row["LSNUMMER"].ParseDouble(),
                Kundennummer = row["KUNDENNUMMER"].ParseDouble(),
                Adresse = new AddressInfo { Name1 = row["NAME1"].ParseStringN(), Strasse = row["STRASSE"].ParseStringN(), Plz = row["PLZ"].ParseStringN(), Ort = row["ORT"].ParseStringN(), Land = row["LAND"].ParseStringN() },
                LieferDatum = row["DATUM"].ParseDateTimeN(),
                Versandart = row["VERSANDART"].ParseStringN()
            };
        }
    }
}
