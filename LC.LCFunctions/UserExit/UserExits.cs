using System;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;
using LC.LCFunctions.UserExit.Results;
using LC.LCFunctions.UserExit.Types.CalvaRen;
using LC.LCFunctions.UserExit.Types.Fiat;

namespace LC.LCFunctions.UserExit
{
    /// <summary>
    /// Customer-specific user exits of the shop. Each exit type works on its own customer table:
    /// CalvaRen on the rim table MY$FELGEN (price, texts, data sheet and fitting tyre dimensions of
    /// a rim), Fiat on the promotion table MY$AKTIONSPREISE (promotion price or discount of an item
    /// for one or all customers in a period). An exit called with a type it does not serve, or
    /// without data, returns null (nothing to change).
    /// </summary>
    public static class UserExits
    {
        /// <summary>
        /// The user exits (values as the shop's UserExitType).
        /// </summary>
        public enum UserExitType
        {
            /// <summary>Rims: MY$FELGEN.</summary>
            CalvaRen = 10,

            /// <summary>Promotion prices per item unit: MY$AKTIONSPREISE.</summary>
            FIATItemUnitAndPromotionFungatorum = 20
        }

        /// <summary>
        /// After an item was inserted into the basket: the rim's price and texts.
        /// </summary>
        public static DoAfterInsertResult DoAfterInsert(DBConnect dbConn, UserExitType type, CalvaRenData data)
        {
            DataRow rim = FindRim(dbConn, type, data);
            return rim == null ? null : new DoAfterInsertResult() { CalvaRenResult = ToResult(rim) };
        }

        /// <summary>
        /// After an item was browsed: the rim's price and texts.
        /// </summary>
        public static DoAfterItemBrowseResult DoAfterItemBrowse(DBConnect dbConn, UserExitType type, CalvaRenData data)
        {
            DataRow rim = FindRim(dbConn, type, data);
            return rim == null ? null : new DoAfterItemBrowseResult() { CalvaRenResult = ToResult(rim) };
        }

        /// <summary>
        /// Before a wheel selection is completed: the tyre dimensions that fit the rim.
        /// </summary>
        public static DoBeforeCompleteWheelSelectionResult DoBeforeCompleteWheelSelection(DBConnect dbConn, UserExitType type, CalvaRenData data)
        {
            DataRow rim = FindRim(dbConn, type, data);
            return rim == null ? null : new DoBeforeCompleteWheelSelectionResult() { TyreDimensions = Converter.ParseStringN(rim["REIFENDIMENSIONEN"]) };
        }

        /// <summary>
        /// After a price was calculated: the promotion valid now (begun, ending today or later) for the item and the customer
        /// (a row for the customer wins over one for all customers, KUNDENNUMMER NULL). A fixed
        /// promotion price (PREIS) wins over a discount in percent (RABATT) of the given net price.
        /// Without a promotion the result holds no price.
        /// </summary>
        public static DoAfterPriceCalculationResult DoAfterPriceCalculation(DBConnect dbConn, UserExitType type, FiatData data)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            if (type != UserExitType.FIATItemUnitAndPromotionFungatorum || data == null)
                return null;

            dbConn.CreateCommand();
            dbConn.AddParameter("artikelinx", GarletixDBType.Number, data.ItemID);
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, data.CustomerNumber);
            dbConn.AddParameter("jetzt", GarletixDBType.Date, DateTime.Now);
            dbConn.AddParameter("heute", GarletixDBType.Date, DateTime.Today);
            DataTable promotions = dbConn.FillTable("SELECT preis, rabatt FROM my$aktionspreise WHERE artikelinx = :artikelinx AND (kundennummer = :kundennummer OR kundennummer IS NULL) AND NVL(von, :jetzt) <= :jetzt AND NVL(bis, :heute) >= :heute ORDER BY CASE WHEN kundennummer IS NULL THEN 1 ELSE 0 END");
            FiatResult result = new FiatResult();
            if (promotions.HasValues())
            {
                // The customer's own row comes first.
                DataRow row = promotions.Rows[0];
                decimal? price = Converter.ParseDecimalN(row["PREIS"]);
                decimal? discount = Converter.ParseDecimalN(row["RABATT"]);
                if (price.HasValue)
                    result.NetPriceExclusive = price;
                else if (discount.HasValue)
                    result.NetPriceExclusive = Math.Round(data.NetPriceExclusive * (100 - discount.Value) / 100, 4);
            }
            return new DoAfterPriceCalculationResult() { FiatResult = result };
        }

        /// <summary>
        /// The rim row: by item index when given, else by manufacturer, model, type and diameter
        /// (case-insensitive); null when none fits, or when the exit is not CalvaRen or has no data.
        /// </summary>
        private static DataRow FindRim(DBConnect dbConn, UserExitType type, CalvaRenData data)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            if (type != UserExitType.CalvaRen || data == null)
                return null;
            dbConn.CreateCommand();
            string sql = "SELECT preis, bezeichnung, bemerkung, pdf, reifendimensionen FROM my$felgen WHERE ";
            if (data.ItemID > 0)
            {
                sql += "artikelinx = :artikelinx";
                dbConn.AddParameter("artikelinx", GarletixDBType.Number, data.ItemID);
            }
            else
            {
                sql += "UPPER(hersteller) = UPPER(:hersteller) AND UPPER(modell) = UPPER(:modell) AND UPPER(NVL(typ, ' ')) = UPPER(NVL(:typ, ' ')) AND UPPER(NVL(zoll, ' ')) = UPPER(NVL(:zoll, ' '))";
                dbConn.AddParameter("hersteller", GarletixDBType.Varchar, data.RimManufacturer);
                dbConn.AddParameter("modell", GarletixDBType.Varchar, data.RimModel);
                dbConn.AddParameter("typ", GarletixDBType.Varchar, data.RimType);
                dbConn.AddParameter("zoll", GarletixDBType.Varchar, data.RimDiameter);
            }
            DataTable table = dbConn.FillTable(sql);
            return table.HasValues() ? table.Rows[0] : null;
        }

        private static CalvaRenResult ToResult(DataRow rim)
        {
            return new CalvaRenResult()
            {
                NetPrice = Converter.ParseDecimalN(rim["PREIS"]),
                Description = Converter.ParseStringN(rim["BEZEICHNUNG"]),
                Remark = Converter.ParseStringN(rim["BEMERKUNG"]),
                PDFName = Converter.ParseStringN(rim["PDF"])
            };
        }
    }
}
