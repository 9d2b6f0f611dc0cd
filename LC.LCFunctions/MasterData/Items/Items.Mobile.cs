/*
 * Looks up items in ARTIKELSTAMM by item number and keeps an item's further barcodes in
 * ARTIKEL_BARCODES. Every method starts a fresh parameterised command on the connection, binds the
 * item number or barcode, and runs a single statement. The lookup methods take the connection
 * directly. The barcode functions take it from the request's context and clear the command after
 * use. Adding a barcode first calls ExistsItem, then checks that no item owns the barcode, and
 * only then inserts.
 */
using System;
using System.Data;
using System.Linq;

using LC.LCFunctions.MasterData.Items.FunctionObjects;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.Items
{
    public static partial class Items
    {
        /// <summary>
        /// The item of the item number; null when there is no such item.
        /// </summary>
        public static Item GetItem(DBConnect dbConn, string itemNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            // Item's properties carry DbField entries for ARTIKELSTAMM, the table named in this
            // call.
            return dbConn.FillDTO<Item>("SELECT * FROM artikelstamm WHERE artikelnummer = :artikelnummer", "ARTIKELSTAMM", true);
        }

        /// <summary>
        /// Whether an item of the item number exists.
        /// </summary>
        public static bool ExistsItem(DBConnect dbConn, string itemNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            return dbConn.Exists("SELECT 1 FROM artikelstamm WHERE artikelnummer = :artikelnummer");
        }

        /// <summary>
        /// Whether the item is an end product, i.e. made from a bill of material (ARTIKELSTAMM.BG 1).
        /// </summary>
        public static bool GetIsEndProduct(DBConnect dbConn, string itemNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            // MAX makes the query return one row even for an unknown item number, with NULL that
            // NVL turns into 0. So an unknown item gives false, and BG 1 gives true.
            return dbConn.ExecuteScalar("SELECT nvl(max(bg), 0) FROM artikelstamm WHERE artikelnummer = :artikelnummer").ParseBool();
        }

        /// <summary>
        /// The further barcodes of an item (table ARTIKEL_BARCODES).
        /// </summary>
        public static GetItemBarcodesResponse GetItemBarcodes(GetItemBarcodesRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            // The connection comes from the request's context; this method neither opens nor
            // closes it.
            DBConnect dbConn = request.Context.DbConn;
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, request.ItemNumber);
            DataTable table = dbConn.FillTable("SELECT barcode FROM artikel_barcodes WHERE artikelnummer = :artikelnummer ORDER BY barcode");
            // The command is cleared as soon as the rows are read; the filled table stays in hand
            // for building the response.
            dbConn.ClearCommand();
            return new GetItemBarcodesResponse { Barcodes = table.Rows.Cast<DataRow>().Select(x => x["BARCODE"].ToString()).ToList() };
        }

        /// <summary>
        /// Gives the item a further barcode; a barcode that is already an item's is refused.
        /// </summary>
        public static AddItemBarcodeResponse AddItemBarcode(AddItemBarcodeRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            // Only the barcode is checked up front; the item number goes to the lookups as given.
            _ = request.Barcode ?? throw new ArgumentNullException("request.Barcode");
            DBConnect dbConn = request.Context.DbConn;
            // ExistsItem builds its own command, so the barcode lookup below starts a new one.
            if (!ExistsItem(dbConn, request.ItemNumber))
            {
                throw new GarletixException("Der Artikel <XXX> existiert nicht!", 6001, new LC.Globals.Replacement("XXX", request.ItemNumber));
            }
            dbConn.CreateCommand();
            dbConn.AddParameter("barcode", GarletixDBType.Varchar, request.Barcode);
            // MIN yields NULL when no row has the barcode, so owner is null exactly when the
            // barcode is free. A barcode this same item already has also yields an owner, so
            // adding it twice is refused with 6003 naming the item itself.
            string owner = dbConn.ExecuteScalar("SELECT min(artikelnummer) FROM artikel_barcodes WHERE barcode = :barcode").ParseStringN();
            dbConn.ClearCommand();
            if (owner != null)
            {
                throw new GarletixException("Der Barcode <XXX> gehört bereits zum Artikel <ART>!", 6003, new LC.Globals.Replacement("XXX", request.Barcode), new LC.Globals.Replacement("ART", owner));
            }
            // Reached only when the item exists and the barcode belongs to no item.
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, request.ItemNumber);
            dbConn.AddParameter("barcode", GarletixDBType.Varchar, request.Barcode);
            dbConn.ExecuteCommand("INSERT INTO artikel_barcodes (artikelnummer, barcode) VALUES (:artikelnummer, :barcode)");
            dbConn.ClearCommand();
            return new AddItemBarcodeResponse();
        }

        /// <summary>
        /// Takes a further barcode off the item.
        /// </summary>
        public static DeleteItemBarcodeResponse DeleteItemBarcode(DeleteItemBarcodeRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            DBConnect dbConn = request.Context.DbConn;
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, request.ItemNumber);
            dbConn.AddParameter("barcode", GarletixDBType.Varchar, request.Barcode);
            // Only the row pairing this item with this barcode is removed. The count of deleted
            // rows is not checked, so an unknown pair still returns an empty response.
            dbConn.ExecuteCommand("DELETE FROM artikel_barcodes WHERE artikelnummer = :artikelnummer AND barcode = :barcode");
            dbConn.ClearCommand();
            return new DeleteItemBarcodeResponse();
        }
    }
}
