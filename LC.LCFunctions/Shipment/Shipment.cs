using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using LC.Globals;
using LC.LCFunctions.MasterData.ShippingTypes;
using LC.LCFunctions.Shipment.ShippingAgencies;
using WELROFEN.DBAccess;
using WELROFEN.Globals.Data;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.Shipment
{
    /// <summary>Optional behaviour of closing a shipment.</summary>
    public enum PlugIn
    {
        None,
        /// <summary>The packages of the shipment are numbered by their NVE (as Amazon asks).</summary>
        AmazonNVECode
    }

    /// <summary>A shipment (table VERSAND).</summary>
    public class ShipmentInfo
    {
        public long? ShipmentNumber { get; set; }
        public string ShippingType { get; set; }
        /// <summary>The weight of the shipment in kg.</summary>
        public decimal? MassKg { get; set; }
    }

    /// <summary>The shipment created.</summary>
    public class CreateShipmentResult
    {
        public ShipmentInfo Shipment { get; set; }
    }

    /// <summary>What closing a shipment gave: its shipping labels (or why there are none).</summary>
    public class FinishShipmentResult
    {
        public bool ShippingLabelsPrinted { get; set; }
        public string ShippingLabelsPrinterName { get; set; }
        public List<FileContent> LabelsContents { get; set; } = new List<FileContent>();
        public List<Message> Messages { get; set; } = new List<Message>();
    }

    /// <summary>
    /// Shipments of delivery notes (table VERSAND: VERSANDNUMMER, VERSANDART, DATUM, GEWICHT,
    /// SENDUNGSNUMMER, ABGESCHLOSSEN; LIEFERSCHEINE.VERSANDNUMMER; packages in VERSAND_PAKETE).
    /// </summary>
    public static class Shipment
    {
        /// <summary>
        /// Puts the delivery notes into a shipment: the open shipment of the number, or a new one
        /// (counter VERSAND) of the given shipping type or else the first delivery note's. A
        /// delivery note already in a shipment is refused (8310), and so are delivery notes of
        /// different shipping types unless allowMixedShippingTypes (8311). Without a weight the
        /// shipment weighs what its delivery notes' items weigh.
        /// </summary>
        public static CreateShipmentResult CreateShipment(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, LanguageDictionary dict, long? shipmentNumber, List<long> deliveryNoteNumbers, bool allowMixedShippingTypes, string shippingType, DateTime? shippingDate, decimal? massKg)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            if (deliveryNoteNumbers == null || deliveryNoteNumbers.Count == 0)
            {
                throw new ArgumentNullException(nameof(deliveryNoteNumbers));
            }
            var types = new List<string>();
            foreach (long number in deliveryNoteNumbers)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("lsnummer", GarletixDBType.Long, number);
                DataTable note = dbConn.FillTable("SELECT versandart, versandnummer FROM lieferscheine WHERE lsnummer = :lsnummer");
                dbConn.ClearCommand();
                if (note.Rows.Count == 0)
                {
                    throw new GarletixException("Der Lieferschein mit der Nummer <NUMBER> existiert nicht!", 9535, new Replacement("NUMBER", number));
                }
                if (!note.Rows[0]["VERSANDNUMMER"].IsNull())
                {
                    throw new GarletixException("Der Lieferschein <XXX> ist bereits im Versand <YYY>!", 8310, new Replacement("XXX", number), new Replacement("YYY", note.Rows[0]["VERSANDNUMMER"]));
                }
                types.Add(note.Rows[0]["VERSANDART"].ParseStringN());
            }
            if (!allowMixedShippingTypes && types.Distinct().Count() > 1)
            {
                throw new GarletixException("Die Lieferscheine haben verschiedene Versandarten!", 8311);
            }

            var shipment = new ShipmentInfo { ShipmentNumber = shipmentNumber, ShippingType = shippingType ?? types[0], MassKg = massKg };
            if (!shipment.MassKg.HasValue)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("nummern", GarletixDBType.Varchar, "," + string.Join(",", deliveryNoteNumbers) + ",");
                shipment.MassKg = dbConn.ExecuteScalar("SELECT sum(p.menge * a.gewicht) FROM lieferscheine l, lspositionen p, artikelstamm a WHERE p.lsindex = l.inx AND a.artikelnummer = p.artikelnummer AND instr(:nummern, ',' || l.lsnummer || ',') > 0").ParseDecimalN();
                dbConn.ClearCommand();
            }
            if (shipmentNumber.HasValue)
            {
                CheckOpen(dbConn, shipmentNumber.Value);
                dbConn.CreateCommand();
                dbConn.AddParameter("gewicht", GarletixDBType.Number, shipment.MassKg);
                dbConn.AddParameter("versandnummer", GarletixDBType.Long, shipmentNumber.Value);
                dbConn.ExecuteCommand("UPDATE versand SET gewicht = nvl(gewicht, 0) + nvl(:gewicht, 0) WHERE versandnummer = :versandnummer");
                dbConn.ClearCommand();
            }
            else
            {
                shipment.ShipmentNumber = dbConn.NeuerIndex("versand");
                dbConn.CreateCommand();
                dbConn.AddParameter("versandnummer", GarletixDBType.Long, shipment.ShipmentNumber.Value);
                dbConn.AddParameter("versandart", GarletixDBType.Varchar, shipment.ShippingType);
                dbConn.AddParameter("datum", GarletixDBType.Date, shippingDate ?? DateTime.Now);
                dbConn.AddParameter("gewicht", GarletixDBType.Number, shipment.MassKg);
                dbConn.ExecuteCommand("INSERT INTO versand (versandnummer, versandart, datum, gewicht, abgeschlossen) VALUES (:versandnummer, :versandart, :datum, :gewicht, 0)");
                dbConn.ClearCommand();
            }
            foreach (long number in deliveryNoteNumbers)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("versandnummer", GarletixDBType.Long, shipment.ShipmentNumber.Value);
                dbConn.AddParameter("lsnummer", GarletixDBType.Long, number);
                dbConn.ExecuteCommand("UPDATE lieferscheine SET versandnummer = :versandnummer WHERE lsnummer = :lsnummer");
                dbConn.ClearCommand();
            }
            return new CreateShipmentResult { Shipment = shipment };
        }

        /// <summary>
        /// Closes the open shipment: its delivery notes (those given, which must be in it) are
        /// shipped, one package per NVE of the shipment is written (numbered by the NVE with
        /// AmazonNVECode, else running), and the tracking number and date are kept. The shipping
        /// labels, one per package with its NVE as reference and the address of its delivery note,
        /// come from the label service of the shipping type's carrier (VERSANDARTEN.DIENSTLEISTER)
        /// for the delivery note's organisational unit (MDTNR); a label the service refuses is told
        /// by an error message, a shipping type without a carrier gets none (message 8314).
        /// </summary>
        public static FinishShipmentResult FinishShipment(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, long shipmentNumber, List<long> deliveryNoteNumbers, string trackingNumber, DateTime? shippingDate, PlugIn plugIn)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            string shippingType = CheckOpen(dbConn, shipmentNumber);
            foreach (long number in deliveryNoteNumbers ?? new List<long>())
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("versandnummer", GarletixDBType.Long, shipmentNumber);
                dbConn.AddParameter("lsnummer", GarletixDBType.Long, number);
                if (dbConn.ExecuteCommand("UPDATE lieferscheine SET versendet = 1 WHERE lsnummer = :lsnummer AND versandnummer = :versandnummer") == 0)
                {
                    throw new GarletixException("Der Lieferschein <XXX> gehört nicht zum Versand <YYY>!", 8313, new Replacement("XXX", number), new Replacement("YYY", shipmentNumber));
                }
                dbConn.ClearCommand();
            }

            dbConn.CreateCommand();
            dbConn.AddParameter("versandnummer", GarletixDBType.Long, shipmentNumber);
            DataTable nves = dbConn.FillTable("SELECT n.nve, n.gewicht, l.name1, l.strasse, l.plz, l.ort, l.land, l.mdtnr FROM nve n LEFT JOIN lieferscheine l ON l.inx = n.lsinx WHERE n.versandnummer = :versandnummer ORDER BY n.inx");
            dbConn.ClearCommand();
            int packageNumber = 0;
            foreach (DataRow nve in nves.Rows)
            {
                packageNumber++;
                dbConn.CreateCommand();
                dbConn.AddParameter("versandnummer", GarletixDBType.Long, shipmentNumber);
                dbConn.AddParameter("paketnr", GarletixDBType.Varchar, plugIn == PlugIn.AmazonNVECode ? nve["NVE"].ToString() : packageNumber.ToString());
                dbConn.AddParameter("nve", GarletixDBType.Varchar, nve["NVE"].ToString());
                dbConn.AddParameter("gewicht", GarletixDBType.Number, nve["GEWICHT"].ParseDecimalN());
                dbConn.ExecuteCommand("INSERT INTO versand_pakete (versandnummer, paketnr, nve, gewicht) VALUES (:versandnummer, :paketnr, :nve, :gewicht)");
                dbConn.ClearCommand();
            }

            dbConn.CreateCommand();
            dbConn.AddParameter("sendungsnummer", GarletixDBType.Varchar, trackingNumber);
            dbConn.AddParameter("datum", GarletixDBType.Date, shippingDate ?? DateTime.Now);
            dbConn.AddParameter("versandnummer", GarletixDBType.Long, shipmentNumber);
            dbConn.ExecuteCommand("UPDATE versand SET abgeschlossen = 1, sendungsnummer = :sendungsnummer, datum = :datum WHERE versandnummer = :versandnummer");
            dbConn.ClearCommand();

            var result = new FinishShipmentResult { ShippingLabelsPrinterName = ShippingType.GetShippingLabelsPrinter(dbConn, shippingType, dbConn.DbUser) };
            dbConn.CreateCommand();
            dbConn.AddParameter("versandart", GarletixDBType.Varchar, shippingType);
            int? carrier = dbConn.ExecuteScalar("SELECT dienstleister FROM versandarten WHERE versandart = :versandart").ParseIntN();
            dbConn.ClearCommand();
            if (carrier.HasValue)
            {
                ShippingAgency agency = ShippingAgency.Create((ShippingTypeCarrier)carrier.Value);
                foreach (DataRow nve in nves.Rows)
                {
                    var address = new AddressInfo { Name1 = nve["NAME1"].ParseStringN(), Street = nve["STRASSE"].ParseStringN(), PostCode = nve["PLZ"].ParseStringN(), City = nve["ORT"].ParseStringN(), IsoCountryCode = nve["LAND"].ParseStringN() };
                    LabelResult label = agency.CreateLabel(dbConn, address, nve["MDTNR"].ParseInt(), nve["NVE"].ToString());
                    if (label.LabelContent != null && string.IsNullOrWhiteSpace(label.ErrorMessage))
                    {
                        result.LabelsContents.Add(new FileContent { FileName = nve["NVE"] + ".pdf", Content = label.LabelContent });
                    }
                    else
                    {
                        result.Messages.Add(new Message(null, label.ErrorMessage, MessageType.Error, null));
                    }
                }
                return result;
            }
            result.Messages.Add(new Message(8314, "Zur Versandart <YYY> ist kein Versanddienstleister hinterlegt; für den Versand <XXX> wurden keine Versandetiketten erstellt.", MessageType.Info,
                new[] { new Replacement("XXX", shipmentNumber), new Replacement("YYY", shippingType) }));
            return result;
        }

        /// <summary>The shipping type of the open shipment of the number.</summary>
        /// <exception cref="GarletixException">8312: no such open shipment.</exception>
        private static string CheckOpen(DBConnect dbConn, long shipmentNumber)
        {
            dbConn.CreateCommand();
            dbConn.AddParameter("versandnummer", GarletixDBType.Long, shipmentNumber);
            DataTable dt = dbConn.FillTable("SELECT versandart FROM versand WHERE versandnummer = :versandnummer AND nvl(abgeschlossen, 0) = 0");
            dbConn.ClearCommand();
            if (dt.Rows.Count == 0)
            {
                throw new GarletixException("Der Versand <XXX> ist nicht offen!", 8312, new Replacement("XXX", shipmentNumber));
            }
            return dt.Rows[0]["VERSANDART"].ParseStringN();
        }
    }
}
