using System;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.SmartCenter.GoodsReceived
{
    /// <summary>
    /// A purchase order as the goods received of the mobile app shows it (table BESTELLUNGEN).
    /// </summary>
    public class PurchaseOrder
    {
        public long? PurchaseOrderNumber { get; set; }

        public long? SupplierNumber { get; set; }

        /// <summary>
        /// The purchase order of the number; null when there is none.
        /// </summary>
        public static PurchaseOrder Get(DBConnect dbConn, long? purchaseOrderNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = purchaseOrderNumber ?? throw new ArgumentNullException(nameof(purchaseOrderNumber));
            dbConn.CreateCommand();
            dbConn.AddParameter("bestellnummer", GarletixDBType.Long, purchaseOrderNumber.Value);
            DataTable table = dbConn.FillTable("SELECT bestellnummer, lieferantennummer FROM bestellungen WHERE bestellnummer = :bestellnummer");
            dbConn.ClearCommand();
            if (table.Rows.Count == 0)
            {
                return null;
            }
            return new PurchaseOrder { PurchaseOrderNumber = table.Rows[0]["BESTELLNUMMER"].ParseLongN(), SupplierNumber = table.Rows[0]["LIEFERANTENNUMMER"].ParseLongN() };
        }
    }
}
