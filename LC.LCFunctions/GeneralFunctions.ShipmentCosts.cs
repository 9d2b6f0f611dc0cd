using System;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions
{
    public static partial class GeneralFunctions
    {
        /// <summary>
        /// Document type of Versandkosten for a basket: tanInx is the basket's WARENKORB.TANINX.
        /// Any other type takes tanInx as the order's ANGEBOTE.NUMMER.
        /// </summary>
        public const int ShipmentCostsOfBasket = 99;

        /// <summary>
        /// Works out the shipping costs of a basket or an order from table VERSANDKOSTEN: the row of
        /// the shipping method whose country (LAND), post code prefix (PLZ), organisational unit
        /// (OE) and currency (WAEHRUNG) fit or are empty, whose order value threshold (AB_WERT) the
        /// goods' value reaches and whose weight limit (BIS_GEWICHT) the weight keeps; the most
        /// specific and highest threshold wins. KOSTEN is the shipping cost, NN_KOSTEN the extra for
        /// cash on delivery (both net; with VAT of VAT code 1 of the unit when inclusiveVAT). A
        /// delivery term that is carriage paid (LBEDINGUNGEN.FREI 1) costs nothing. A shipping
        /// method that does not exist is replaced by the first web method (VERSANDARTEN.WEB 1).
        /// A weight of NaN is taken from the items (ARTIKELSTAMM.GEWICHT times quantity). False
        /// when no row fits (costs NaN).
        /// </summary>
        public static bool Versandkosten(DBConnect dbConn, LC.Globals.DTO.SystemSettings settings, int documentType, double tanInx, string deliveryTerm, ref string shippingType,
            double weight, string countryCode, string postCode, double ouNumber, bool inclusiveVAT, string currency, out double shippingCosts, out double cashOnDeliveryCosts)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = settings ?? throw new ArgumentNullException(nameof(settings));
            shippingCosts = double.NaN;
            cashOnDeliveryCosts = double.NaN;

            dbConn.CreateCommand();
            dbConn.AddParameter("versandart", GarletixDBType.Varchar, shippingType);
            if (Converter.ParseLong(dbConn.ExecuteScalar("SELECT COUNT(*) FROM versandarten WHERE versandart = :versandart")) == 0)
            {
                dbConn.CreateCommand();
                shippingType = Converter.ParseStringN(dbConn.ExecuteScalar("SELECT MIN(versandart) FROM versandarten WHERE web = 1")) ?? shippingType;
            }

            string lines = documentType == ShipmentCostsOfBasket
                ? "SELECT w.artikelnummer, NVL(w.menge, 0) AS menge, NVL(w.nettopreis, 0) * NVL(w.vk_menge, 0) AS wert FROM warenkorb w WHERE w.taninx = :inx AND NVL(w.zusatz, 0) = 0"
                : "SELECT p.artikelnummer, NVL(p.vk_stueck, 0) AS menge, NVL(p.gesamtpreis, 0) AS wert FROM angebotspositionen p WHERE p.nummer = :inx AND NVL(p.zusatz, 0) = 0";
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, tanInx);
            DataTable table = dbConn.FillTable(lines);
            double value = 0;
            double itemsWeight = 0;
            foreach (DataRow row in table.Rows)
            {
                value += Converter.ParseDouble(row["WERT"]);
                dbConn.CreateCommand();
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, row["ARTIKELNUMMER"]);
                double itemWeight = Converter.ParseDouble(dbConn.ExecuteScalar("SELECT gewicht FROM artikelstamm WHERE artikelnummer = :artikelnummer"));
                if (!double.IsNaN(itemWeight))
                    itemsWeight += itemWeight * Converter.ParseDouble(row["MENGE"]);
            }
            if (double.IsNaN(weight))
                weight = itemsWeight;

            dbConn.CreateCommand();
            dbConn.AddParameter("versandart", GarletixDBType.Varchar, shippingType);
            dbConn.AddParameter("land", GarletixDBType.Varchar, countryCode);
            dbConn.AddParameter("plz", GarletixDBType.Varchar, postCode ?? string.Empty);
            dbConn.AddParameter("oe", GarletixDBType.Number, ouNumber);
            dbConn.AddParameter("waehrung", GarletixDBType.Varchar, string.IsNullOrEmpty(currency) ? null : currency);
            dbConn.AddParameter("wert", GarletixDBType.Number, value);
            dbConn.AddParameter("gewicht", GarletixDBType.Number, weight);
            DataTable costs = dbConn.FillTable("SELECT kosten, nn_kosten FROM versandkosten WHERE versandart = :versandart AND (land IS NULL OR land = :land) AND (plz IS NULL OR :plz LIKE plz || '%') AND (oe IS NULL OR oe = :oe) AND (waehrung IS NULL OR waehrung = :waehrung) AND NVL(ab_wert, 0) <= :wert AND (bis_gewicht IS NULL OR bis_gewicht >= :gewicht) ORDER BY CASE WHEN land IS NULL THEN 1 ELSE 0 END, CASE WHEN plz IS NULL THEN 1 ELSE 0 END, CASE WHEN oe IS NULL THEN 1 ELSE 0 END, NVL(ab_wert, 0) DESC");
            if (!costs.HasValues())
                return false;

            shippingCosts = Converter.ParseDouble(costs.Rows[0]["KOSTEN"]);
            cashOnDeliveryCosts = Converter.ParseDouble(costs.Rows[0]["NN_KOSTEN"]);
            if (double.IsNaN(shippingCosts))
                shippingCosts = 0;
            if (double.IsNaN(cashOnDeliveryCosts))
                cashOnDeliveryCosts = 0;

            if (!string.IsNullOrEmpty(deliveryTerm))
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("lbedingung", GarletixDBType.Varchar, deliveryTerm);
                if (Converter.ParseBool(dbConn.ExecuteScalar("SELECT frei FROM lbedingungen WHERE lbedingung = :lbedingung")))
                    shippingCosts = 0;
            }

            if (inclusiveVAT && settings.UstSatzOE.ContainsKey(ouNumber) && settings.UstSatzOE[ouNumber].ContainsKey(1))
            {
                double factor = 1 + settings.UstSatzOE[ouNumber][1] / 100;
                shippingCosts = Math.Round(shippingCosts * factor, 2);
                cashOnDeliveryCosts = Math.Round(cashOnDeliveryCosts * factor, 2);
            }
            return true;
        }
    }
}
