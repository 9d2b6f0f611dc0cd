/*
 * Writes one shop order item into the warenkorb basket table, together with its follow-up rows and
 * set-part rows. The public insert works out several values from the item master: stock number,
 * warehouse location, follow-up link data, quantity factors and purchase price. It then picks a
 * row code, prices the row for a distributor customer when one is given, binds all parameters on
 * dbConn and executes a single insert. Only after that insert succeeds does it write the long
 * text, add the row's purchase price to its parent row and walk the sub-items. A temporary set's
 * parts go to set_kombinationen through the private helper; any other sub-item recurses with the
 * new row's inx as its parent. Distributor price lookups go through dbConnPrice, while the
 * insert's parameters are collected on dbConn.
 */
using WELROFEN.DBAccess;
using LC.Globals;
using LC.Globals.DTO;
using LC.LCFunctions.DTO;
using LC.LCFunctions.MasterData.Customers;
using LC.LCFunctions.MasterData.Items;
using WELROFEN.SmartMethods;
using WELROFEN.SmartMethods.TCSBConstants;
using WELROFEN.Globals.Calculation;
using CyleDor.Shop.Common;
using System;
using System.Data;
using System.Linq;

namespace CyleDor.Shop.Functions
{
    /// <summary>
    /// Holds no state. Every database call goes through the DBConnect instances the caller passes,
    /// so a whole item tree, including recursive children, is written on the same dbConn.
    /// </summary>
    public static class Basket
    {
        /// <summary>
        /// Inserts one basket row for basketItemBase under order header taninx. Returns true when
        /// that insert affected a row; child rows written afterward do not change the result.
        /// parentIndex is the warenkorb inx of the row this item hangs under, and null or NaN means
        /// a top-level row. baseStockNumber is the parent's stock number, passed down on recursion.
        /// When distributorCustomerNumber is given, vk_preis_pf holds that customer's price instead
        /// of this row's net price.
        /// </summary>
        public static bool InsertOrderItemIntoBasket(DBConnect dbConn, DBConnect dbConnPrice, SystemSettings systemSettings, BasketItemBase basketItemBase, Customer customer, DateTime dateTime, double taninx, bool useMasterDataStockNumber, bool useBaseStockNumberForSubItems, double salesRepNumber, int ouNumber, string currency, double? parentIndex = null, string webID = null, bool writeFollowUpItemInformation = false, long? baseStockNumber = null, long? distributorCustomerNumber = null, bool fillDescription = false)
        {
            // Set only once the main warenkorb insert reports affected rows.
            bool result = false;

            // All argument checks run before any database access, so a rejected call writes
            // nothing. taninx may not be NaN because it is written into every row this call
            // produces, including child and set-combination rows.
            if (dbConn == null) throw new ArgumentNullException(nameof(dbConn));
            if (systemSettings == null) throw new ArgumentNullException(nameof(systemSettings));
            if (basketItemBase == null) throw new ArgumentNullException("orderItem");
            if (customer == null) throw new ArgumentNullException(nameof(customer));
            if (double.IsNaN(taninx)) throw new ArgumentException("Taninx cannot be NaN", nameof(taninx));

            // Null when the index matches no master item. That case becomes a free-text row with
            // code X, which takes its number, units and texts from basketItemBase.
            Item item = LC.LCFunctions.MasterData.Items.Items.GetItem(dbConn, basketItemBase.ItemIndex);

            // Set parts keep their own stock number rather than inheriting the parent's base stock
            // number.
            bool isPartOfSet = (basketItemBase.Type == ItemType.SetPart);

            // A true UseFixStocknumber keeps the caller's stock number; null counts as not fixed.
            // Otherwise the parent's base stock number wins, then the master-data stock number,
            // and if neither applies StockNumber stays as given. Example: a follow-up row with
            // baseStockNumber 3 and useBaseStockNumberForSubItems set gets stock 3 even when
            // master data names another stock.
            if (basketItemBase.UseFixStocknumber != true)
            {
                if (useBaseStockNumberForSubItems && baseStockNumber.HasValue && !isPartOfSet)
                    basketItemBase.StockNumber = baseStockNumber.Value;
                else if (useMasterDataStockNumber || (systemSettings.Documents.StockNumberFromItemMasterData && item != null))
                {
                    // With useMasterDataStockNumber set, this lookup runs even when item is null.
                    // A null result leaves StockNumber unchanged.
                    long? stockNumber = LC.LCFunctions.MasterData.Items.Items.GetStockNumber(dbConn, basketItemBase.ItemIndex);

                    if (stockNumber.HasValue)
                        basketItemBase.StockNumber = stockNumber.Value;
                }
            }

            // Stays null unless the stock's lo_zwingend flag is 1. In that case it becomes the
            // item's default location in that stock, or else the stock's own default location.
            object warehouseLocation = null;
            if (item != null)
            {
                // Reads the stock row for the StockNumber settled above, so this lookup must stay
                // after the stock number choice.
                string sql = "SELECT def_lagerort, lo_zwingend FROM lager WHERE nummer = :nummer";
                dbConn.AddParameter("nummer", GarletixDBType.Number, basketItemBase.StockNumber);
                DataTable dataTable = dbConn.FillTable(sql);
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    int warehouseLocationRequired = 0;
                    // The flag is parsed from its string form. A null, non-numeric or any value
                    // other than 1 leaves warehouseLocation null.
                    if (dataTable.Rows[0]["LO_ZWINGEND"] != null && int.TryParse(dataTable.Rows[0]["LO_ZWINGEND"].ToString(), out warehouseLocationRequired) && warehouseLocationRequired == 1)
                    {
                        sql = "SELECT lagerort FROM defaultlager WHERE lager = :lager AND artikelnummer = :artikelnummer";
                        dbConn.AddParameter("lager", GarletixDBType.Number, basketItemBase.StockNumber);
                        dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, item.ItemNumber);
                        // A per-item location from defaultlager takes priority. When that lookup
                        // yields null, the stock's def_lagerort is used instead.
                        warehouseLocation = dbConn.ExecuteScalar(sql);
                        if (warehouseLocation == null)
                            warehouseLocation = dataTable.Rows[0]["DEF_LAGERORT"];
                    }
                }
            }

            // Follow-up link data: hold flag, required flag, quantity and the parent's item
            // number. These keep their defaults for top-level rows and when no link row is found.
            bool follow = false;
            bool necessary = false;
            decimal? amount = null;
            string parentItemNumber = null;

            // Runs only for a master item under a parent row. The direct link in folgeartikel,
            // keyed by the parent's item number, is tried first. The group link in folgeartikel2,
            // keyed by the parent item's rhe_nr, is the fallback.
            if (item != null && parentIndex.HasValue && !double.IsNaN(parentIndex.Value))
            {
                string sql = "SELECT f.* FROM folgeartikel f WHERE f.artikelnummer = (SELECT w.artikelnummer FROM warenkorb w WHERE w.inx = :inx) AND f.folgeartikel = :folgeartikel";
                dbConn.CreateCommand();
                dbConn.AddParameter("inx", GarletixDBType.Number, parentIndex.Value);
                dbConn.AddParameter("folgeartikel", GarletixDBType.Varchar, item.ItemNumber);
                DataTable dataTable = dbConn.FillTable(sql);
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    DataRow dataRow = dataTable.Rows[0];
                    follow = Converter.ParseBool(dataRow["HALTEN"], true);
                    necessary = Converter.ParseBool(dataRow["ZWINGEND"], true);
                    amount = Converter.ParseDecimalN(dataRow["MENGE"]);
                    // A found link records the parent's item number. That number later keeps a set
                    // part from getting code P and feeds the parent note in bezeichnung3.
                    parentItemNumber = Converter.ParseStringN(dataRow["ARTIKELNUMMER"]);
                }
                else
                {
                    sql = "SELECT f.* FROM folgeartikel2 f WHERE f.rhe_nr = (SELECT a.rhe_nr FROM warenkorb w, artikelstamm a WHERE w.inx = :inx AND a.artikelnummer = w.artikelnummer) AND f.artikelnummer = :folgeartikel";
                    dbConn.CreateCommand();
                    dbConn.AddParameter("inx", GarletixDBType.Number, parentIndex.Value);
                    dbConn.AddParameter("folgeartikel", GarletixDBType.Varchar, item.ItemNumber);
                    dataTable = dbConn.FillTable(sql);
                    if (dataTable != null && dataTable.Rows.Count > 0)
                    {
                        // folgeartikel2 rows carry no parent item number, so it is read from the
                        // parent basket row separately.
                        string sql2 = "SELECT w.artikelnummer FROM warenkorb w WHERE w.inx = :inx";
                        dbConn.CreateCommand();
                        dbConn.AddParameter("inx", GarletixDBType.Number, parentIndex.Value);
                        parentItemNumber = Converter.ParseString(dbConn.ExecuteScalar(sql2));
                        DataRow dataRow = dataTable.Rows[0];
                        follow = Converter.ParseBool(dataRow["HALTEN"], true);
                        necessary = Converter.ParseBool(dataRow["ZWINGEND"], true);
                        amount = Converter.ParseDecimalN(dataRow["MENGE"]);
                    }
                }
            }

            // May be overridden below: a row without a master item becomes a temporary set exactly
            // when it carries sub-items.
            bool isTemporarySet = (basketItemBase.Type == ItemType.SetTemporary);
            // Without a master item, the factors and purchase price come from basketItemBase. With
            // one, they are re-read from master data and replace the caller's values.
            decimal salesFactor = basketItemBase.SalesQuantityUnitFactor;
            decimal quantityFactor = basketItemBase.DeliveryQuantityUntiFactor;
            decimal purchasePrice = basketItemBase.PurchasePrice;
            if (item != null)
            {
                // These factors convert sales and delivery quantities; they are used below to
                // derive menge and lief_menge.
                salesFactor = Converter.ParseDecimalNvl(LC.LCFunctions.ItemFunctions.GetAlternativeQuantityFactor(dbConn, item.ItemNumber, item.SalesQuantityUnit));
                quantityFactor = Converter.ParseDecimalNvl(LC.LCFunctions.ItemFunctions.GetAlternativeQuantityFactor(dbConn, item.ItemNumber, item.DeliveryQuantityUnit));
                purchasePrice = Converter.ParseDecimalNvl(LC.LCFunctions.MasterData.Items.Items.GetPurchasePriceByPriceBase(dbConn, systemSettings, item.ItemNumber));
            }

            // Row code: A for a plain item, S for a set or temporary set, and P for a set part
            // without a found follow-up parent. X marks any row without a master item and
            // overrides the others. Example: a SetPart whose parent link was found in folgeartikel
            // keeps A.
            string CODE = "A";
            switch (basketItemBase.Type)
            {
                case ItemType.Set:
                case ItemType.SetTemporary:
                    CODE = "S";

                    // A set whose item is an order-construction item starts at purchase price 0.
                    // Its parts then add their costs to this row's ek.
                    if (item != null)
                        if (item.OrderConstructionItem == true)
                            purchasePrice = 0;
                    break;
                case ItemType.SetPart:
                    if (string.IsNullOrWhiteSpace(parentItemNumber))
                        CODE = "P";
                    break;
            }

            if (item == null)
            {
                CODE = "X";

                // A free-text row with sub-items is treated as a temporary set whatever its Type
                // says, and one without sub-items never is.
                if (basketItemBase.SubItems != null && basketItemBase.SubItems.Count > 0)
                    isTemporarySet = true;
                else
                    isTemporarySet = false;
            }

            // NaN unless this is a temporary set. The new index identifies the set header in
            // set_kombinationen and is stored in set_stkl_index.
            double setIndex = double.NaN;
            if (isTemporarySet)
            {
                setIndex = dbConn.NeuerIndex("INX", true);
            }

            // The new row's own inx. It becomes parentIndex for recursive children and basketIndex
            // for set-combination parts, and it keys the long text.
            double WKINX = dbConn.NeuerIndex("WKINX", true);

            // Base statement, which may be replaced below by a variant that also writes user2 or
            // langtext. Every placeholder in whichever statement is finally chosen gets a
            // parameter on some branch before the execute.
            string sqlString = "insert into warenkorb (ad, inx, taninx, datum, kundennummer, artikelnummer";
            sqlString += ", code, ok, bruttopreis, bruttopreis_inkl, rabatt, nettopreis, nettopreis_inkl";
            sqlString += ", kond_inx, menge, vk_menge, lief_menge, faktor, lm_faktor, mengeneinheit, vk_meh, lief_meh";
            sqlString += ", vk_preis_pf, lager, lagerort, vertreternummer, bezeichnung1, bezeichnung2, bezeichnung3";
            sqlString += ", pk, stkl_index, folgeartikel, folgeartikel2, halten, zwingend, fa_menge";
            sqlString += ", zusatzartikel, web, web_id, temp_set, pkz, set_stkl_index, ek, ss_referenz, artikelart";
            sqlString += ", bonusfaehig, rabattfaehig, skontierfaehig) values (:ad, :inx, :taninx, :datum, :kundennummer, :artikelnummer";
            sqlString += ", :code, :ok, :bruttopreis, :bruttopreis_inkl, :rabatt, :nettopreis, :nettopreis_inkl";
            sqlString += ", :kond_inx, :menge, :vk_menge, :lief_menge, :faktor, :lm_faktor, :mengeneinheit, :vk_meh, :lief_meh";
            sqlString += ", :vk_preis_pf, :lager, :lagerort, :vertreternummer, :bezeichnung1, :bezeichnung2, :bezeichnung3";
            sqlString += ", :pk, :stkl_index, :folgeartikel, :folgeartikel2, :halten, :zwingend, :fa_Menge";
            sqlString += ", :zusatzartikel, :web, :web_id, :temp_set, :pkz, :set_stkl_index, :ek, :ss_referenz, :artikelart";
            sqlString += ", :bonusfaehig, :rabattfaehig, :skontierfaehig)";

            // ad and datum both take the caller's dateTime.
            dbConn.AddParameter("ad", GarletixDBType.Date, dateTime);
            dbConn.AddParameter("inx", GarletixDBType.Number, WKINX);
            dbConn.AddParameter("taninx", GarletixDBType.Number, taninx);
            dbConn.AddParameter("datum", GarletixDBType.Date, dateTime);
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customer.Number);
            dbConn.AddParameter("code", GarletixDBType.Varchar, CODE);
            dbConn.AddParameter("ok", GarletixDBType.SmallInt, 1);
            dbConn.AddParameter("bruttopreis", GarletixDBType.Number, basketItemBase.GrossPriceExclusive);
            dbConn.AddParameter("bruttopreis_inkl", GarletixDBType.Number, basketItemBase.GrossPriceInclusive);
            dbConn.AddParameter("rabatt", GarletixDBType.Number, basketItemBase.Discount);
            dbConn.AddParameter("nettopreis", GarletixDBType.Number, basketItemBase.NetPriceExclusive);
            dbConn.AddParameter("nettopreis_inkl", GarletixDBType.Number, basketItemBase.NetPriceInclusive);
            dbConn.AddParameter("kond_inx", GarletixDBType.Number, basketItemBase.MultiConditionIndex);
            // menge is the quantity times salesFactor, vk_menge the quantity as given, and
            // lief_menge menge divided by quantityFactor. Example: quantity 3 with salesFactor 10
            // and quantityFactor 5 gives menge 30, vk_menge 3 and lief_menge 6. quantityFactor
            // must be nonzero, since decimal division by zero throws.
            dbConn.AddParameter("menge", GarletixDBType.Number, basketItemBase.Quantity * salesFactor);
            dbConn.AddParameter("vk_menge", GarletixDBType.Number, basketItemBase.Quantity);
            dbConn.AddParameter("lief_menge", GarletixDBType.Number, basketItemBase.Quantity * salesFactor / quantityFactor);
            dbConn.AddParameter("faktor", GarletixDBType.Number, salesFactor);
            dbConn.AddParameter("lm_faktor", GarletixDBType.Number, quantityFactor);

            // Number and unit columns come from master data when the item exists, and otherwise
            // from the caller's free-text values.
            if (item != null)
            {
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, item.ItemNumber);
                dbConn.AddParameter("mengeneinheit", GarletixDBType.Varchar, item.StockQuantityUnit);
                dbConn.AddParameter("vk_meh", GarletixDBType.Varchar, item.SalesQuantityUnit);
                dbConn.AddParameter("lief_meh", GarletixDBType.Varchar, item.DeliveryQuantityUnit);
                dbConn.AddParameter("artikelart", GarletixDBType.Varchar, item.ItemType);
            }
            else
            {
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, basketItemBase.ItemNumber);
                dbConn.AddParameter("mengeneinheit", GarletixDBType.Varchar, basketItemBase.StockQuantityUnit);
                dbConn.AddParameter("vk_meh", GarletixDBType.Varchar, basketItemBase.SalesQuantityUnit);
                dbConn.AddParameter("lief_meh", GarletixDBType.Varchar, basketItemBase.DeliveryQuantityUnit);
                // A free-text row's artikelart is S with sub-items and M without, matching the
                // temporary-set choice above.
                if (basketItemBase.SubItems != null && basketItemBase.SubItems.Any())
                    dbConn.AddParameter("artikelart", GarletixDBType.Varchar, "S");
                else
                    dbConn.AddParameter("artikelart", GarletixDBType.Varchar, "M");
            }

            // vk_preis_pf is filled one of three ways. A master item is priced directly for the
            // distributor. A free-text set is derived from its base item's price. Without a
            // distributor, the row's own net price is used.
            if (distributorCustomerNumber != null && item != null)
            {
                // The customer and price lookups go through dbConnPrice, not dbConn, on which the
                // insert's parameters are being collected.
                Customer distriCustomer = LC.LCFunctions.MasterData.Customers.Customers.GetCustomer(dbConnPrice, distributorCustomerNumber.Value);
                PriceInfoReturnValues customerPrice = null;
                if (distriCustomer != null)
                {
                    // Priced for the distributor's own organisational unit and the row quantity.
                    // An unknown distributor leaves the price null.
                    customerPrice = Core.GetCustomerPrice(dbConnPrice, systemSettings, item.ItemNumber, distributorCustomerNumber.Value, currency, distriCustomer.OUNumber, basketItemBase.Quantity);
                }

                dbConnPrice.Connect();

                if (customerPrice != null)
                    dbConn.AddParameter("vk_preis_pf", GarletixDBType.Number, customerPrice.NetPriceExcl);
                else
                    dbConn.AddParameter("vk_preis_pf", GarletixDBType.Number, null);
            }
            else if (distributorCustomerNumber != null && basketItemBase.BaseItemIndex != null)
            {
                // Set price for the distributor: start from the base set's price, subtract each
                // standard part's price times its count, then add each actual sub-item's price
                // scaled to one set. Example: base price 100 minus standard parts 2 × 10 and 1 ×
                // 30 gives 50. A sub-item of quantity 4 at 5 in a basket quantity of 2 then adds 5
                // × 2 = 10, giving 60. A result of zero or less is stored as null.
                decimal netPriceExcl = 0;
                Item baseItem = LC.LCFunctions.MasterData.Items.Items.GetItem(dbConnPrice, basketItemBase.BaseItemIndex.Value);

                if (baseItem != null)
                {
                    // Maps each standard part's item number to its count per set.
                    System.Collections.Generic.Dictionary<string, decimal> setParts = LC.LCFunctions.MasterData.Items.Items.GetItemSetParts(dbConnPrice, baseItem.ItemNumber);

                    if (basketItemBase.SubItems.HasValues() && setParts.HasValues())
                    {
                        Customer distriCustomer = LC.LCFunctions.MasterData.Customers.Customers.GetCustomer(dbConnPrice, distributorCustomerNumber.Value);

                        // Without a price for the base set, nothing is subtracted or added and
                        // netPriceExcl stays 0, which is stored as null.
                        PriceInfoReturnValues customerPrice = distriCustomer != null ? Core.GetCustomerPrice(dbConnPrice, systemSettings, baseItem.ItemNumber, distributorCustomerNumber.Value, currency, distriCustomer.OUNumber, basketItemBase.Quantity) : null;
                        dbConnPrice.Connect();

                        if (customerPrice != null)
                        {
                            netPriceExcl = Converter.ParseDecimalNvl(customerPrice.NetPriceExcl);

                            foreach (var kvp in setParts)
                            {
                                // Each standard part is priced at its total quantity across all
                                // sets but subtracted per set. A part without a price subtracts
                                // nothing.
                                customerPrice = Core.GetCustomerPrice(dbConnPrice, systemSettings, kvp.Key, distributorCustomerNumber.Value, currency, distriCustomer.OUNumber, kvp.Value * basketItemBase.Quantity);
                                dbConnPrice.Connect();

                                if (customerPrice != null)
                                {
                                    netPriceExcl -= (Converter.ParseDecimalNvl(customerPrice.NetPriceExcl) * kvp.Value);
                                }
                            }

                            foreach (BasketItemBase subItem in basketItemBase.SubItems)
                            {
                                // Sub-items whose index matches no master item add nothing.
                                Item estSetItem = LC.LCFunctions.MasterData.Items.Items.GetItem(dbConnPrice, subItem.ItemIndex);

                                if (estSetItem != null)
                                {
                                    customerPrice = Core.GetCustomerPrice(dbConnPrice, systemSettings, estSetItem.ItemNumber, distributorCustomerNumber.Value, currency, distriCustomer.OUNumber, subItem.Quantity);
                                    dbConnPrice.Connect();

                                    if (customerPrice != null)
                                    {
                                        // subItem.Quantity divided by basketItemBase.Quantity
                                        // gives the sub-item count per set, so the basket quantity
                                        // must be nonzero here.
                                        netPriceExcl += (Converter.ParseDecimalNvl(customerPrice.NetPriceExcl) * (subItem.Quantity / basketItemBase.Quantity));
                                    }
                                }
                            }
                        }
                    }
                }

                if (netPriceExcl > decimal.Zero)
                    dbConn.AddParameter("vk_preis_pf", GarletixDBType.Number, netPriceExcl);
                else
                    dbConn.AddParameter("vk_preis_pf", GarletixDBType.Number, null);
            }
            else
                dbConn.AddParameter("vk_preis_pf", GarletixDBType.Number, basketItemBase.NetPriceExclusive);

            // Uses the StockNumber settled at the top; the same value is handed to children as
            // their base stock number.
            dbConn.AddParameter("lager", GarletixDBType.Number, basketItemBase.StockNumber);
            dbConn.AddParameter("lagerort", GarletixDBType.Number, warehouseLocation);
            dbConn.AddParameter("vertreternummer", GarletixDBType.Number, salesRepNumber);
            // A customer without a price class is written as class 1.
            dbConn.AddParameter("pk", GarletixDBType.Varchar, Converter.ParseStringN(customer.PriceClass ?? 1));
            dbConn.AddParameter("web", GarletixDBType.SmallInt, 1);
            dbConn.AddParameter("web_id", GarletixDBType.Varchar, webID);
            // Stores the final temporary-set decision, including the override for free-text rows,
            // as an integer flag.
            dbConn.AddParameter("temp_set", GarletixDBType.SmallInt, Converter.ParseIntFromBool(isTemporarySet));
            dbConn.AddParameter("pkz", GarletixDBType.Varchar, basketItemBase.PriceCode);
            dbConn.AddParameter("set_stkl_index", GarletixDBType.Varchar, setIndex);
            // For order-construction sets this is 0 here and grows as parts are added.
            dbConn.AddParameter("ek", GarletixDBType.Number, purchasePrice);
            dbConn.AddParameter("ss_referenz", GarletixDBType.Varchar, basketItemBase.InterfaceReference);

            // For the DRATEVAN licence a user message also goes into user2, cut to 40 characters,
            // so the statement is swapped for the variant listing that column. This check and the
            // PRIBERIO one below compare the same licence value, so at most one of the two swaps
            // takes effect.
            if (!string.IsNullOrWhiteSpace(basketItemBase.UserMessage) && systemSettings.InstalledProgramModules.LizenznummerEnum == StaticLicenseNumbers.DRATEVAN)
            {
                sqlString = "insert into warenkorb (ad, inx, taninx, datum, kundennummer, artikelnummer";
                sqlString += ", code, ok, bruttopreis, bruttopreis_inkl, rabatt, nettopreis, nettopreis_inkl";
                sqlString += ", kond_inx, menge, vk_menge, lief_menge, faktor, lm_faktor, mengeneinheit, vk_meh, lief_meh";
                sqlString += ", vk_preis_pf, lager, lagerort, vertreternummer, bezeichnung1, bezeichnung2, bezeichnung3";
                sqlString += ", pk, stkl_index, folgeartikel, folgeartikel2, halten, zwingend, fa_menge";
                sqlString += ", zusatzartikel, web, web_id, temp_set, pkz, set_stkl_index, ek, ss_referenz, artikelart";
                sqlString += ", user2, bonusfaehig, rabattfaehig, skontierfaehig) values (:ad, :inx, :taninx, :datum, :kundennummer, :artikelnummer";
                sqlString += ", :code, :ok, :bruttopreis, :bruttopreis_inkl, :rabatt, :nettopreis, :nettopreis_inkl";
                sqlString += ", :kond_inx, :menge, :vk_menge, :lief_menge, :faktor, :lm_faktor, :mengeneinheit, :vk_meh, :lief_meh";
                sqlString += ", :vk_preis_pf, :lager, :lagerort, :vertreternummer, :bezeichnung1, :bezeichnung2, :bezeichnung3";
                sqlString += ", :pk, :stkl_index, :folgeartikel, :folgeartikel2, :halten, :zwingend, :fa_Menge";
                sqlString += ", :zusatzartikel, :web, :web_id, :temp_set, :pkz, :set_stkl_index, :ek, :ss_referenz, :artikelart";
                sqlString += ", :user2, :bonusfaehig, :rabattfaehig, :skontierfaehig)";
                dbConn.AddParameter("user2", GarletixDBType.Varchar, Converter.StringCut(basketItemBase.UserMessage, 40));
            }

            // Becomes true only for a row under a parent that is not a set part; it gates the
            // parent note in bezeichnung3.
            bool isFollowUpItem = false;
            // folgeartikel is 1 for a row whose sub-items are written as their own basket rows. A
            // temporary set's parts go to set_kombinationen instead, so such a set gets 0.
            if (!isTemporarySet && basketItemBase.SubItems != null && basketItemBase.SubItems.Any())
                dbConn.AddParameter("folgeartikel", GarletixDBType.SmallInt, 1);
            else
                dbConn.AddParameter("folgeartikel", GarletixDBType.SmallInt, 0);

            // A child row stores its parent's inx in stkl_index, together with the link flags and
            // quantity found above. Top-level rows get nulls and zero flags.
            if (parentIndex.HasValue && !double.IsNaN(parentIndex.Value))
            {
                dbConn.AddParameter("stkl_index", GarletixDBType.Number, parentIndex.Value);
                dbConn.AddParameter("halten", GarletixDBType.SmallInt, Converter.ParseIntFromBool(follow));
                dbConn.AddParameter("zwingend", GarletixDBType.SmallInt, Converter.ParseIntFromBool(necessary));
                dbConn.AddParameter("fa_menge", GarletixDBType.Number, amount);

                // Set parts are linked to their parent but are not flagged as follow-up or
                // additional items.
                if (!isPartOfSet)
                {
                    dbConn.AddParameter("folgeartikel2", GarletixDBType.SmallInt, 1);
                    dbConn.AddParameter("zusatzartikel", GarletixDBType.SmallInt, 1);
                    isFollowUpItem = true;
                }
                else
                {
                    dbConn.AddParameter("folgeartikel2", GarletixDBType.SmallInt, 0);
                    dbConn.AddParameter("zusatzartikel", GarletixDBType.SmallInt, 0);
                }
            }
            else
            {
                dbConn.AddParameter("stkl_index", GarletixDBType.Number, null);
                dbConn.AddParameter("folgeartikel2", GarletixDBType.SmallInt, 0);
                dbConn.AddParameter("zusatzartikel", GarletixDBType.SmallInt, 0);
                dbConn.AddParameter("halten", GarletixDBType.SmallInt, null);
                dbConn.AddParameter("zwingend", GarletixDBType.SmallInt, null);
                dbConn.AddParameter("fa_menge", GarletixDBType.Number, null);
            }

            // bezeichnung1 starts from the caller's text and is replaced by the master text when
            // an item exists. A UserExitDescription is appended with a space and the whole is cut
            // to 40 characters. Without one, a master item writes null unless fillDescription is
            // set. Example: master text Bolt with exit text M8 gives Bolt M8.
            string description = basketItemBase.Description1;
            if (item != null)
                description = item.Description1;
            if (!string.IsNullOrEmpty(basketItemBase.UserExitDescription))
                description = Converter.StringCut(string.Format("{0} {1}", description, basketItemBase.UserExitDescription), 40);
            else if (item != null && !fillDescription)
                description = null;
            dbConn.AddParameter("bezeichnung1", GarletixDBType.Varchar, description);

            // bezeichnung2 follows the same rule but ignores UserExitDescription. The PRIBERIO
            // case below may still replace it.
            string description2 = basketItemBase.Description2;
            if (item != null)
                description2 = item.Description2;
            if (item != null && !fillDescription)
                description2 = null;

            // For the PRIBERIO licence with a user message, item R110008 gets the message in
            // langtext, with the statement swapped for that variant. Any other row gets the
            // message in bezeichnung2, cut to 40 characters, which overrides the null set by the
            // fillDescription rule.
            if (!string.IsNullOrWhiteSpace(basketItemBase.UserMessage) && systemSettings.InstalledProgramModules.LizenznummerEnum == StaticLicenseNumbers.PRIBERIO)
            {
                if (item != null && item.ItemNumber == "R110008")
                {
                    sqlString = "insert into warenkorb (ad, inx, taninx, datum, kundennummer, artikelnummer";
                    sqlString += ", code, ok, bruttopreis, bruttopreis_inkl, rabatt, nettopreis, nettopreis_inkl";
                    sqlString += ", kond_inx, menge, vk_menge, lief_menge, faktor, lm_faktor, mengeneinheit, vk_meh, lief_meh";
                    sqlString += ", vk_preis_pf, lager, lagerort, vertreternummer, bezeichnung1, bezeichnung2, bezeichnung3";
                    sqlString += ", pk, stkl_index, folgeartikel, folgeartikel2, halten, zwingend, fa_menge";
                    sqlString += ", zusatzartikel, web, web_id, temp_set, pkz, set_stkl_index, ek, ss_referenz, artikelart";
                    sqlString += ", langtext, bonusfaehig, rabattfaehig, skontierfaehig) values (:ad, :inx, :taninx, :datum, :kundennummer, :artikelnummer";
                    sqlString += ", :code, :ok, :bruttopreis, :bruttopreis_inkl, :rabatt, :nettopreis, :nettopreis_inkl";
                    sqlString += ", :kond_inx, :menge, :vk_menge, :lief_menge, :faktor, :lm_faktor, :mengeneinheit, :vk_meh, :lief_meh";
                    sqlString += ", :vk_preis_pf, :lager, :lagerort, :vertreternummer, :bezeichnung1, :bezeichnung2, :bezeichnung3";
                    sqlString += ", :pk, :stkl_index, :folgeartikel, :folgeartikel2, :halten, :zwingend, :fa_Menge";
                    sqlString += ", :zusatzartikel, :web, :web_id, :temp_set, :pkz, :set_stkl_index, :ek, :ss_referenz, :artikelart";
                    sqlString += ", :langtext, :bonusfaehig, :rabattfaehig, :skontierfaehig)";

                    dbConn.AddParameter("langtext", GarletixDBType.Varchar, basketItemBase.UserMessage);
                }
                else
                    description2 = Converter.StringCut(basketItemBase.UserMessage, 40);
            }

            dbConn.AddParameter("bezeichnung2", GarletixDBType.Varchar, description2);
            // For follow-up rows with writeFollowUpItemInformation set and a known parent item
            // number, bezeichnung3 gets a note naming the parent item. The note text comes from
            // Languages, and the combined text is cut to 40 characters. Otherwise a master item
            // writes null unless fillDescription is set.
            string description3 = basketItemBase.Description3;
            if (item != null)
                description3 = item.Description3;

            if (writeFollowUpItemInformation && isFollowUpItem && !string.IsNullOrWhiteSpace(parentItemNumber))
                description3 = Converter.StringCut(string.Format("{0} {1}", description3, string.Format(Languages.GetText(7864, "zu Artikel {0}"), parentItemNumber)), 40);
            else if (item != null && !fillDescription)
                description3 = null;

            dbConn.AddParameter("bezeichnung3", GarletixDBType.Varchar, description3);

            // These flags come from the caller even when a master item exists.
            dbConn.AddParameter("bonusfaehig", GarletixDBType.Bool, basketItemBase.IsBonusable);
            dbConn.AddParameter("rabattfaehig", GarletixDBType.Bool, basketItemBase.IsDiscountable);
            dbConn.AddParameter("skontierfaehig", GarletixDBType.Bool, basketItemBase.IsDeductionable);

            // Everything after the insert runs only once the row exists, because the long text and
            // all children refer to WKINX.
            if (dbConn.ExecuteCommand(sqlString) > 0)
            {
                result = true;

                // Runs for any licence whenever a user message is present, so the message is also
                // kept in langtexte under this row's inx.
                if (!string.IsNullOrEmpty(basketItemBase.UserMessage))
                {
                    string sql = "INSERT INTO langtexte (typ, posinx, langtext) VALUES (:typ, :posinx, :langtext)";
                    dbConn.AddParameter("typ", GarletixDBType.Number, 990);
                    dbConn.AddParameter("posinx", GarletixDBType.Number, WKINX);
                    dbConn.AddParameter("langtext", GarletixDBType.Varchar, basketItemBase.UserMessage);
                    dbConn.ExecuteCommand(sql);
                }

                // Adds this row's purchase price to the parent's ek, so a parent ends with its own
                // price plus its children's. Example: a set at 0 with two parts at 4 and 6 ends at
                // 10.
                if (parentIndex != null)
                {
                    string sql = "UPDATE warenkorb SET ek = ek + :ek WHERE inx = :inx";
                    dbConn.CreateCommand();
                    dbConn.AddParameter("ek", GarletixDBType.Number, purchasePrice);
                    dbConn.AddParameter("inx", GarletixDBType.Number, parentIndex.Value);
                    dbConn.ExecuteCommand(sql);
                }

                if (basketItemBase.SubItems != null)
                {
                    int rowNumber = 1;

                    if (isTemporarySet)
                    {
                        // The header line is written from this item itself under setIndex without
                        // a basketIndex, so it gets code S.
                        InsertIntoSetCombinations(dbConn, systemSettings, basketItemBase, taninx, setIndex, rowNumber);
                        rowNumber++;
                    }

                    foreach (BasketItemBase subItem in basketItemBase.SubItems)
                    {
                        if (isTemporarySet)
                        {
                            // Passing WKINX makes each part a P line under the header. It also
                            // lets the helper add the part's cost to both the header line and this
                            // basket row.
                            InsertIntoSetCombinations(dbConn, systemSettings, subItem, taninx, setIndex, rowNumber, Converter.ParseLong(WKINX));
                        }
                        else
                        {
                            // Writes the child as a basket row under WKINX, with this row's stock
                            // number as its base stock number. fillDescription is not passed, so
                            // children use its default of false. The child's return value does not
                            // affect this call's result.
                            InsertOrderItemIntoBasket(dbConn, dbConnPrice, systemSettings, subItem, customer, dateTime, taninx, useMasterDataStockNumber, useBaseStockNumberForSubItems, salesRepNumber, ouNumber, currency, WKINX, webID, writeFollowUpItemInformation, basketItemBase.StockNumber, distributorCustomerNumber);
                        }

                        rowNumber++;
                    }
                }
            }

            // True means only that this row's own insert affected a row.
            return result;
        }

        /// <summary>
        /// Writes one set_kombinationen line for a temporary set: the header when basketIndex is
        /// null, otherwise a part under that header. Returns false without writing when the item
        /// index matches no master item. For a part, its cost (purchase price times quantity) is
        /// added to the header's ek and to the basket row's ek.
        /// </summary>
        private static bool InsertIntoSetCombinations(DBConnect dbConn, SystemSettings systemSettings, BasketItemBase basketItemBase, double taninx, double setIndex, int rowNumber, long? basketIndex = null)
        {
            bool result = false;

            if (dbConn == null) throw new ArgumentNullException(nameof(dbConn));
            if (systemSettings == null) throw new ArgumentNullException(nameof(systemSettings));
            if (basketItemBase == null) throw new ArgumentNullException("orderItem");
            if (double.IsNaN(taninx)) throw new ArgumentException("Taninx cannot be NaN", nameof(taninx));
            // setIndex must be a real index because the header and every part are keyed by it.
            if (double.IsNaN(setIndex)) throw new ArgumentException("Set index cannot be NaN", nameof(setIndex));

            Item item = LC.LCFunctions.MasterData.Items.Items.GetItem(dbConn, basketItemBase.ItemIndex);
            if (item != null)
            {
                // Order-construction items get purchase price 0, as in the basket insert, so such
                // a header starts at zero and collects its parts' costs.
                decimal purchasePrice = Converter.ParseDecimalNvl(LC.LCFunctions.MasterData.Items.Items.GetPurchasePriceByPriceBase(dbConn, systemSettings, item.ItemNumber));

                if (item.OrderConstructionItem == true)
                    purchasePrice = 0;

                // Header line: inx is setIndex and there is no parent index, with code S. Part
                // line: a freshly drawn inx, stkl_index set to setIndex, and code P.
                double innerSetIndex = setIndex;
                double innerParentSetIndex = double.NaN;
                string CODE = "S";
                if (basketIndex != null)
                {
                    CODE = "P";
                    innerSetIndex = dbConn.NeuerIndex("INX", true);
                    innerParentSetIndex = setIndex;
                }

                string sqlString = "INSERT INTO set_kombinationen (taninx, inx, stkl_index, code, bezeichnung, artikelnummer";
                sqlString += ", vk, ek, vk_preis, rabatt, aufschlag, dba, dbp, pe, ustcode, stueck, stk_p, zeilennummer, rabattfaehig";
                sqlString += ", vk_inkl, vk_preis_inkl, gesamtpreis, gesamtpreis_inkl) VALUES (:taninx, :inx, :stkl_index, :code, :bezeichnung, :artikelnummer";
                sqlString += ", :vk, :ek, :vk_preis, :rabatt, :aufschlag, :dba, :dbp, :pe, :ustcode, :stueck, :stk_p, :zeilennummer, :rabattfaehig";
                sqlString += ", :vk_inkl, :vk_preis_inkl, :gesamtpreis, :gesamtpreis_inkl)";
                dbConn.CreateCommand();
                dbConn.AddParameter("taninx", GarletixDBType.Number, taninx);
                dbConn.AddParameter("inx", GarletixDBType.Number, innerSetIndex);
                dbConn.AddParameter("stkl_index", GarletixDBType.Number, innerParentSetIndex);
                dbConn.AddParameter("code", GarletixDBType.Varchar, CODE);
                dbConn.AddParameter("bezeichnung", GarletixDBType.Varchar, item.Description1);
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, item.ItemNumber);
                dbConn.AddParameter("vk", GarletixDBType.Number, basketItemBase.GrossPriceExclusive);
                dbConn.AddParameter("ek", GarletixDBType.Number, purchasePrice);
                dbConn.AddParameter("vk_preis", GarletixDBType.Number, basketItemBase.NetPriceExclusive);
                dbConn.AddParameter("rabatt", GarletixDBType.Number, basketItemBase.Discount);
                // Markup and contribution margin are derived by Calculator from the gross price
                // and the purchase price.
                dbConn.AddParameter("aufschlag", GarletixDBType.Number, Calculator.Aufschlag(purchasePrice, basketItemBase.GrossPriceExclusive));
                dbConn.AddParameter("dba", GarletixDBType.Number, Calculator.Deckungsbeitrag(Converter.ParseDouble(basketItemBase.GrossPriceExclusive), Converter.ParseDouble(purchasePrice)));
                dbConn.AddParameter("dbp", GarletixDBType.Number, Calculator.DeckungsbeitragProzent(Converter.ParseDouble(basketItemBase.GrossPriceExclusive), Converter.ParseDouble(purchasePrice)));
                dbConn.AddParameter("pe", GarletixDBType.Number, item.PriceUnitCode);
                dbConn.AddParameter("ustcode", GarletixDBType.Number, item.VATCode);
                dbConn.AddParameter("stueck", GarletixDBType.Number, basketItemBase.Quantity);
                // stueck and stk_p both take the line quantity.
                dbConn.AddParameter("stk_p", GarletixDBType.Number, basketItemBase.Quantity);
                dbConn.AddParameter("zeilennummer", GarletixDBType.Number, rowNumber);
                // A master item with no discountable flag counts as not discountable.
                dbConn.AddParameter("rabattfaehig", GarletixDBType.Bool, item.Discountable ?? false);
                dbConn.AddParameter("vk_inkl", GarletixDBType.Number, basketItemBase.GrossPriceInclusive);
                dbConn.AddParameter("vk_preis_inkl", GarletixDBType.Number, basketItemBase.NetPriceInclusive);
                // Line totals are divided by the item's stock price unit. Example: net price 12
                // for quantity 5 with price unit 10 gives 6.
                dbConn.AddParameter("gesamtpreis", GarletixDBType.Number, (basketItemBase.NetPriceExclusive * basketItemBase.Quantity) / item.PriceUnitStock);
                dbConn.AddParameter("gesamtpreis_inkl", GarletixDBType.Number, (basketItemBase.NetPriceInclusive * basketItemBase.Quantity) / item.PriceUnitStock);

                result = dbConn.ExecuteCommand(sqlString) > 0;

                if (result)
                {
                    if (basketIndex != null)
                    {
                        // Example: a part with ek 4 and quantity 3 adds 12 to the header line and
                        // 12 to the basket row at basketIndex. The header's ek is the set item's
                        // own purchase price, 0 for order-construction items, plus these sums.
                        string sql = "UPDATE set_kombinationen SET ek = ek + :ek WHERE inx = :inx";
                        dbConn.CreateCommand();
                        dbConn.AddParameter("ek", GarletixDBType.Number, purchasePrice * basketItemBase.Quantity);
                        dbConn.AddParameter("inx", GarletixDBType.Number, setIndex);
                        dbConn.ExecuteCommand(sql);

                        sql = "UPDATE warenkorb SET ek = ek + :ek WHERE inx = :inx";
                        dbConn.CreateCommand();
                        dbConn.AddParameter("ek", GarletixDBType.Number, purchasePrice * basketItemBase.Quantity);
                        dbConn.AddParameter("inx", GarletixDBType.Number, basketIndex.Value);
                        dbConn.ExecuteCommand(sql);
                    }
                }
            }

            // Reflects only the set_kombinationen insert, not the ek updates that follow it.
            return result;
        }
    }
}
