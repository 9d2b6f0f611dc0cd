using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.Vouchers
{
    /// <summary>
    /// A promotion voucher (table AKTIONSGUTSCHEINE), as the shared voucher contract describes it.
    /// </summary>
    public class Voucher : WELROFEN.SharedObjects.MasterData.Vouchers.Voucher
    {
    }

    /// <summary>
    /// Promotion vouchers (table AKTIONSGUTSCHEINE: GUTSCHEINNUMMER, TYP 1 promotion with PROZENT
    /// and/or BETRAG, MINDESTBETRAG, valid from BEGINN to ENDE, OENR: only for that organisational
    /// unit, NULL: for all, MEHRFACH 1: a customer may redeem it more than once). Redeemed vouchers
    /// are booked in GUTSCHEINE under their number and the customer.
    /// </summary>
    public static class Vouchers
    {
        private const string Columns = "inx, gutscheinnummer, artikelnummer, typ, mindestbetrag, betrag, prozent, oenr, beginn, ende, mehrfach";

        /// <summary>
        /// The voucher of the number valid today; the one of the organisational unit when it has
        /// one (ouNumber above 0), else the general one. Null when there is none.
        /// </summary>
        public static Voucher Get(DBConnect dbConn, string voucherNumber, long ouNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = voucherNumber ?? throw new ArgumentNullException(nameof(voucherNumber));
            dbConn.CreateCommand();
            dbConn.AddParameter("gutscheinnummer", GarletixDBType.Varchar, voucherNumber);
            return Read(dbConn, "gutscheinnummer = :gutscheinnummer", ouNumber).FirstOrDefault();
        }

        /// <summary>
        /// All vouchers valid today: per number the one of the organisational unit when it has
        /// one (ouNumber above 0), else the general one.
        /// </summary>
        public static List<Voucher> GetAll(DBConnect dbConn, long? ouNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            return Read(dbConn, "1 = 1", ouNumber ?? 0);
        }

        /// <summary>
        /// True when the customer has redeemed the voucher before (a booking in GUTSCHEINE that is
        /// not cancelled).
        /// </summary>
        public static bool AlreadyUsed(DBConnect dbConn, string voucherNumber, long customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("gutscheinnummer", GarletixDBType.Varchar, voucherNumber);
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
            return Converter.ParseLong(dbConn.ExecuteScalar("SELECT COUNT(*) FROM gutscheine WHERE gutscheinnummer = :gutscheinnummer AND kundennummer = :kundennummer AND NVL(storno, 0) = 0")) > 0;
        }

        /// <summary>
        /// Reads the vouchers of the condition (its parameters already added) valid now (begun, and
        /// ending today or later), one per number, the organisational unit's before the general one.
        /// </summary>
        private static List<Voucher> Read(DBConnect dbConn, string condition, long ouNumber)
        {
            dbConn.AddParameter("jetzt", GarletixDBType.Date, DateTime.Now);
            dbConn.AddParameter("heute", GarletixDBType.Date, DateTime.Today);
            dbConn.AddParameter("oenr", GarletixDBType.Number, ouNumber);
            DataTable table = dbConn.FillTable("SELECT " + Columns + " FROM aktionsgutscheine WHERE " + condition + " AND (oenr IS NULL OR oenr = :oenr) AND NVL(beginn, :jetzt) <= :jetzt AND NVL(ende, :heute) >= :heute ORDER BY gutscheinnummer, CASE WHEN oenr IS NULL THEN 1 ELSE 0 END");
            List<Voucher> result = new List<Voucher>();
            foreach (DataRow row in table.Rows)
            {
                string number = Converter.ParseStringN(row["GUTSCHEINNUMMER"]);
                if (result.Any(v => v.VoucherNumber == number))
                    continue;
                result.Add(new Voucher()
                {
                    Index = Converter.ParseLong(row["INX"]),
                    VoucherNumber = number,
                    ItemNumber = Converter.ParseStringN(row["ARTIKELNUMMER"]),
                    Type = Converter.ParseInt(row["TYP"]),
                    MinimumAmount = Converter.ParseDecimalN(row["MINDESTBETRAG"]),
                    Amount = Converter.ParseDecimalN(row["BETRAG"]),
                    Percent = Converter.ParseDecimalN(row["PROZENT"]),
                    OUNumber = Converter.ParseLongN(row["OENR"]),
                    Begin = Converter.ParseDateTimeN(row["BEGINN"]),
                    End = Converter.ParseDateTimeN(row["ENDE"]),
                    MultipleRedemptionAllowed = row["MEHRFACH"] == DBNull.Value ? (bool?)null : Converter.ParseBool(row["MEHRFACH"])
                });
            }
            return result;
        }
    }
}
