using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.Shipment
{
    /// <summary>
    /// An NVE (serial shipping container code, SSCC: 18 digits, the last a check digit) of a
    /// package of a shipment (table NVE: INX, NVE, VERSANDNUMMER, LSINX, GEWICHT).
    /// </summary>
    public class NVENumber
    {
        /// <summary>The row in NVE; null while the NVE is not stored.</summary>
        public long? Inx { get; set; }
        public string NVE { get; set; }
        public long ShipmentNumber { get; set; }
        public long DeliveryNoteIndex { get; set; }
        /// <summary>The package's weight in kg.</summary>
        public decimal? Weight { get; set; }

        /// <summary>
        /// Gives the shipment count NVEs for the delivery note: with reuseExisting the delivery
        /// note's NVEs that exist come first, the rest are new numbers (counter NVE, extension
        /// digit 0, GS1 check digit). The new ones are stored by AddOrUpdateNVENumber.
        /// </summary>
        public static List<NVENumber> GenerateNVENumbers(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, long shipmentNumber, long deliveryNoteIndex, int count, bool reuseExisting)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            var result = new List<NVENumber>();
            if (reuseExisting)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("lsinx", GarletixDBType.Long, deliveryNoteIndex);
                DataTable dt = dbConn.FillTable("SELECT inx, nve, gewicht FROM nve WHERE lsinx = :lsinx ORDER BY inx");
                dbConn.ClearCommand();
                result.AddRange(dt.Rows.Cast<DataRow>().Take(count).Select(x => new NVENumber { Inx = x["INX"].ParseLongN(), NVE = x["NVE"].ToString(), Weight = x["GEWICHT"].ParseDecimalN(), ShipmentNumber = shipmentNumber, DeliveryNoteIndex = deliveryNoteIndex }));
            }
            while (result.Count < count)
            {
                long serial = dbConn.NeuerIndex("nve");
                string code = "0" + serial.ToString().PadLeft(16, '0');
                result.Add(new NVENumber { NVE = code + CheckDigit(code), ShipmentNumber = shipmentNumber, DeliveryNoteIndex = deliveryNoteIndex });
            }
            return result;
        }

        /// <summary>The GS1 check digit of the 17 digits (weights 3 and 1 from the right).</summary>
        private static int CheckDigit(string digits)
        {
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                sum += (digits[digits.Length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            }
            return (10 - sum % 10) % 10;
        }

        /// <summary>Stores the NVE (a new row when it has no Inx yet; Inx is set then).</summary>
        public static void AddOrUpdateNVENumber(DBConnect dbConn, NVENumber nve)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = nve ?? throw new ArgumentNullException(nameof(nve));
            bool isNew = !nve.Inx.HasValue;
            if (isNew)
            {
                nve.Inx = dbConn.NeuerIndex("nve_inx");
            }
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Long, nve.Inx.Value);
            dbConn.AddParameter("nve", GarletixDBType.Varchar, nve.NVE);
            dbConn.AddParameter("versandnummer", GarletixDBType.Long, nve.ShipmentNumber);
            dbConn.AddParameter("lsinx", GarletixDBType.Long, nve.DeliveryNoteIndex);
            dbConn.AddParameter("gewicht", GarletixDBType.Number, nve.Weight);
            dbConn.ExecuteCommand(isNew
                ? "INSERT INTO nve (inx, nve, versandnummer, lsinx, gewicht) VALUES (:inx, :nve, :versandnummer, :lsinx, :gewicht)"
                : "UPDATE nve SET nve = :nve, versandnummer = :versandnummer, lsinx = :lsinx, gewicht = :gewicht WHERE inx = :inx");
            dbConn.ClearCommand();
        }
    }
}
