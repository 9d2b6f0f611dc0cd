using System;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.BonusCampaigns
{
    /// <summary>
    /// Bonus points of customers (table BONUSPUNKTE) in the bonus campaigns (table
    /// BONUSKAMPAGNEN: period and the value of a point).
    /// </summary>
    public static class BonusCampaigns
    {
        private const string CurrentCampaign = "SELECT nummer, faktor, punkte_je_einheit FROM bonuskampagnen WHERE von <= sysdate AND (bis IS NULL OR bis >= sysdate) ORDER BY von DESC";

        /// <summary>
        /// The points a position earns in the current campaign: its amount times the campaign's
        /// points per unit of currency (PUNKTE_JE_EINHEIT), rounded to 2 places; 0 without a
        /// campaign, for an item that earns no bonus (ARTIKELSTAMM.BONUSFAEHIG 0) or for a customer
        /// that does not exist. campaignNumber is the campaign's number (null without one).
        /// </summary>
        public static decimal CalculateBonusCampaignPoints(DBConnect dbConn, BonusCampaignCalculationValue value, out long? campaignNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = value ?? throw new ArgumentNullException(nameof(value));
            campaignNumber = null;
            dbConn.CreateCommand();
            DataTable campaign = dbConn.FillTable(CurrentCampaign);
            if (campaign == null || campaign.Rows.Count == 0)
                return 0m;
            campaignNumber = Converter.ParseLongN(campaign.Rows[0]["NUMMER"]);

            if (!Customers.Customers.CustomerExists(dbConn, value.CustomerNumber))
                return 0m;
            if (!string.IsNullOrEmpty(value.ItemNumber))
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, value.ItemNumber);
                object eligible = dbConn.ExecuteScalar("SELECT bonusfaehig FROM artikelstamm WHERE artikelnummer = :artikelnummer");
                if (eligible != null && eligible != DBNull.Value && !Converter.ParseBool(eligible))
                    return 0m;
            }
            return Math.Round(value.Amount * Converter.ParseDecimalNvl(campaign.Rows[0]["PUNKTE_JE_EINHEIT"]), 2);
        }

        /// <summary>
        /// The points the customer holds in the current campaign; 0 without one.
        /// </summary>
        public static decimal GetCurrentBonusCampaignPoints(DBConnect dbConn, long customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            DataTable campaign = dbConn.FillTable(CurrentCampaign);
            if (campaign == null || campaign.Rows.Count == 0)
                return 0m;
            dbConn.CreateCommand();
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
            dbConn.AddParameter("kampagne", GarletixDBType.Number, campaign.Rows[0]["NUMMER"]);
            return Converter.ParseDecimalN(dbConn.ExecuteScalar("SELECT sum(punkte) FROM bonuspunkte WHERE kundennummer = :kundennummer AND kampagne = :kampagne")) ?? 0m;
        }

        /// <summary>
        /// Turns the customer's points of the current campaign into a gift card (table
        /// GUTSCHEINKARTEN) worth the points times the campaign's value of a point (plus the VAT
        /// of the organisational unit's standard rate when asked), under a new random number of
        /// the length and characters given, and books the points off. False when the customer
        /// has no points.
        /// </summary>
        public static bool RedeemBonusCampaignPoints(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, long customerNumber, int numberLength, bool useDigits, bool useLowerCase, bool useUpperCase, bool useSpecialCharacters, bool addGiftcardItemVAT, double ouNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            dbConn.CreateCommand();
            DataTable campaign = dbConn.FillTable(CurrentCampaign);
            if (campaign == null || campaign.Rows.Count == 0)
                return false;
            decimal points = GetCurrentBonusCampaignPoints(dbConn, customerNumber);
            if (points <= 0m)
                return false;
            decimal amount = points * (Converter.ParseDecimalN(campaign.Rows[0]["FAKTOR"]) ?? 0m);
            if (addGiftcardItemVAT)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("oe", GarletixDBType.Number, ouNumber);
                amount += amount * (Converter.ParseDecimalN(dbConn.ExecuteScalar("SELECT ustsatz FROM ustsaetze WHERE oe = :oe AND ustcode = 1")) ?? 0m) / 100m;
            }
            Functions.RandomNumberOptions options = (useDigits ? Functions.RandomNumberOptions.Digits : 0) | (useLowerCase ? Functions.RandomNumberOptions.LowerCase : 0)
                | (useUpperCase ? Functions.RandomNumberOptions.UpperCase : 0) | (useSpecialCharacters ? Functions.RandomNumberOptions.SpecialCharacters : 0);
            string number;
            do
            {
                number = Functions.GetRandomString(Math.Max(1, numberLength), options == 0 ? Functions.RandomNumberOptions.Digits : options);
                dbConn.CreateCommand();
                dbConn.AddParameter("nummer", GarletixDBType.Varchar, number);
            }
            while (Converter.ParseLong(dbConn.ExecuteScalar("SELECT count(*) FROM gutscheinkarten WHERE nummer = :nummer")) > 0);
            DateTime now = DateTime.Now;
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, dbConn.NeuerIndex("GS_INX", true));
            dbConn.AddParameter("nummer", GarletixDBType.Varchar, number);
            dbConn.AddParameter("betrag", GarletixDBType.Number, amount);
            dbConn.AddParameter("restbetrag", GarletixDBType.Number, amount);
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
            dbConn.AddParameter("oenr", GarletixDBType.Number, ouNumber);
            dbConn.AddParameter("datum", GarletixDBType.Date, now);
            dbConn.ExecuteCommand("INSERT INTO gutscheinkarten (inx, nummer, betrag, restbetrag, kundennummer, oenr, datum) VALUES (:inx, :nummer, :betrag, :restbetrag, :kundennummer, :oenr, :datum)");
            dbConn.CreateCommand();
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
            dbConn.AddParameter("kampagne", GarletixDBType.Number, campaign.Rows[0]["NUMMER"]);
            dbConn.AddParameter("punkte", GarletixDBType.Number, -points);
            dbConn.AddParameter("datum", GarletixDBType.Date, now);
            dbConn.AddParameter("text", GarletixDBType.Varchar, Converter.StringCut("Gutscheinkarte " + number, 80));
            return dbConn.ExecuteCommand("INSERT INTO bonuspunkte (kundennummer, kampagne, punkte, datum, text) VALUES (:kundennummer, :kampagne, :punkte, :datum, :text)") > 0;
        }
    }
}
