using System;

using WELROFEN.DBAccess;
using LC.Globals.Enumerations;

namespace LC.LCFunctions.Basket
{
    /// <summary>
    /// One line of a basket (table WARENKORB) as the mobile basket inserts it: the basket
    /// (BASKETNUMBER, the lines' group TANINX), the item, quantity, stock and location, the
    /// customer and the follow-up data (STKL_INDEX: the parent line's INX).
    /// </summary>
    public class BasketPosition
    {
        /// <summary>The line's index (WARENKORB.INX); set by Functions.Insert.</summary>
        public long? Inx { get; set; }
        public long? BasketNumber { get; set; }
        public long? TanInx { get; set; }
        public string ItemNumber { get; set; }
        /// <summary>The item's descriptions; set by Functions.Insert from the item master.</summary>
        public string ItemDescription1 { get; set; }
        public string ItemDescription2 { get; set; }
        public string ItemDescription3 { get; set; }
        public decimal? Quantity { get; set; }
        public string QuantityUnit { get; set; }
        public long? CustomerNumber { get; set; }
        /// <summary>The program that put the line into the basket (WARENKORB.AP).</summary>
        public APType APType { get; set; }
        public long? StockNumber { get; set; }
        public long? StockLocationNumber { get; set; }
        /// <summary>The kind of cash point the line was sold at (WARENKORB.KASSENART); NULL when CashPointTypeNull.</summary>
        public int? CashPointType { get; set; }
        public bool CashPointTypeNull { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public string ShippingType { get; set; }
        /// <summary>The employee in charge of the basket (WARENKORB.SACHBEARBEITER).</summary>
        public long? PersonInChargeNumber { get; set; }
        public string SerialNumber { get; set; }
        public string LotNumber { get; set; }
        public bool HasFollowUpItems { get; set; }
        public bool IsFollowUpItem { get; set; }
        public bool IsMandatoryFollowUpItem { get; set; }
        public bool HoldFollowUpItemQuantity { get; set; }
        /// <summary>The parent line's INX of a follow-up line (STKL_INDEX).</summary>
        public long? StklIndex { get; set; }
        /// <summary>The follow-up quantity per parent unit (FA_MENGE).</summary>
        public decimal? FollowUpQuantity { get; set; }

        /// <summary>
        /// Deletes the basket line of the index and the follow-up lines that hang on it.
        /// </summary>
        public static void Delete(DBConnect dbConn, long inx)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, inx);
            dbConn.ExecuteCommand("DELETE FROM warenkorb WHERE inx = :inx OR stkl_index = :inx");
        }

        /// <summary>
        /// Deletes all lines of the basket of the number.
        /// </summary>
        public static void DeleteBasket(DBConnect dbConn, long basketNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("basketnumber", GarletixDBType.Number, basketNumber);
            dbConn.ExecuteCommand("DELETE FROM warenkorb WHERE basketnumber = :basketnumber");
        }
    }
}
