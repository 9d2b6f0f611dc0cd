using System;
using System.Collections.Generic;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;
using LC.Globals.Enumerations.MasterData.GiftCards;

namespace LC.LCFunctions.MasterData.GiftCards
{
    /// <summary>
    /// A gift card of a customer and the amount still on it.
    /// </summary>
    public class CustomerGiftCard
    {
        public string Number { get; set; }
        public decimal? Amount { get; set; }
    }

    /// <summary>
    /// Gift cards, booked in table GUTSCHEINE under their number (GUTSCHEINNUMMER): the card itself
    /// with its value (BETRAG above 0; ANGEBOTSNUMMER/APOSINX: the order position it was sold with)
    /// and each redemption with the amount taken as a negative BETRAG (RESERVIERT 1: held for an
    /// order not yet created; SS_REFERENZ: the caller's reference). STORNO 1 rows do not count. The
    /// amount on a card is the sum of its rows, held redemptions included.
    /// </summary>
    public static class GiftCards
    {
        /// <summary>
        /// Whether the amount can be taken from the card now; availableAmount is what the card
        /// holds (0 when it cannot be redeemed).
        /// </summary>
        public static bool IsRedeemable(DBConnect dbConn, LC.Globals.DTO.SystemSettings settings, string giftCardNumber, decimal amount, out decimal availableAmount, out RedeemStatus status)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            availableAmount = 0;
            dbConn.CreateCommand();
            dbConn.AddParameter("gutscheinnummer", GarletixDBType.Varchar, giftCardNumber);
            DataTable card = dbConn.FillTable("SELECT MAX(NVL(storno, 0)) AS storno, MAX(NVL(reserviert, 0)) AS reserviert FROM gutscheine WHERE gutscheinnummer = :gutscheinnummer AND betrag > 0");
            if (!card.HasValues() || card.Rows[0]["STORNO"] == DBNull.Value)
            {
                status = RedeemStatus.NumberNotFound;
                return false;
            }
            if (Converter.ParseBool(card.Rows[0]["STORNO"]) || Converter.ParseBool(card.Rows[0]["RESERVIERT"]))
            {
                status = RedeemStatus.Rejected;
                return false;
            }
            availableAmount = Available(dbConn, giftCardNumber);
            status = availableAmount >= amount ? RedeemStatus.Success : RedeemStatus.InsufficientFunds;
            return status == RedeemStatus.Success;
        }

        /// <summary>
        /// Takes as much of the amount as the card holds: books a redemption of the lesser of the
        /// amount and the card's balance (held for an order when reserve is set), for the order
        /// when given, under the reference. availableAmount is the amount taken. InsufficientFunds
        /// (and nothing booked) when the card is empty.
        /// </summary>
        public static bool Redeem(DBConnect dbConn, LC.Globals.DTO.SystemSettings settings, string giftCardNumber, decimal amount, bool reserve, out decimal availableAmount, out RedeemStatus status, long? orderNumber, string reference)
        {
            decimal balance;
            IsRedeemable(dbConn, settings, giftCardNumber, amount, out balance, out status);
            availableAmount = 0;
            if (status != RedeemStatus.Success && status != RedeemStatus.InsufficientFunds)
                return false;
            if (balance <= 0)
            {
                status = RedeemStatus.InsufficientFunds;
                return false;
            }
            availableAmount = Math.Min(amount, balance);

            dbConn.CreateCommand();
            dbConn.AddParameter("gutscheinnummer", GarletixDBType.Varchar, giftCardNumber);
            string itemNumber = Converter.ParseStringN(dbConn.ExecuteScalar("SELECT MAX(artikelnummer) FROM gutscheine WHERE gutscheinnummer = :gutscheinnummer AND betrag > 0"));

            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, dbConn.NeuerIndex("GS_INX", true));
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber ?? settings?.ItemMasterData.PrepaidCardsItemNumber);
            dbConn.AddParameter("betrag", GarletixDBType.Number, -availableAmount);
            dbConn.AddParameter("datum", GarletixDBType.Date, DateTime.Now);
            dbConn.AddParameter("gutscheinnummer", GarletixDBType.Varchar, giftCardNumber);
            dbConn.AddParameter("angebotsnummer", GarletixDBType.Number, orderNumber);
            dbConn.AddParameter("storno", GarletixDBType.Number, 0);
            dbConn.AddParameter("reserviert", GarletixDBType.Number, reserve ? 1 : 0);
            dbConn.AddParameter("ss_referenz", GarletixDBType.Varchar, reference);
            if (dbConn.ExecuteCommand("INSERT INTO gutscheine (inx, artikelnummer, betrag, datum, gutscheinnummer, angebotsnummer, storno, reserviert, ss_referenz) VALUES (:inx, :artikelnummer, :betrag, :datum, :gutscheinnummer, :angebotsnummer, :storno, :reserviert, :ss_referenz)") <= 0)
            {
                status = RedeemStatus.Error;
                return false;
            }
            status = RedeemStatus.Success;
            return true;
        }

        /// <summary>
        /// Cancels the bookings made under the reference (a card sold or a redemption held). A card
        /// that has been redeemed from, or bookings cancelled already, are rejected.
        /// </summary>
        public static bool Cancel(DBConnect dbConn, LC.Globals.DTO.SystemSettings settings, string reference, out CancelStatus status)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("ss_referenz", GarletixDBType.Varchar, reference);
            DataTable rows = dbConn.FillTable("SELECT gutscheinnummer, betrag, NVL(storno, 0) AS storno FROM gutscheine WHERE ss_referenz = :ss_referenz");
            if (!rows.HasValues())
            {
                status = CancelStatus.GiftCardReferenceNotFound;
                return false;
            }
            foreach (DataRow row in rows.Rows)
            {
                if (Converter.ParseBool(row["STORNO"]))
                {
                    status = CancelStatus.Rejected;
                    return false;
                }
                if (Converter.ParseDecimalNvl(row["BETRAG"]) > 0)
                {
                    dbConn.CreateCommand();
                    dbConn.AddParameter("gutscheinnummer", GarletixDBType.Varchar, row["GUTSCHEINNUMMER"]);
                    if (Converter.ParseLong(dbConn.ExecuteScalar("SELECT COUNT(*) FROM gutscheine WHERE gutscheinnummer = :gutscheinnummer AND betrag < 0 AND NVL(storno, 0) = 0")) > 0)
                    {
                        status = CancelStatus.Rejected;
                        return false;
                    }
                }
            }
            dbConn.CreateCommand();
            dbConn.AddParameter("storno", GarletixDBType.Number, 1);
            dbConn.AddParameter("ss_referenz", GarletixDBType.Varchar, reference);
            status = dbConn.ExecuteCommand("UPDATE gutscheine SET storno = :storno WHERE ss_referenz = :ss_referenz") > 0 ? CancelStatus.Success : CancelStatus.Error;
            return status == CancelStatus.Success;
        }

        /// <summary>
        /// Creates a gift card of the value for the customer and the order position, with a new
        /// random number of the length and characters that no card has yet (20 tries).
        /// </summary>
        public static bool Create(DBConnect dbConn, LC.Globals.DTO.SystemSettings settings, decimal value, long? customerNumber, long? orderNumber, long? orderItemIndex, int numberLength, WELROFEN.SmartMethods.Functions.RandomNumberOptions numberOptions, bool reserve, out string giftCardNumber, out long index, out CreateStatus status)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            giftCardNumber = null;
            index = 0;
            for (int attempt = 0; attempt < 20 && giftCardNumber == null; attempt++)
            {
                string number = WELROFEN.SmartMethods.Functions.GetRandomString(numberLength, numberOptions);
                dbConn.CreateCommand();
                dbConn.AddParameter("gutscheinnummer", GarletixDBType.Varchar, number);
                if (Converter.ParseLong(dbConn.ExecuteScalar("SELECT COUNT(*) FROM gutscheine WHERE gutscheinnummer = :gutscheinnummer")) == 0)
                    giftCardNumber = number;
            }
            if (giftCardNumber == null)
            {
                status = CreateStatus.NoFreeNumber;
                return false;
            }

            string itemNumber = settings?.ItemMasterData.PrepaidCardsItemNumber;
            if (orderItemIndex.HasValue)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("aposinx", GarletixDBType.Number, orderItemIndex.Value);
                itemNumber = Converter.ParseStringN(dbConn.ExecuteScalar("SELECT artikelnummer FROM angebotspositionen WHERE aposinx = :aposinx")) ?? itemNumber;
            }

            index = dbConn.NeuerIndex("GS_INX", true);
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, index);
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            dbConn.AddParameter("betrag", GarletixDBType.Number, value);
            dbConn.AddParameter("datum", GarletixDBType.Date, DateTime.Now);
            dbConn.AddParameter("gutscheinnummer", GarletixDBType.Varchar, giftCardNumber);
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
            dbConn.AddParameter("angebotsnummer", GarletixDBType.Number, orderNumber);
            dbConn.AddParameter("aposinx", GarletixDBType.Number, orderItemIndex);
            dbConn.AddParameter("storno", GarletixDBType.Number, 0);
            dbConn.AddParameter("reserviert", GarletixDBType.Number, reserve ? 1 : 0);
            dbConn.ExecuteCommand("INSERT INTO gutscheine (inx, artikelnummer, betrag, datum, gutscheinnummer, kundennummer, angebotsnummer, aposinx, storno, reserviert) VALUES (:inx, :artikelnummer, :betrag, :datum, :gutscheinnummer, :kundennummer, :angebotsnummer, :aposinx, :storno, :reserviert)");
            status = CreateStatus.Success;
            return true;
        }

        /// <summary>
        /// The customer's gift cards (not cancelled) and the amount still on each.
        /// </summary>
        public static List<CustomerGiftCard> GetForCustomer(DBConnect dbConn, long customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
            DataTable cards = dbConn.FillTable("SELECT c.gutscheinnummer, (SELECT SUM(g.betrag) FROM gutscheine g WHERE g.gutscheinnummer = c.gutscheinnummer AND NVL(g.storno, 0) = 0) AS betrag FROM gutscheine c WHERE c.kundennummer = :kundennummer AND c.betrag > 0 AND NVL(c.storno, 0) = 0 ORDER BY c.datum");
            List<CustomerGiftCard> result = new List<CustomerGiftCard>();
            foreach (DataRow row in cards.Rows)
                result.Add(new CustomerGiftCard() { Number = Converter.ParseStringN(row["GUTSCHEINNUMMER"]), Amount = Converter.ParseDecimalN(row["BETRAG"]) });
            return result;
        }

        /// <summary>The amount on the card: the sum of its bookings that are not cancelled.</summary>
        private static decimal Available(DBConnect dbConn, string giftCardNumber)
        {
            dbConn.CreateCommand();
            dbConn.AddParameter("gutscheinnummer", GarletixDBType.Varchar, giftCardNumber);
            return Converter.ParseDecimalNvl(dbConn.ExecuteScalar("SELECT SUM(betrag) FROM gutscheine WHERE gutscheinnummer = :gutscheinnummer AND NVL(storno, 0) = 0"));
        }
    }
}
