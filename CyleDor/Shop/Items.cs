/*
 * Serves the shop's item operations: item lists and single items, matching indices, prices and
 * customer prices, category trees, criteria and their relations, image and document files from
 * disk, stock and availability figures, item statuses, staggered discounts, customer item numbers
 * and delivery dates. Each public operation that takes a connection string checks its inputs,
 * opens a DBConnect, adds bind parameters to it before the statement that uses them, and closes it
 * in finally. GetItems rebuilds one ItemFilter condition for many subqueries; in NewImport mode
 * that filter stages indices in a table which CleanUp drops on the same connection before it
 * closes. The bulk fill path reads each related table once into dictionaries and then fills items
 * in parallel, with one connection per worker. Category trees are built recursively, and each
 * child's item index set is merged into its parent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;
using WELROFEN.LCFunctions;
using LC.LCFunctions;
using LC.LCFunctions.MasterData.Common;
using Converter = WELROFEN.SmartMethods.Converter;
using CyleDor.Common;
using WELROFEN.Globals;
using WELROFEN.Globals.DTO;
using WELROFEN.LCFunctions.DTO;
using LC.LCFunctions.DTO;
using LC.LCFunctions.MasterData.Items;
using Translations = CyleDor.Shop.Translations;
using Translation = CyleDor.Shop.Translation;
using LC.Globals;
using SystemSettings = LC.Globals.DTO.SystemSettings;
using Constants = WELROFEN.Globals.Constants;

namespace CyleDor.Shop
{
    /// <summary>
    /// Service operations for the shop. Each public call opens its own connection from the
    /// request's connection string and closes it in finally.
    /// </summary>
    public class Items : IItems
    {
        #region IItems Members

        /// <summary>
        /// Loads items matching the filter together with their additional texts. Optionally it adds
        /// hidden set parts, then fills the details using either the bulk path or the per-item
        /// path.
        /// </summary>
        public GetItemsResponse GetItems(GetItemsRequest request)
        {      
            // The response is filled in place and gets a Success status only after every section
            // has run. Any exception escapes to the caller instead of returning a partly filled
            // response.
            GetItemsResponse response = new GetItemsResponse();

            // Both checks run before a connection exists, so an invalid request fails without
            // opening a connection or creating the filter's staging table.
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            // The connection is declared outside the try so that finally can reach it. It stays
            // null if the constructor throws, which is why finally tests it before cleanup and
            // close.
            DBConnect dbConn = null;
            var sw = System.Diagnostics.Stopwatch.StartNew();
        
            string test = "";
            try
            {

                // This connection runs every sequential query in this method. It is also the
                // connection on which the filter may create its staging table, so the same
                // connection must be used for CleanUp.
                dbConn = new DBConnect(request.Connection);
                // The system settings are read once and passed to every per-item fill, including
                // the parallel workers, so all items share one settings snapshot.
                var systemSettings = Core.GetSystemSettings(dbConn);
                // This flag picks the fill path further down: bulk dictionaries when true,
                // per-item loading when false. The same value becomes the filter's NewImport flag,
                // so the chosen path and the way the filter restricts indices always agree.
                var enableNewItemImport = Converter.ParseBool(Core.GetConfigValue("enableNewItemImport"),true);

                // NewImport is set before any GetWhereCondition call, so every subquery below
                // builds its condition with the same flag.
                if (request.Filter != null)
                    request.Filter.NewImport = enableNewItemImport;

                #region Artikelstamm

                // SELECT * lets FillDTOs map every master column onto ItemData under the
                // ARTIKELSTAMM table name, so changes to the column list affect what ItemData
                // receives.
                string sql = "SELECT * FROM artikelstamm";
                if (request.Filter != null)
                {
                    // The same filter condition is rebuilt for each query. Its output must stay
                    // consistent across calls, because the queries are joined back by item number
                    // and index.
                    string condition = request.Filter.GetWhereCondition(ref dbConn);
                    // An empty condition means the filter set no criterion, and the query then
                    // loads the whole item master. For example, a filter with only IsEnabled =
                    // true yields "aktiv = :aktiv" and restricts to active items.
                    if (!String.IsNullOrEmpty(condition))
                    {
                        sql += " WHERE " + condition;
                    }
                }
                // These rows are the base list that all later sections fill. Set parts added below
                // are appended to the same list.
                response.ItemData = dbConn.FillDTOs<ItemData>(sql, "ARTIKELSTAMM");


                #endregion

                #region Zusatztexte

                // Additional texts are joined with their definitions for area type 200 that are
                // marked web. The language ISO code is resolved per row by a scalar subquery, and
                // a missing text sort order falls back to the definition's sort order.
                sql = @"SELECT t.bezeichnung, t.dok_inx, (SELECT iso FROM laenderkennzeichen WHERE land = t.sprache) AS iso, t.titel, t.text, nvl(t.sortierung,d.sortierung) AS sortierung FROM zusatztexte t, zusatztexte_def d WHERE t.bezeichnung = d.bezeichnung AND d.bereichstyp = t.bereichstyp AND d.bereichstyp = 200 AND d.web = 1 ";
                if (request.Filter != null)
                {
                    // Rebuilding the condition adds its bind parameters again for this statement.
                    // In NewImport mode the staging table already exists from the first call, so
                    // only the table reference is emitted.
                    string condition = request.Filter.GetWhereCondition(ref dbConn);
                    if (!String.IsNullOrEmpty(condition))
                    {
                        // dok_inx is compared with the item index column nummer. Without a filter
                        // condition, texts for all items are returned.
                        sql += " AND dok_inx IN (SELECT nummer FROM artikelstamm ";
                        sql += " WHERE " + condition;
                        sql += " )";
                    }
                }
                // The texts come back as one flat list for all items. Callers match them to items
                // by dok_inx.
                response.AdditionalTexts = dbConn.FillDTOs<ItemAdditionalText>(sql, "ZUSATZTEXTE");

                #endregion
                test = test + "1: " + sw.ElapsedMilliseconds +Environment.NewLine;
                #region SetParts (Not in Web)

                // This section runs only when the caller asks for parts of sets that are hidden
                // from the web.
                if (request.WithSetPartsNotWeb)
                {
                    // Set parts hidden from the web are added only when the filter does not name
                    // explicit item indices.
                    if (request.Filter == null || !request.Filter.ItemIndizes.HasValues())
                    {
                        // s is the set header (artikelart 'S'), l is the list line linking the set
                        // number to a part number, and p is the part. Only parts with show_net = 0
                        // are selected, since visible parts already match the main query on their
                        // own.
                        sql = "SELECT p.* from artikelstamm s, artikellisten l, artikelstamm p WHERE s.artikelnummer=l.listennummer AND l.artikelnummer=p.artikelnummer AND p.show_net=0 AND s.artikelart='S' ";

                        if (request.Filter != null)
                        {
                            // With the alias "s", the filter applies to the set header rather than
                            // to the part. For example, IsEnabled = true becomes "s.aktiv =
                            // :aktiv", so hidden parts of active sets are loaded even if the part
                            // itself is inactive.
                            string condition = request.Filter.GetWhereCondition(ref dbConn, "s");
                            if (!string.IsNullOrEmpty(condition))
                            {
                                // AND is used because the base statement already has a WHERE
                                // clause.
                                sql += " AND " + condition;
                            }
                        }

                        // Distinct relies on ItemData equality, so whether duplicates are removed
                        // depends on how that type compares.
                        response.ItemData.AddRange(dbConn.FillDTOs<ItemData>(sql, "ARTIKELSTAMM").Distinct());
                    }
                }

                #endregion
                test = test + "2: " + sw.ElapsedMilliseconds + Environment.NewLine;



                // Both paths fill the same ItemData objects that were loaded above. Only the way
                // related data is gathered differs.
                if (enableNewItemImport)
                {
                    // The bulk path receives the response by reference and fills the items already
                    // in response.ItemData. It does not reload the item list.
                    this.FillItemsResponseNew(request, dbConn, systemSettings,  ref response);
                }
                else
                {
                    #region ItemData
     
                    // A null ItemData list skips the whole per-item fill, and the response keeps
                    // its texts.
                    if (response.ItemData != null)
                    {
                        // Only active stocks (aktiv = 1) are used for stock data in the older fill
                        // path.
                        var stockNumbers = new List<long>();

                        // The aktiv parameter is added to the shared connection right before
                        // FillTable, which runs this statement with it.
                        string sqlStock = "SELECT nummer FROM lager WHERE aktiv = :aktiv";
                        dbConn.AddParameter("aktiv", GarletixDBType.Number, 1);
                        DataTable dtStocks = dbConn.FillTable(sqlStock);

                        if (dtStocks != null)
                        {
                            // Stock numbers are parsed from text, and rows whose NUMMER does not
                            // parse as long are skipped rather than failing the request.
                            foreach (DataRow drStock in dtStocks.Rows)
                            {
                                long stockNumber;
                                if (long.TryParse(drStock["NUMMER"].ToString(), out stockNumber))
                                {
                                    stockNumbers.Add(stockNumber);
                                }
                            }
                        }

                        test = test + "3: " + sw.ElapsedMilliseconds + Environment.NewLine;

                        // The cap bounds how many connections are open at once, since each worker
                        // opens its own.
                        ParallelOptions options = new ParallelOptions()
                        {
                            MaxDegreeOfParallelism = 16
                        };
                        // At most 16 items are filled at once, and each fill uses a private
                        // connection that is closed in finally.
                        Parallel.ForEach(response.ItemData, options, itemData =>
                        {
                            // The worker's connection is local to the lambda, so no DBConnect is
                            // shared across threads.
                            WELROFEN.DBAccess.DBConnect db = null;
                            try
                            {
                                db = new DBConnect(request.Connection);
                                // FillItemData loads each section it needs for one item on this
                                // worker's connection. The flags from the request decide which of
                                // stock, image, accessory, optional, customer and supplier data it
                                // loads.
                                itemData.FillItemData(db, systemSettings,stockNumbers, request.WithStockData, request.WithImageData, request.WithAccessoryData, request.WithOptionalData, request.WithCustomerItemData,request.OnlyItemTextsFromLanguage, request.WithItemSupplierData, request.UseInfoDb);

                                #region ItemCriteria

                                // Criteria are loaded per item only when the request carries a
                                // criterion filter.
                                if (request.CriterionFilter != null)
                                {
                                    // A new filter object is built for each item instead of
                                    // setting ItemIndex on the request's filter. Parallel workers
                                    // would otherwise overwrite each other's item index on a
                                    // shared object.
                                    var itemCriterionFilter = new ItemCriterionFilter();
                                    itemCriterionFilter.IsWeb = request.CriterionFilter.IsWeb;
                                    itemCriterionFilter.IsWebCategory = request.CriterionFilter.IsWebCategory;
                                    itemCriterionFilter.IsWebFilter = request.CriterionFilter.IsWebFilter;
                                    itemCriterionFilter.ItemIndex = itemData.Index;
                                    itemCriterionFilter.SearchCategories = request.CriterionFilter.SearchCategories;
                                    List<Translations> criteriaGroups = null;
                                    // GetCriteria returns the groups through its out parameter.
                                    // They are stored on the same item as its criteria.
                                    itemData.Criteria = GetCriteria(db, itemCriterionFilter, out criteriaGroups);
                                    itemData.CriteriaGroups = criteriaGroups;
                                }

                                #endregion
                            }
                            catch
                            {
                                // Parallel.ForEach collects exceptions from workers and rethrows
                                // them as an AggregateException after the loop ends.
                                throw;
                            }
                            finally
                            {
                                // The worker connection is closed even when the fill or criteria
                                // lookup throws.
                                if (db != null)
                                {
                                    db.CloseConnection();
                                }
                            }
                        });
                    }

                    #endregion
                }
                sw.Stop();
                var test1 = sw.ElapsedMilliseconds.ToString();
                test = test + "4: " + sw.ElapsedMilliseconds + Environment.NewLine;
                // Reaching this point means every section and every parallel fill completed
                // without throwing.
                response.SetStatus(ResponseStatusType.Success);
            }
            catch (Exception)
            {
                // Exceptions are passed on unchanged, and finally still cleans up.
                throw;
            }
            finally
            {
                // The cleanup block depends on the connection having been opened. If the
                // constructor failed, no staging table can exist either.
                if (dbConn != null)
                {
                    // The filter is cleaned up on the same connection it built its conditions
                    // with, before that connection closes.
                    if (request.Filter != null)
                    {
                        // CleanUp drops the staging table only if the filter created one. Drop
                        // errors are swallowed inside CleanUp, so closing still runs.
                        request.Filter.CleanUp(dbConn);
                    }
                   
                    // Closing comes last, because the drop statement needs the open connection.
                    dbConn.CloseConnection();
                }
            }

            // Only a fully filled response is returned, since any failure has already left the
            // method through an exception.
            return response;
        }

        /// <summary>
        /// Bulk fill: every related table is read once into dictionaries keyed by item number or
        /// index, and items are then filled in parallel from these maps.
        /// </summary>
        private void FillItemsResponseNew(GetItemsRequest request, DBConnect dbConn, SystemSettings systemSettings,  ref GetItemsResponse response)
        {
            #region Preparations

            // itemStocks is read as raw text here and parsed below. An empty or missing setting
            // falls through to the active stocks from the database.
            string iniStocks = Core.GetConfigValue("itemStocks");
            // This setting gates the per-item criteria lookup in the parallel fill. It is combined
            // there with the presence of a criterion filter.
            bool loadItemCriteria = Converter.ParseBool(Core.GetConfigValue("itemLoadCriteria"),true);

            // This list is shared read-only by all parallel workers as the set of stocks whose
            // levels are read.
            var stockNumbers = new List<long>();

            // The itemStocks setting is a ';'-separated list such as "1;3;7". Entries that do not
            // parse are skipped.
            if (!string.IsNullOrWhiteSpace(iniStocks))
            {
                // Splitting "1;;x;3" yields "1", "", "x" and "3". Only 1 and 3 parse, so empty and
                // non-numeric entries are dropped without error.
                foreach (string stockNumber in iniStocks.Split(';'))
                {
                    long sn;
                    if (long.TryParse(stockNumber, out sn))
                    {
                        stockNumbers.Add(sn);
                    }
                }
            }

            // Every section below depends on having an item list. With a null list nothing is
            // loaded or filled.
            if (response.ItemData != null)
            {
                // Active stocks from the database are used only when the setting yields no valid
                // number.
                if (!stockNumbers.HasValues())
                {
                    // This query runs only when the configured setting gave no usable stock
                    // number. The aktiv parameter is added immediately before the FillTable call
                    // that consumes it.
                    string sqlStock = "SELECT nummer FROM lager WHERE aktiv = :aktiv";
                    dbConn.AddParameter("aktiv", GarletixDBType.Number, 1);
                    DataTable dtStocks = dbConn.FillTable(sqlStock);

                    if (dtStocks != null)
                    {
                        foreach (DataRow drStock in dtStocks.Rows)
                        {
                            long stockNumber;
                            if (long.TryParse(drStock["NUMMER"].ToString(), out stockNumber))
                            {
                                stockNumbers.Add(stockNumber);
                            }
                        }
                    }
                }

                #region 0.  Languages

                // The language codes are loaded once and used in the image section to turn stored
                // language values into ISO codes.
                var languageCodes = Core.GetLanguageCodes(dbConn);

                #endregion


                #region 1. Texte

                // The long texts are keyed by type and then by position index. Types 2 and 3
                // attach to item indices, and types 13 and 14 attach to language-text indices
                // (artikeltext inx).
                Dictionary<int, Dictionary<long, string>> itemTextsCatalog = new Dictionary<int, Dictionary<long, string>>(); //Artikeltexte/Kataloge/PricelistText
                // This subquery yields the indices of the filtered items. It is embedded in the
                // long-text query so that only those items' texts are read.
                string sqlItemIndicesFilter = "SELECT nummer FROM artikelstamm";
                // An empty extra filter means language texts of all web-visible text rows are
                // considered.
                var sqlExTextFilter = string.Empty;
                if (request.Filter != null)
                {
                    // The condition is placed in two subqueries below, but it is built once here,
                    // so its bind parameters are added only once for this statement.
                    string condition = request.Filter.GetWhereCondition(ref dbConn);
                    if (!String.IsNullOrEmpty(condition))
                    {
                        sqlItemIndicesFilter += " WHERE " + condition;
                        // Language texts are restricted by item number, while master-level texts
                        // are restricted by index. Both use the same filter condition.
                        sqlExTextFilter = " AND t.artikelnummer IN (SELECT artikelnummer FROM artikelstamm WHERE " + condition + ")";
                    }
                }

                // The OR combines two kinds of position index. Item indices cover item-level
                // texts, and artikeltext inx values cover language-level texts. A row is loaded if
                // its posinx matches either set.
                string sqlItemLangText = @"SELECT typ, posinx, langtext
                                FROM langtexte
                                WHERE typ in (2,3,13,14)
                                AND (                                 
                                posinx in (" + sqlItemIndicesFilter + @")
                                OR
                                posinx in (SELECT t.inx from artikeltext t, laenderkennzeichen l where t.sprache = l.land AND t.web = 1 " + sqlExTextFilter + @")
                                )";


                // The reader is consumed fully and closed before the next statement runs on the
                // same connection.
                IDataReader drLangText = dbConn.ExecuteDataReader(sqlItemLangText);
                if (drLangText != null)
                {
                    while (drLangText.Read())
                    {
                        // Columns are read by position in select order: 0 type, 1 position index,
                        // 2 text.
                        int type = Converter.ParseInt(drLangText.GetValue(0));
                        long id = Converter.ParseLong(drLangText.GetValue(1));
                        string text = Converter.ParseString(drLangText.GetValue(2));

                        // The inner dictionary for a type is created on first sight, so types
                        // absent from the result never get an entry.
                        if (!itemTextsCatalog.ContainsKey(type))
                        {
                            itemTextsCatalog[type] = new Dictionary<long, string>();
                        }
                        // A repeated (type, posinx) pair overwrites the earlier text, so the last
                        // row read wins.
                        itemTextsCatalog[type][id] = text;
                    }

                    // The reader is closed explicitly, since the next section opens another reader
                    // on the same connection.
                    drLangText.Close();
                }

                #endregion

                #region 1a. Units

                // Unit codes map to their descriptions and are used for the descriptions on the
                // base text entries.
                var units = new Dictionary<string, string>();
                string sqlUnit = "SELECT mengeneinheit, bezeichnung FROM mengeneinheiten";
                IDataReader drUnit = dbConn.ExecuteDataReader(sqlUnit);
                if (drUnit != null)
                {
                    while(drUnit.Read())
                    {
                        string unit = Converter.ParseString(drUnit.GetValue(0));

                        // Blank unit codes are skipped. A repeated code overwrites the earlier
                        // description.
                        if(!string.IsNullOrWhiteSpace(unit))
                        {
                            units[unit] = Converter.ParseString(drUnit.GetValue(1));
                        }
                    }

                    drUnit.Close();
                }

                #endregion
                #region 1b. Units Translation

                // The structure is language ISO, then unit code, then a pair: Item1 is the
                // translated unit code and Item2 is the translated description.
                var translatedUnits = new Dictionary<string, Dictionary<string, Tuple<string,string>>>();
                string sqlTransUnit = @"SELECT f.meh,f.FR_MEH, f.BEZEICHNUNG, l.iso FROM fr_meh f, laenderkennzeichen l WHERE f.sprache = l.land ";
                IDataReader drTransUnits = dbConn.ExecuteDataReader(sqlTransUnit);
                if (drTransUnits != null)
                {
                    while (drTransUnits.Read())
                    {
                        string unit = Converter.ParseString(drTransUnits.GetValue(0));
                        string lang = Converter.ParseString(drTransUnits.GetValue(3));

                        // The language bucket is created even when the unit is blank, so a
                        // language can map to an empty dictionary.
                        if (!translatedUnits.ContainsKey(lang))
                        {
                            translatedUnits[lang] = new Dictionary<string, Tuple<string,string>>();
                        }
                        if (!string.IsNullOrWhiteSpace(unit))
                        {
                            // Item1 comes from FR_MEH and Item2 from BEZEICHNUNG. A repeated unit
                            // within a language overwrites the earlier pair.
                            translatedUnits[lang][unit] = new Tuple<string, string>(Converter.ParseString(drTransUnits.GetValue(1)), Converter.ParseString(drTransUnits.GetValue(2)));
                        }
                    }

                    drTransUnits.Close();
                }

                #endregion

                #region 2. Alternative PUT
                // The map is keyed by item number and then by unit code, so one item can carry
                // several alternative units.
                var alternateQuantityUnitFactors = new Dictionary<string, Dictionary<string, decimal>>(); // Itemnumber => Unit => Factor
                // The "1=1" clause lets the filter subquery be appended with AND whether or not a
                // condition exists.
                string sqlAlternatePUT = @"SELECT faktor, artikelnummer, meh FROM abwmeh where 1=1 ";
                if (request.Filter != null)
                {
                    string condition = request.Filter.GetWhereCondition(ref dbConn);
                    if (!String.IsNullOrEmpty(condition))
                    {
                        // Alternative units are matched by item number through the filtered item
                        // master.
                        sqlAlternatePUT += " AND artikelnummer IN (SELECT artikelnummer FROM artikelstamm WHERE " + condition + ")";
                    }
                }

                IDataReader drAlternateQuantityUnit = dbConn.ExecuteDataReader(sqlAlternatePUT);
                if (drAlternateQuantityUnit != null)
                {
                    while (drAlternateQuantityUnit.Read())
                    {
                        // A missing factor means 1, so an alternative unit without a factor
                        // converts one to one.
                        decimal factor = Converter.ParseDecimalN(drAlternateQuantityUnit.GetValue(0)) ?? 1;
                        // Columns follow the select list: 0 factor, 1 item number, 2 unit.
                        string itemNumber = Converter.ParseString(drAlternateQuantityUnit.GetValue(1));
                        string unit = Converter.ParseString(drAlternateQuantityUnit.GetValue(2));
                        // Rows without an item number or unit cannot be keyed and are skipped.
                        if (!string.IsNullOrWhiteSpace(itemNumber) && !string.IsNullOrWhiteSpace(unit))
                        {
                            if (!alternateQuantityUnitFactors.ContainsKey(itemNumber))
                            {
                                alternateQuantityUnitFactors[itemNumber] = new Dictionary<string, decimal>();
                            }
                            // A repeated unit for the same item overwrites the earlier factor.
                            alternateQuantityUnitFactors[itemNumber][unit] = factor;
                        }
                    }

                    drAlternateQuantityUnit.Close();
                }

                #endregion
                #region 3. Dimensions

                // Both dimension maps are unfiltered and cover every dimension row, because they
                // are keyed by unit code, not by item.
                var dimensionFactors = new Dictionary<string, decimal>(); // Unit => Factor
                var dimensionTypes = new Dictionary<string, byte>(); // Unit => Type
                string sqlDimensions = "SELECT typ, faktor, kuerzel FROM dimension";
                // Columns follow the select list: 0 type, 1 factor, 2 unit abbreviation.
                IDataReader drDimension = dbConn.ExecuteDataReader(sqlDimensions);
                if (drDimension != null)
                {
                    while (drDimension.Read())
                    {
                        // A missing dimension type defaults to 1, and a missing factor defaults to
                        // 1.
                        byte type = Converter.ParseByteN(drDimension.GetValue(0)) ?? 1;
                        decimal factor = Converter.ParseDecimalN(drDimension.GetValue(1)) ?? 1 ;
                        string unit = Converter.ParseString(drDimension.GetValue(2));
                        if (!string.IsNullOrWhiteSpace(unit))
                        {
                            // Factor and type are stored under the same unit key, so the two maps
                            // always share the same set of keys.
                            dimensionFactors[unit] = factor;
                            dimensionTypes[unit] = type;
                        }
                    }

                    drDimension.Close();
                }

                #endregion

                #region *4. ItemTexts

                // For each item number, the list starts with one base entry built from the master
                // row. Language entries from the text section are appended to it later.
                Dictionary<string, List<ItemTexts>> itemTextsList = new Dictionary<string, List<ItemTexts>>();
                foreach(ItemData itemData in response.ItemData)
                {
                    // The base entry copies descriptions, long text, price list text and the five
                    // unit codes straight from the master row. Its INX and LanguageISO stay unset.
                    ItemTexts itemTexts = new ItemTexts() 
                    { 
                        Description1 = itemData.Description1 ,
                        Description2 = itemData.Description2,
                        Description3 = itemData.Description3,
                        Longtext = itemData.Longtext,
                        PriceListText = itemData.PriceListText,
                        QuantityUnit = itemData.QuantityUnit,
                        QuantityUnitBasePrice = itemData.QuantityUnitBasePrice,
                        QuantityUnitSale = itemData.QuantityUnitSale,
                        QuantityUnitDelivery = itemData.QuantityUnitDelivery,
                        WholeQuantityUnit = itemData.WholeQuantityUnit
                    };
                    if (itemTextsCatalog != null)
                    {
                        // Item-level types: 2 feeds CatalogText and 3 feeds PriceListText.
                        int next = 2;
                        // A type 2 long text, keyed by the item index, becomes the catalogue text.
                        // Without one, CatalogText stays unset on the base entry.
                        if (itemTextsCatalog.ContainsKey(next))
                        {
                            if (itemTextsCatalog[next].ContainsKey(itemData.Index))
                            {
                                itemTexts.CatalogText = itemTextsCatalog[next][itemData.Index];
                            }
                        }
                        // A type 3 long text replaces the price list text taken from the master
                        // row. Without one, the master value is kept.
                        int next1 = 3;
                        if (itemTextsCatalog.ContainsKey(next1))
                        {
                            if (itemTextsCatalog[next1].ContainsKey(itemData.Index))
                            {
                                itemTexts.PriceListText = itemTextsCatalog[next1][itemData.Index];
                            }
                        }
                    }

                    // Descriptions are set only for unit codes found in the units table. Unknown
                    // codes leave their description unset.
                    if(units.Any())
                    {
                        if(!string.IsNullOrWhiteSpace(itemData.QuantityUnit) && units.ContainsKey(itemData.QuantityUnit))
                        {
                            itemTexts.QuantityUnitDescription = units[itemData.QuantityUnit];
                        }
                        if(!string.IsNullOrWhiteSpace(itemData.QuantityUnitBasePrice) && units.ContainsKey(itemData.QuantityUnitBasePrice))
                        {
                            itemTexts.QuantityUnitBasePriceDescription = units[itemData.QuantityUnitBasePrice];
                        }
                        if(!string.IsNullOrWhiteSpace(itemData.QuantityUnitSale) && units.ContainsKey(itemData.QuantityUnitSale))
                        {
                            itemTexts.QuantityUnitSaleDescription = units[itemData.QuantityUnitSale];
                        }
                        if(!string.IsNullOrWhiteSpace(itemData.QuantityUnitDelivery) && units.ContainsKey(itemData.QuantityUnitDelivery))
                        {
                            itemTexts.QuantityUnitDeliveryDescription = units[itemData.QuantityUnitDelivery];
                        }
                        if(!string.IsNullOrWhiteSpace(itemData.WholeQuantityUnit) && units.ContainsKey(itemData.WholeQuantityUnit))
                        {
                            itemTexts.WholeQuantityUnitDescription = units[itemData.WholeQuantityUnit];
                        }
                    }

                    // An item number that appears on several loaded rows gets several base entries
                    // here. The later fallback lookup uses the first one.
                    if (!itemTextsList.ContainsKey(itemData.Number))
                    {
                        itemTextsList[itemData.Number] = new List<ItemTexts>();
                    }
                    itemTextsList[itemData.Number].Add(itemTexts);
                }

                // If item numbers repeat among the loaded rows, the last row wins here, while step
                // 4 keeps all of them.
                Dictionary<string, ItemData> itemDataItems = new Dictionary<string, ItemData>();
                foreach(var itemData in response.ItemData)
                {
                    // This map gives the language text section the unit codes of each item by its
                    // number.
                    itemDataItems[itemData.Number] = itemData;
                }

                #endregion

                #region 5. ItemInformation

                // Each item number collects one language-neutral entry from the item text table,
                // followed by one entry per web language text.
                Dictionary<string,List<ItemInformation>> itemInformations = new Dictionary<string,List<ItemInformation>>();

                // artikelstamm_texte is joined to the master on the index to add the item number
                // plus the user and graphic columns.
                string sqlItemInformationArtikelstamm = @"SELECT a.artikelnummer, t.ETI_TEXT1, t.ETI_TEXT2, t.ETI_TEXT3,t.ETI_TEXT4,t.ETI_TEXT5,t.ETI_TEXT6, t.ETI_TEXT7,t.ETI_TEXT8,
                            t.STATISTIK1,t.STATISTIK2,t.STATISTIK3,t.STATISTIK4,t.STATISTIK5,t.STATISTIK6,t.STATISTIK7,t.STATISTIK8,t.STATISTIK9,t.STATISTIK10,
                            a.USER1,a.USER2,a.USER3,a.GRAFIK1,a.GRAFIK2,a.GRAFIK3 
                            FROM artikelstamm_texte t, artikelstamm a WHERE t.nummer = a.nummer ";

                if (request.Filter != null)
                {
                    string condition = request.Filter.GetWhereCondition(ref dbConn);
                    if (!String.IsNullOrEmpty(condition))
                    {
                        // The restriction uses the index column, because artikelstamm_texte is
                        // keyed by nummer.
                        sqlItemInformationArtikelstamm += " AND a.nummer IN (SELECT nummer FROM artikelstamm WHERE " + condition + ")";
                    }
                }

                // A null reader skips the section, and the language entries below then get no
                // neutral values to inherit.
                IDataReader drInformationArtikelstamm = dbConn.ExecuteDataReader(sqlItemInformationArtikelstamm);
                if (drInformationArtikelstamm != null)
                {
                    while (drInformationArtikelstamm.Read())
                    {    
                         // Rows without an item number cannot be grouped and are ignored.
                         string itemNumber = Converter.ParseString(drInformationArtikelstamm.GetValue(0));
                         if (!string.IsNullOrWhiteSpace(itemNumber))
                         {
                            if (!itemInformations.ContainsKey(itemNumber))
                            {
                                itemInformations[itemNumber] = new List<ItemInformation>();
                            }
                            // Ordinals follow the select list: 1–8 label texts, 9–18 statistics,
                            // 19–21 user fields and 22–24 graphics. LanguageISO is set to empty to
                            // mark this as the neutral entry.
                            itemInformations[itemNumber].Add(new ItemInformation()
                            {
                                LabelText1 = Converter.ParseString(drInformationArtikelstamm.GetValue(1)),
                                LabelText2 = Converter.ParseString(drInformationArtikelstamm.GetValue(2)),
                                LabelText3 = Converter.ParseString(drInformationArtikelstamm.GetValue(3)),
                                LabelText4 = Converter.ParseString(drInformationArtikelstamm.GetValue(4)),
                                LabelText5 = Converter.ParseString(drInformationArtikelstamm.GetValue(5)),
                                LabelText6 = Converter.ParseString(drInformationArtikelstamm.GetValue(6)),
                                LabelText7 = Converter.ParseString(drInformationArtikelstamm.GetValue(7)),
                                LabelText8 = Converter.ParseString(drInformationArtikelstamm.GetValue(8)),
                                Statistic1 = Converter.ParseString(drInformationArtikelstamm.GetValue(9)),
                                Statistic2 = Converter.ParseString(drInformationArtikelstamm.GetValue(10)),
                                Statistic3 = Converter.ParseString(drInformationArtikelstamm.GetValue(11)),
                                Statistic4 = Converter.ParseString(drInformationArtikelstamm.GetValue(12)),
                                Statistic5 = Converter.ParseString(drInformationArtikelstamm.GetValue(13)),
                                Statistic6 = Converter.ParseString(drInformationArtikelstamm.GetValue(14)),
                                Statistic7 = Converter.ParseString(drInformationArtikelstamm.GetValue(15)),
                                Statistic8 = Converter.ParseString(drInformationArtikelstamm.GetValue(16)),
                                Statistic9 = Converter.ParseString(drInformationArtikelstamm.GetValue(17)),
                                Statistic10 = Converter.ParseString(drInformationArtikelstamm.GetValue(18)),
                                User1 = Converter.ParseString(drInformationArtikelstamm.GetValue(19)),
                                User2 = Converter.ParseString(drInformationArtikelstamm.GetValue(20)),
                                User3 = Converter.ParseString(drInformationArtikelstamm.GetValue(21)),
                                Graphic1 = Converter.ParseString(drInformationArtikelstamm.GetValue(22)),
                                Graphic2 = Converter.ParseString(drInformationArtikelstamm.GetValue(23)),
                                Graphic3 = Converter.ParseString(drInformationArtikelstamm.GetValue(24)),
                                LanguageISO = string.Empty
                            });
                        }
                    }
                    // This reader must be closed before the language text reader opens on the same
                    // connection.
                    drInformationArtikelstamm.Close();
                }

                // Only web text rows are read, joined to the country code table for the ISO code.
                // t.inx is selected last and is the key used for the type 13 and 14 long texts.
                string sqlItemInformationArtikeltexte = @"SELECT t.artikelnummer, t.bezeichnung1, t.bezeichnung2, t.bezeichnung3, t.grafik1, t.grafik2, t.grafik3,
                            t.langtext, t.mengeneinheit, t.user1, t.user2, t.user3, l.iso, t.inx
                            from artikeltext t, laenderkennzeichen l where t.sprache = l.land AND t.web = 1 ";

                if (request.Filter != null)
                {
                    string condition = request.Filter.GetWhereCondition(ref dbConn);
                    if (!String.IsNullOrEmpty(condition))
                    {
                        // Language texts are restricted by item number through the filtered item
                        // master.
                        sqlItemInformationArtikeltexte += " AND t.artikelnummer IN (SELECT artikelnummer FROM artikelstamm WHERE " + condition + ")";
                    }
                }
                 
                // Each row produces both an information entry and a text entry for its language.
                IDataReader drInformationArtikeltexte = dbConn.ExecuteDataReader(sqlItemInformationArtikeltexte);
                if (drInformationArtikeltexte != null)
                {
                    while (drInformationArtikeltexte.Read())
                    {
                        // Rows without an item number are skipped, so they add neither information
                        // nor texts.
                        string itemNumber = Converter.ParseString(drInformationArtikeltexte.GetValue(0));
                        if (!string.IsNullOrWhiteSpace(itemNumber))
                        {
                            // A language row can arrive for an item that had no neutral row. A
                            // list is then created and its fallback lookup below finds nothing.
                            if (!itemInformations.ContainsKey(itemNumber))
                            {
                                itemInformations[itemNumber] = new List<ItemInformation>();
                            }

                           // The language-neutral entry from artikelstamm_texte has an empty
                           // LanguageISO. It serves as the source for label and statistic fields
                           // and as the fallback for user and graphic fields.
                           var itemInformation = itemInformations[itemNumber].FirstOrDefault(x => string.IsNullOrWhiteSpace(x.LanguageISO));
                                             
                            // Ordinals follow the select list: 4–6 graphics, 9–11 user fields and
                            // 12 the ISO code. Labels and statistics are not read here but come
                            // from the neutral entry.
                            var item = new ItemInformation()
                            {
                                User1 = Converter.ParseString(drInformationArtikeltexte.GetValue(9)),
                                User2 = Converter.ParseString(drInformationArtikeltexte.GetValue(10)),
                                User3 = Converter.ParseString(drInformationArtikeltexte.GetValue(11)),
                                Graphic1 = Converter.ParseString(drInformationArtikeltexte.GetValue(4)),
                                Graphic2 = Converter.ParseString(drInformationArtikeltexte.GetValue(5)),
                                Graphic3 = Converter.ParseString(drInformationArtikeltexte.GetValue(6)),
                                LanguageISO = Converter.ParseString(drInformationArtikeltexte.GetValue(12))
                            };
                            
                            // Without a neutral entry, labels, statistics and the fallbacks stay
                            // unset on this language entry.
                            if (itemInformation != null)
                            {
                                // Labels and statistics have no language form, so every language
                                // entry copies them from the neutral entry unconditionally.
                                item.LabelText1 = itemInformation.LabelText1;
                                item.LabelText2 = itemInformation.LabelText2;
                                item.LabelText3 = itemInformation.LabelText3;
                                item.LabelText4 = itemInformation.LabelText4;
                                item.LabelText5 = itemInformation.LabelText5;
                                item.LabelText6 = itemInformation.LabelText6;
                                item.LabelText7 = itemInformation.LabelText7;
                                item.LabelText8 = itemInformation.LabelText8;
                                item.Statistic1 = itemInformation.Statistic1;
                                item.Statistic2 = itemInformation.Statistic2;
                                item.Statistic3 = itemInformation.Statistic3;
                                item.Statistic4 = itemInformation.Statistic4;
                                item.Statistic5 = itemInformation.Statistic5;
                                item.Statistic6 = itemInformation.Statistic6;
                                item.Statistic7 = itemInformation.Statistic7;
                                item.Statistic8 = itemInformation.Statistic8;
                                item.Statistic9 = itemInformation.Statistic9;
                                item.Statistic10 = itemInformation.Statistic10;
                                
                                // When only language texts are requested, empty user and graphic
                                // fields stay empty instead of inheriting the base values.
                                if(string.IsNullOrWhiteSpace(item.User1) && !request.OnlyItemTextsFromLanguage)
                                {
                                    item.User1 = itemInformation.User1;
                                }
                                if(string.IsNullOrWhiteSpace(item.User2) && !request.OnlyItemTextsFromLanguage)
                                {
                                    item.User2 = itemInformation.User2;
                                }
                                if(string.IsNullOrWhiteSpace(item.User3) && !request.OnlyItemTextsFromLanguage)
                                {
                                    item.User3 = itemInformation.User3;
                                }
                                if (string.IsNullOrWhiteSpace(item.Graphic1) && !request.OnlyItemTextsFromLanguage)
                                {
                                    item.Graphic1 = itemInformation.Graphic1;
                                }
                                if (string.IsNullOrWhiteSpace(item.Graphic2) && !request.OnlyItemTextsFromLanguage)
                                {
                                    item.Graphic2 = itemInformation.Graphic2;
                                }
                                if (string.IsNullOrWhiteSpace(item.Graphic3) && !request.OnlyItemTextsFromLanguage)
                                {
                                    item.Graphic3 = itemInformation.Graphic3;
                                }
                            }

                            // The language entry is appended after the neutral one, so the neutral
                            // entry stays first for later FirstOrDefault lookups.
                            itemInformations[itemNumber].Add(item);

                            #region ItemTexts

                            // The list normally exists from the base entries. It is created here
                            // only for an item number that was not in the loaded item list.
                            if (!itemTextsList.ContainsKey(itemNumber))
                            {
                                itemTextsList[itemNumber] = new List<ItemTexts>();
                            }

                            // The base text entry built in step 4 never sets LanguageISO. It is
                            // found here as the fallback for empty language texts.
                            ItemTexts itemTextsArtikelstamm = itemTextsList[itemNumber].FirstOrDefault(x => string.IsNullOrWhiteSpace(x.LanguageISO));
        
                            // Ordinals follow the select list: 13 INX, 1–3 descriptions, 7 long
                            // text and 12 ISO code.
                            ItemTexts itemTexts = new ItemTexts() 
                            { 
                                INX = Converter.ParseLong(drInformationArtikeltexte.GetValue(13)),
                                Description1 = Converter.ParseString(drInformationArtikeltexte.GetValue(1)),
                                Description2 = Converter.ParseString(drInformationArtikeltexte.GetValue(2)),
                                Description3 = Converter.ParseString(drInformationArtikeltexte.GetValue(3)),
                                Longtext = Converter.ParseString(drInformationArtikeltexte.GetValue(7)),
                                LanguageISO = Converter.ParseString(drInformationArtikeltexte.GetValue(12))
                            };

                            // The language-level long texts are looked up by this row's INX, not
                            // by the item index.
                            if (itemTextsCatalog != null)
                            {
                                // Language-level types: 14 feeds CatalogText and 13 feeds
                                // PriceListText, keyed by the text row's INX.
                                int next = 14;
                                if (itemTextsCatalog.ContainsKey(next))
                                {
                                    if (itemTextsCatalog[next].ContainsKey(Converter.ParseLong(itemTexts.INX)))
                                    {
                                        itemTexts.CatalogText = itemTextsCatalog[next][Converter.ParseLong(itemTexts.INX)];
                                    }
                                }
                                int next1 = 13;
                                if (itemTextsCatalog.ContainsKey(next1))
                                {
                                    if (itemTextsCatalog[next1].ContainsKey(Converter.ParseLong(itemTexts.INX)))
                                    {
                                        itemTexts.PriceListText = itemTextsCatalog[next1][Converter.ParseLong(itemTexts.INX)];
                                    }
                                }
                            }

                            // The fallback needs the base entry. For an item number outside the
                            // loaded list, empty language fields stay empty.
                            if (itemTextsArtikelstamm != null)
                            {
                                // Example: a language row with an empty second description and a
                                // base entry holding "Steel" gets "Steel", unless only language
                                // texts are requested.
                                if (string.IsNullOrWhiteSpace(itemTexts.Description1) && !request.OnlyItemTextsFromLanguage)
                                {
                                    itemTexts.Description1 = itemTextsArtikelstamm.Description1;
                                }
                                if (string.IsNullOrWhiteSpace(itemTexts.Description2) && !request.OnlyItemTextsFromLanguage)
                                {
                                    itemTexts.Description2 = itemTextsArtikelstamm.Description2;
                                }
                                if (string.IsNullOrWhiteSpace(itemTexts.Description3) && !request.OnlyItemTextsFromLanguage)
                                {
                                    itemTexts.Description3 = itemTextsArtikelstamm.Description3;
                                }
                                if (string.IsNullOrWhiteSpace(itemTexts.Longtext) && !request.OnlyItemTextsFromLanguage)
                                {
                                    itemTexts.Longtext = itemTextsArtikelstamm.Longtext;
                                }
                                // The base entry's price list and catalogue texts already prefer
                                // the type 3 and type 2 long texts, so the fallback passes those
                                // on.
                                if (string.IsNullOrWhiteSpace(itemTexts.PriceListText) && !request.OnlyItemTextsFromLanguage)
                                {
                                    itemTexts.PriceListText = itemTextsArtikelstamm.PriceListText;
                                }
                                if (string.IsNullOrWhiteSpace(itemTexts.CatalogText) && !request.OnlyItemTextsFromLanguage)
                                {
                                    itemTexts.CatalogText = itemTextsArtikelstamm.CatalogText;
                                }
                            }

                            // Language entries take their unit codes from the item master rows.
                            // Items outside the loaded list keep null units.
                            if (itemDataItems.ContainsKey(itemNumber))
                            {
                                // Four unit codes are copied from the master row. The base-price
                                // unit is not copied to language entries.
                                var itemDataAs = itemDataItems[itemNumber];
                                itemTexts.QuantityUnit = itemDataAs.QuantityUnit;
                                itemTexts.QuantityUnitSale = itemDataAs.QuantityUnitSale;
                                itemTexts.WholeQuantityUnit = itemDataAs.WholeQuantityUnit;
                                itemTexts.QuantityUnitDelivery = itemDataAs.QuantityUnitDelivery;
                            }

                            //Translate UnitTexts
                            //FR_MEH has priority
                            if (translatedUnits.HasValues() && translatedUnits.ContainsKey(itemTexts.LanguageISO))
                            {
                                // The translation map for the entry's language is looked up once.
                                // A language without translations leaves the master unit codes
                                // unchanged.
                                var itemTranslatedUnits = translatedUnits[itemTexts.LanguageISO];
                                if (itemTranslatedUnits.HasValues())
                                {
                                    if (!string.IsNullOrWhiteSpace(itemTexts.QuantityUnit) && itemTranslatedUnits.ContainsKey(itemTexts.QuantityUnit))
                                    {
                                        // The description is read before the code is replaced,
                                        // because the lookup key is the original code. Swapping
                                        // these two lines would look up the translated code
                                        // instead.
                                        itemTexts.QuantityUnitDescription = itemTranslatedUnits[itemTexts.QuantityUnit].Item2;
                                        itemTexts.QuantityUnit =  itemTranslatedUnits[itemTexts.QuantityUnit].Item1;
                                    }
                                    if (!string.IsNullOrWhiteSpace(itemTexts.QuantityUnitSale) && itemTranslatedUnits.ContainsKey(itemTexts.QuantityUnitSale))
                                    {
                                        itemTexts.QuantityUnitSaleDescription = itemTranslatedUnits[itemTexts.QuantityUnitSale].Item2;
                                        itemTexts.QuantityUnitSale = itemTranslatedUnits[itemTexts.QuantityUnitSale].Item1;
                                    }
                                    if (!string.IsNullOrWhiteSpace(itemTexts.WholeQuantityUnit) && itemTranslatedUnits.ContainsKey(itemTexts.WholeQuantityUnit))
                                    {
                                        itemTexts.WholeQuantityUnitDescription = itemTranslatedUnits[itemTexts.WholeQuantityUnit].Item2;
                                        itemTexts.WholeQuantityUnit = itemTranslatedUnits[itemTexts.WholeQuantityUnit].Item1;
                                    }
                                    if (!string.IsNullOrWhiteSpace(itemTexts.QuantityUnitDelivery) && itemTranslatedUnits.ContainsKey(itemTexts.QuantityUnitDelivery))
                                    {
                                        itemTexts.QuantityUnitDeliveryDescription = itemTranslatedUnits[itemTexts.QuantityUnitDelivery].Item2;
                                        itemTexts.QuantityUnitDelivery = itemTranslatedUnits[itemTexts.QuantityUnitDelivery].Item1;
                                    }
                                }
                            }  

                            // The language entry is stored after the base entry, so the base entry
                            // stays first in the list.
                            itemTextsList[itemNumber].Add(itemTexts);
                            #endregion
                        }
                    }
                    // The reader is closed before the accessory reader is opened.
                    drInformationArtikeltexte.Close();
                }
                #endregion
                
                #region 6. Accessory

                // Accessory data is read only when requested. Otherwise an empty map is passed to
                // the fill.
                Dictionary<string, List<ItemAccessory>> itemAccessories = new Dictionary<string, List<ItemAccessory>>(); // Itemnumber => accessories

                if (request.WithAccessoryData)
                {
                    // The map key is the suggested item (vorschlagsartikel), and each entry
                    // carries the index of the row's own item, which must be active and
                    // web-visible. Rows whose two numbers match are excluded.
                    string sqlItemAccessory = @"SELECT v.vorschlagsartikel, a.nummer, v.vorschlagsmenge, v.zuordnung, v.zeilennummer FROM vorschlagsartikel v, artikelstamm a 
                            WHERE v.artikelnummer = a.artikelnummer AND a.aktiv = 1 AND a.show_net = 1 
                            AND v.artikelnummer NOT LIKE v.vorschlagsartikel";

                    if (request.Filter != null)
                    {
                        string condition = request.Filter.GetWhereCondition(ref dbConn);
                        if (!String.IsNullOrEmpty(condition))
                        {
                            // The filter applies to the suggested item, which is the map key.
                            sqlItemAccessory += " AND v.vorschlagsartikel IN (SELECT artikelnummer FROM artikelstamm WHERE " + condition + ")";
                        }
                    }

                    IDataReader drItemAccessory = dbConn.ExecuteDataReader(sqlItemAccessory);

                    if (drItemAccessory != null)
                    {
                        while (drItemAccessory.Read())
                        {
                            // Rows without a suggested item number cannot be keyed and are
                            // dropped.
                            string itemNumber = Converter.ParseString(drItemAccessory.GetValue(0));
                            if (!string.IsNullOrWhiteSpace(itemNumber))
                            {
                                if (!itemAccessories.ContainsKey(itemNumber))
                                {
                                    itemAccessories[itemNumber] = new List<ItemAccessory>();
                                }
                                // Columns 1–4 give index, quantity, assignment and sort line. Sort
                                // comes from zeilennummer.
                                itemAccessories[itemNumber].Add(new ItemAccessory()
                                {
                                    ItemIndex = Converter.ParseLong(drItemAccessory.GetValue(1)),
                                    Quantity = Converter.ParseDecimalNvl(drItemAccessory.GetValue(2)),
                                    Assignment = Converter.ParseString(drItemAccessory.GetValue(3)),
                                    Sort = Converter.ParseInt(drItemAccessory.GetValue(4))
                                });
                            }
                        }
                        drItemAccessory.Close();
                    }
                }

                #endregion

                #region 7a. Optionals

                // Optional data is read only when requested. Otherwise the map stays empty.
                Dictionary<string, List<ItemOptional>> itemOptionals = new Dictionary<string, List<ItemOptional>>();

                if (request.WithOptionalData)
                {
                    
                    // The map key is the base item (f.artikelnummer), and each entry carries the
                    // index of the follow-up item, which must be active and web-visible. Rows
                    // pointing to themselves are excluded.
                    string sqlItemFolgeartikel = @"SELECT f.artikelnummer,a.nummer, f.menge, f.zwingend, f.halten, f.prozent, a.vk, f.ausschliessen 
                                    FROM folgeartikel f, artikelstamm a 
                                    WHERE f.folgeartikel = a.artikelnummer AND a.aktiv = 1 AND a.show_net = 1 
                                    AND f.artikelnummer NOT LIKE f.folgeartikel";

                    if (request.Filter != null)
                    {
                        string condition = request.Filter.GetWhereCondition(ref dbConn);
                        if (!String.IsNullOrEmpty(condition))
                        {
                            // The filter restricts the base item, matching the dictionary key.
                            sqlItemFolgeartikel += " AND f.artikelnummer IN (SELECT artikelnummer FROM artikelstamm WHERE " + condition + ")";
                        }
                    }

                    IDataReader drItemFolgeartikel = dbConn.ExecuteDataReader(sqlItemFolgeartikel);

                    if (drItemFolgeartikel != null)
                    {
                        while (drItemFolgeartikel.Read())
                        {   
                            // Rows without a base item number are skipped.
                            string itemNumber = Converter.ParseString(drItemFolgeartikel.GetValue(0));
                            if(!string.IsNullOrWhiteSpace(itemNumber))
                            {
                                if(!itemOptionals.ContainsKey(itemNumber))
                                {
                                    itemOptionals[itemNumber] = new List<ItemOptional>();
                                }
                                // Price stays null unless both the follow-up item's sales price
                                // and the percentage exist.
                                decimal? price = null;
                                decimal? vk = Converter.ParseDecimalN(drItemFolgeartikel.GetValue(6));
                                decimal? prozent = Converter.ParseDecimalN(drItemFolgeartikel.GetValue(5));
                                if (vk != null && prozent != null)
                                {
                                    // The price is a percentage of the optional item's sales
                                    // price. Example: vk 200 and prozent 15 give 30. If either is
                                    // null, the price stays null.
                                    price = vk.Value * prozent.Value / 100 ;
                                }

                                // The flags for mandatory, fixed quantity and exclusion come from
                                // columns 3, 4 and 7 through ParseBool.
                                itemOptionals[itemNumber].Add(new ItemOptional() 
                                { 
                                    ItemIndex = Converter.ParseLong(drItemFolgeartikel.GetValue(1)), 
                                    Quantity = Converter.ParseDecimalNvl(drItemFolgeartikel.GetValue(2)), 
                                    IsMandatory = Converter.ParseBool(drItemFolgeartikel.GetValue(3)), 
                                    IsQuantityFixed  = Converter.ParseBool(drItemFolgeartikel.GetValue(4)),
                                    Price = price,
                                    Exclude = Converter.ParseBool(drItemFolgeartikel.GetValue(7))
                                });
                            }
                        }

                        drItemFolgeartikel.Close();
                    }
                }
                    
                #endregion

                #region 7b. Optionals from RowItemNr

                // These optionals are keyed by row number (rhe_nr) rather than by item, so every
                // item in that row can share them.
                Dictionary<int, List<ItemOptional>> rowOptionals = new Dictionary<int, List<ItemOptional>>();

                if (request.WithOptionalData)
                {

                    // Only typ = 1 rows are read. The joined index is that of the optional item
                    // itself, which must be active and web-visible.
                    string sqlItemFolgeartikel2 = @"SELECT f.rhe_nr, a.nummer, f.menge, f.zwingend, f.halten, f.fa_typ, f.gueltig_von,
                                        f.gueltig_bis, f.preis, f.wert_bis, f.wert_von 
                                        FROM folgeartikel2 f, artikelstamm a 
                                        WHERE f.artikelnummer = a.artikelnummer AND a.aktiv = 1 
                                        AND a.show_net = 1 AND f.typ = 1";

                    if (request.Filter != null)
                    {
                        string condition = request.Filter.GetWhereCondition(ref dbConn);
                        if (!String.IsNullOrEmpty(condition))
                        {
                            // Here the filter restricts the optional items, not the rows they
                            // belong to.
                            sqlItemFolgeartikel2 += " AND f.artikelnummer IN (SELECT artikelnummer FROM artikelstamm WHERE " + condition + ")";
                        }
                    }

                    IDataReader drItemFolgeartikel2 = dbConn.ExecuteDataReader(sqlItemFolgeartikel2);

                    if (drItemFolgeartikel2 != null)
                    {
                        while (drItemFolgeartikel2.Read())
                        {
                            // The row number is parsed to int and used as the key.
                            int rowItemNr = Converter.ParseInt(drItemFolgeartikel2.GetValue(0));

                            if(!rowOptionals.ContainsKey(rowItemNr))
                            {
                                rowOptionals[rowItemNr] = new List<ItemOptional>();
                            }

                            // Note the column order: PriceTo comes from wert_bis (9) and PriceFrom
                            // from wert_von (10).
                            rowOptionals[rowItemNr].Add(new ItemOptional()
                            {
                                ItemIndex = Converter.ParseLong(drItemFolgeartikel2.GetValue(1)),
                                Quantity = Converter.ParseDecimalNvl(drItemFolgeartikel2.GetValue(2)),
                                IsMandatory = Converter.ParseBool(drItemFolgeartikel2.GetValue(3)),
                                IsQuantityFixed = Converter.ParseBool(drItemFolgeartikel2.GetValue(4)),
                                Type = Converter.ParseIntN(drItemFolgeartikel2.GetValue(5)),
                                ValidDateFrom = Converter.ParseDateTimeN(drItemFolgeartikel2.GetValue(6)),
                                ValidDateTo = Converter.ParseDateTimeN(drItemFolgeartikel2.GetValue(7)),
                                Price = Converter.ParseDecimalN(drItemFolgeartikel2.GetValue(8)),
                                PriceTo = Converter.ParseDecimalN(drItemFolgeartikel2.GetValue(9)),
                                PriceFrom = Converter.ParseDecimalN(drItemFolgeartikel2.GetValue(10))
                            });
                        }

                        drItemFolgeartikel2.Close();
                    }
                }

                #endregion

                #region 8. Images

                // Images are keyed by the item index stored in id_nummer, not by the item number.
                Dictionary<long, List<ImageData>> itemImages = new Dictionary<long, List<ImageData>>();
                
                if (request.WithImageData)
                {
                    // Only images with BILDTYP 1 that are flagged for the internet are read.
                    string sqlImages = @"SELECT id_nummer, bemerkung1, bemerkung2, bemerkung3, bildart, bildname,  
                              internet, katalog, pfad,  status, thumbnail, mdtnr, sprache 
                           FROM bilder
                           WHERE BILDTYP = 1 AND internet = 1 ";

                    if (request.Filter != null)
                    {
                        string condition = request.Filter.GetWhereCondition(ref dbConn);
                        if (!String.IsNullOrEmpty(condition))
                        {
                            // id_nummer is compared with the item index column of the filtered
                            // item master.
                            sqlImages += " AND id_nummer IN (SELECT nummer FROM artikelstamm WHERE " + condition + ")";
                        }
                    }

                    // A null reader leaves the image map empty.
                    IDataReader drImages = dbConn.ExecuteDataReader(sqlImages);

                    if (drImages != null)
                    {
                        // The valid kind values are computed once before the loop, so each row
                        // only needs a Contains check.
                        List<int> kinds = ((ItemImageKindType[])Enum.GetValues(typeof(ItemImageKindType))).Cast<int>().ToList();
                        
                        while (drImages.Read())
                        { 
                            // Despite its name, this variable holds the item index from id_nummer.
                            long itemNumber = Converter.ParseLong(drImages.GetValue(0));

                            if(!itemImages.ContainsKey(itemNumber))
                            {
                                itemImages[itemNumber] = new List<ImageData>();
                            }
                            // Column 4 (image kind) and column 12 (language) are handled
                            // separately below.
                            ImageData imageData = new ImageData() 
                            {
                                ItemIndex = Converter.ParseLong(drImages.GetValue(0)), 
                                Remark1 = Converter.ParseString(drImages.GetValue(1)), 
                                Remark2 = Converter.ParseString(drImages.GetValue(2)), 
                                Remark3 = Converter.ParseString(drImages.GetValue(3)), 
                                FileName = Converter.ParseString(drImages.GetValue(5)), 
                                IsWeb = Converter.ParseBool(drImages.GetValue(6)), 
                                IsCatalog = Converter.ParseBool(drImages.GetValue(7)),
                                Path = Converter.ParseString(drImages.GetValue(8)), 
                                Status = Converter.ParseString(drImages.GetValue(9)), 
                                IsThumbnail = Converter.ParseBool(drImages.GetValue(10)), 
                                OUNumber = Converter.ParseIntN(drImages.GetValue(11))
                            };

                            // An image type value outside ItemImageKindType falls back to
                            // WebShopDetail10.
                            imageData.Kind = ItemImageKindType.WebShopDetail10;
                            // The kind is parsed as int. A missing or non-numeric value becomes
                            // whatever ParseInt returns and then falls back if it is not a member.
                            int kind = Converter.ParseInt(drImages.GetValue(4));
                            if (kinds.Contains(kind))
                            {
                                imageData.Kind = (ItemImageKindType)kind;
                            }

                            // The stored language is matched in upper case against the codes
                            // loaded at the start of this method.
                            string language = Converter.ParseString(drImages.GetValue(12));

                            // Language codes are matched in upper case against the codes from
                            // Core.GetLanguageCodes. An unknown language leaves LanguageISO unset.
                            if(!string.IsNullOrWhiteSpace(language) && languageCodes.ContainsKey(language.ToUpperInvariant()))
                            {
                                imageData.LanguageISO = languageCodes[language.ToUpperInvariant()];
                            }
                                                        
                            // Images are appended in reader order, with no sorting.
                            itemImages[itemNumber].Add(imageData);
                        }

                        drImages.Close();
                    }
                }
                #endregion
                
                #region 9a. OEValues

                // OU values are keyed by item number and then by OU number.
                Dictionary<string, Dictionary<int, ItemOUData>> itemOUValues = new Dictionary<string, Dictionary<int, ItemOUData>>(); // itemNumber => ou => data

                // The "1=1" clause lets the optional filter be appended with AND.
                string sqlItemOUValues = @"SELECT artikelnummer,oe, show_net, bonusfaehig, rausverkauf 
                                        FROM artikelstamm_oe WHERE 1=1 ";

                if (request.Filter != null)
                {
                    string condition = request.Filter.GetWhereCondition(ref dbConn);
                    if (!String.IsNullOrEmpty(condition))
                    {
                        sqlItemOUValues += " AND artikelnummer IN (SELECT artikelnummer FROM artikelstamm WHERE " + condition + ")"; 
                    }
                }

                IDataReader drItemOUValues = dbConn.ExecuteDataReader(sqlItemOUValues);
                if (drItemOUValues != null)
                {
                    while (drItemOUValues.Read())
                    {
                        string itemNumber = Converter.ParseString(drItemOUValues.GetValue(0));
                        // A repeated (item, OU) pair overwrites the earlier flags.
                        int ou = Converter.ParseInt(drItemOUValues.GetValue(1));

                        if (!itemOUValues.ContainsKey(itemNumber))
                        {
                            itemOUValues[itemNumber] = new Dictionary<int, ItemOUData>();
                        }
                        // show_net becomes IsEnabled, bonusfaehig IsBonusable and rausverkauf
                        // IsSale.
                        itemOUValues[itemNumber][ou] = new ItemOUData()
                        {
                             IsEnabled = Converter.ParseBool(drItemOUValues.GetValue(2)), 
                             IsBonusable = Converter.ParseBool(drItemOUValues.GetValue(3)), 
                             IsSale = Converter.ParseBool(drItemOUValues.GetValue(4))
                        };
                    }

                    drItemOUValues.Close();
                }



                #endregion

                #region 9b. ItemPrices

                // Price rows are read only for code 14. The map is keyed by item number.
                Dictionary<string, List<ItemPriceData>> itemPrices = new Dictionary<string, List<ItemPriceData>>(); // itemNumber => ItemPriceList

                string sqlItemPrices = @"SELECT artikelnummer,oe, sonderpreis_inkl
                                        FROM sonderpreise WHERE code = 14";

                if (request.Filter != null)
                {
                    string condition = request.Filter.GetWhereCondition(ref dbConn);
                    if (!String.IsNullOrEmpty(condition))
                    {
                        sqlItemPrices += " AND artikelnummer IN (SELECT artikelnummer FROM artikelstamm WHERE " + condition + ")";
                    }
                }

                IDataReader drItemPrices = dbConn.ExecuteDataReader(sqlItemPrices);
                if (drItemPrices != null)
                {
                    while (drItemPrices.Read())
                    {
                        string itemNumber = Converter.ParseString(drItemPrices.GetValue(0));
                        // OU and price are read as nullable values, so the check below can skip
                        // incomplete rows.
                        int? ou = Converter.ParseIntN(drItemPrices.GetValue(1));
                        decimal? price = Converter.ParseDecimalN(drItemPrices.GetValue(2));

                        if (!itemPrices.ContainsKey(itemNumber))
                        {
                            itemPrices[itemNumber] = new List<ItemPriceData>();
                        }
                        // An item with special-price rows always gets a list, even when every row
                        // lacks an OU or a price and the list stays empty.
                        if (ou.HasValue && price.HasValue)
                        {
                            itemPrices[itemNumber].Add(new ItemPriceData() { OUNumber = ou.Value, PriceInclusive = price.Value });
                        }
                    }

                    drItemPrices.Close();
                }



                #endregion

                #region 9c. Variants

                // The key is the variant item (variantenartikel), and the values are the indices
                // of the items joined through v.artikelnummer.
                Dictionary<string, List<long>> itemVariants = new Dictionary<string, List<long>>();

                string sqlItemVariants = @"SELECT v.variantenartikel, a.nummer
                           FROM artikelvarianten v, artikelstamm a 
                           WHERE a.artikelnummer = v.artikelnummer";

                if (request.Filter != null)
                {
                    string condition = request.Filter.GetWhereCondition(ref dbConn);
                    if (!String.IsNullOrEmpty(condition))
                    {
                        // The filter restricts the variant item, which is the map key.
                        sqlItemVariants += " AND v.variantenartikel IN (SELECT artikelnummer FROM artikelstamm WHERE " + condition + ")";
                    }
                }

                IDataReader drItemVariants = dbConn.ExecuteDataReader(sqlItemVariants);
                if (drItemVariants != null)
                {
                    while (drItemVariants.Read())
                    {
                        string itemNumber = Converter.ParseString(drItemVariants.GetValue(0));
                        if (!itemVariants.ContainsKey(itemNumber))
                        {
                            itemVariants[itemNumber] = new List<long>();
                        }
                        // Indices are appended in reader order. Duplicates are kept.
                        itemVariants[itemNumber].Add(Converter.ParseLong(drItemVariants.GetValue(1)));
                    }

                    drItemVariants.Close();
                }


                #endregion

                #region 12. CustomerItemData

                // Customer item data is keyed by item number and read only when requested.
                Dictionary<string, List<CustomerItemData>> itemCustomerItemData = new Dictionary<string, List<CustomerItemData>>(); //Itemnumber => CustomerItemData

                if(request.WithCustomerItemData)
                {
                    // The "1=1" clause lets the filter be appended with AND.
                    string sqlCustomerItemData = @"SELECT artikelnummer, bezeichnung1, bezeichnung2, bezeichnung3, fremd_typ, Grafik1, grafik2, grafik3,
                           kunartnr, kundennummer, lieferadresse, typ, user1, user2, user3, text_01, text_02, text_03, zahl_01, zahl_02, zahl_03
                           FROM kunden_artnr
                           WHERE 1=1 ";

                    if (request.Filter != null)
                    {
                        string condition = request.Filter.GetWhereCondition(ref dbConn);
                        if (!String.IsNullOrEmpty(condition))
                        {
                            sqlCustomerItemData += " AND artikelnummer IN (SELECT artikelnummer FROM artikelstamm WHERE " + condition + ")";
                        }
                    }

                    IDataReader drCustomerItemData = dbConn.ExecuteDataReader(sqlCustomerItemData);


                    if (drCustomerItemData != null)
                    {
                        while (drCustomerItemData.Read())
                        {
                            string itemNumber = Converter.ParseString(drCustomerItemData.GetValue(0));

                            if (!itemCustomerItemData.ContainsKey(itemNumber))
                            {
                                itemCustomerItemData[itemNumber] = new List<CustomerItemData>();
                            }

                            // Columns 1–14 are mapped by position. Type is cast from the stored
                            // integer to the enum without range checking.
                            itemCustomerItemData[itemNumber].Add(new CustomerItemData()
                            {
                                Description1 = Converter.ParseString(drCustomerItemData.GetValue(1)),
                                Description2 = Converter.ParseString(drCustomerItemData.GetValue(2)),
                                Description3 = Converter.ParseString(drCustomerItemData.GetValue(3)),
                                ExternType = Converter.ParseString(drCustomerItemData.GetValue(4)),
                                Graphic1 = Converter.ParseString(drCustomerItemData.GetValue(5)),
                                Graphic2 = Converter.ParseString(drCustomerItemData.GetValue(6)),
                                Graphic3 = Converter.ParseString(drCustomerItemData.GetValue(7)),
                                Number = Converter.ParseString(drCustomerItemData.GetValue(8)),
                                CustomerNumber = Converter.ParseLongN(drCustomerItemData.GetValue(9)),
                                DeliveryAddressIndex = Converter.ParseLongN(drCustomerItemData.GetValue(10)),
                                Type = (CustomerItemDataType)Converter.ParseInt(drCustomerItemData.GetValue(11)),
                                User1 = Converter.ParseString(drCustomerItemData.GetValue(12)),
                                User2 = Converter.ParseString(drCustomerItemData.GetValue(13)),
                                User3 = Converter.ParseString(drCustomerItemData.GetValue(14))
                            });
                        }

                        drCustomerItemData.Close();
                    }
                }


                #endregion

                #region 13.  Sets

                // Set contents are keyed by the set's list number, and each entry holds a
                // component index and quantity. Only rows whose art is null are included.
                Dictionary<string, List<ItemSet>> itemSetsData = new Dictionary<string, List<ItemSet>>(); //Itemnumber => List of itemsets

                string sqlSetItemsData = @"SELECT s.listennummer, a.nummer, s.stueck
                           FROM artikelstamm a, artikellisten s
                           WHERE a.artikelnummer = s.artikelnummer AND s.art is null ";

                if (request.Filter != null)
                {
                    string condition = request.Filter.GetWhereCondition(ref dbConn);
                    if (!String.IsNullOrEmpty(condition))
                    {
                        // The filter restricts the sets, matching the list-number key.
                        sqlSetItemsData += " AND s.listennummer IN (SELECT artikelnummer FROM artikelstamm WHERE " + condition + ")";
                    }
                }

                IDataReader drSets = dbConn.ExecuteDataReader(sqlSetItemsData);


                if (drSets != null)
                {
                    while (drSets.Read())
                    {
                        string itemNumber = Converter.ParseString(drSets.GetValue(0));

                        if (!itemSetsData.ContainsKey(itemNumber))
                        {
                            itemSetsData[itemNumber] = new List<ItemSet>();
                        }

                        // Quantity uses ParseDecimalNvl, so a null quantity becomes a value rather
                        // than null.
                        itemSetsData[itemNumber].Add(new ItemSet()
                        {
                            ItemIndex = Converter.ParseLong(drSets.GetValue(1)),
                            Quantity = Converter.ParseDecimalNvl(drSets.GetValue(2))
                        });
                    }

                    drSets.Close();
                }


                #endregion
                
                #region 14. Supplier itemnumber

                // Supplier item numbers are read only when requested and keyed by the item number.
                Dictionary<string, List<ItemSupplierData>> itemSupplierItemData = new Dictionary<string, List<ItemSupplierData>>(); //Itemnumber => ItemSupplierData

                if (request.WithItemSupplierData)
                {
                    string sqlItemSupplierData = @"SELECT artikelnummer, l_artikelnummer
                           FROM alief
                           WHERE 1=1 ";
                    if (request.Filter != null)
                    {
                        string condition = request.Filter.GetWhereCondition(ref dbConn);
                        if (!String.IsNullOrEmpty(condition))
                        {
                            sqlItemSupplierData += " AND artikelnummer IN (SELECT artikelnummer FROM artikelstamm WHERE " + condition + ")";
                        }
                    }
                    
                    IDataReader drItemSupplierData = dbConn.ExecuteDataReader(sqlItemSupplierData);
                    if (drItemSupplierData != null)
                    {
                        while (drItemSupplierData.Read())
                        {
                            string itemNumber = Converter.ParseString(drItemSupplierData.GetValue(0));

                            if (!itemSupplierItemData.ContainsKey(itemNumber))
                            {
                                itemSupplierItemData[itemNumber] = new List<ItemSupplierData>();
                            }

                            // Only the supplier's item number is kept. The supplier number itself
                            // is not selected.
                            itemSupplierItemData[itemNumber].Add(new ItemSupplierData()
                            {
                                SupplierItemNumber = Converter.ParseString(drItemSupplierData.GetValue(1))
                            });
                        }

                        drItemSupplierData.Close();
                    }
                }
                #endregion

                #region 15. ItemNumbers

                // This map covers the whole item master without the filter, so accessory, set and
                // variant references to items outside the request can still be resolved.
                Dictionary<string, long> itemNumberToIndex = new Dictionary<string, long>();
                // This statement has no filter, so it reads the entire item master.
                string sqlItemIndicies = @"SELECT artikelnummer, nummer
                           FROM artikelstamm";

                IDataReader drItemIndizes = dbConn.ExecuteDataReader(sqlItemIndicies);
                if (drItemIndizes != null)
                {
                    while (drItemIndizes.Read())
                    {
                        string itemNumber = Converter.ParseString(drItemIndizes.GetValue(0));

                        // A repeated item number overwrites the earlier index, so the last row
                        // read wins.
                        itemNumberToIndex[itemNumber] = Converter.ParseLong(drItemIndizes.GetValue(1));
                    }

                    drItemIndizes.Close();
                }


                #endregion

                #region 16. Catalogs

                // Catalogue entries are keyed by item number. Each holds index, name, grouping and
                // page.
                Dictionary<string, List<ItemCatalogData>> itemCatalogs = new Dictionary<string, List<ItemCatalogData>>();
                string sqlItemCatalogs = @"SELECT artikelnummer, inx, katalogname, gruppierung, katalogseite
                           FROM kataloge
                           WHERE 1=1 ";
                if (request.Filter != null)
                {
                    string condition = request.Filter.GetWhereCondition(ref dbConn);
                    if (!String.IsNullOrEmpty(condition))
                    {
                        sqlItemCatalogs += " AND artikelnummer IN (SELECT artikelnummer FROM artikelstamm WHERE " + condition + ")";
                    }
                }

                IDataReader drItemCatalogs = dbConn.ExecuteDataReader(sqlItemCatalogs);

                if (drItemCatalogs != null)
                {
                    while (drItemCatalogs.Read())
                    {
                        string itemNumber = Converter.ParseString(drItemCatalogs.GetValue(0));

                        if (!itemCatalogs.ContainsKey(itemNumber))
                        {
                            itemCatalogs[itemNumber] = new List<ItemCatalogData>();
                        }

                        // Page is nullable, so entries without a catalogue page keep null.
                        itemCatalogs[itemNumber].Add(new ItemCatalogData()
                        {
                            Index = Converter.ParseLong(drItemCatalogs.GetValue(1)),
                            Name = Converter.ParseString(drItemCatalogs.GetValue(2)),
                            Group = Converter.ParseString(drItemCatalogs.GetValue(3)),
                            Page = Converter.ParseIntN(drItemCatalogs.GetValue(4))
                        });
                    }

                    drItemCatalogs.Close();
                }
                #endregion

                #region 11. --> ItemData

                // The same cap of 16 concurrent fills as in the per-item path keeps the number of
                // open connections bounded.
                ParallelOptions options = new ParallelOptions()
                {
                    MaxDegreeOfParallelism = 16
                };
                // The maps are fully built before this point and only read in parallel. Each
                // worker opens and closes its own connection, because one DBConnect is not shared
                // across threads.
                Parallel.ForEach(response.ItemData, options, itemData =>
                {
                    // Each worker owns its connection for the duration of one item.
                    DBConnect db = null;
                    try
                    {
                        db = new DBConnect(request.Connection);
                        // FillItemDataNew gets every map built above plus the stock list. Stock
                        // and info-db flags are the only request options still passed, because the
                        // other sections were already limited when the maps were built.
                        itemData.FillItemDataNew(db, systemSettings, stockNumbers, request.WithStockData, request.UseInfoDb, alternateQuantityUnitFactors, dimensionFactors, dimensionTypes, itemTextsList, itemInformations, itemAccessories, itemOptionals, rowOptionals, itemImages, itemOUValues, itemPrices, itemVariants, itemCustomerItemData, itemSetsData, itemSupplierItemData, itemNumberToIndex, itemCatalogs);

                        #region ItemCriteria

                        // The non-short-circuit & evaluates both operands. The result equals &&
                        // here because both sides are plain booleans.
                        if (request.CriterionFilter != null & loadItemCriteria)
                        {
                            // A fresh criterion filter per item keeps parallel workers from
                            // sharing one ItemIndex.
                            var itemCriterionFilter = new ItemCriterionFilter();
                            itemCriterionFilter.IsWeb = request.CriterionFilter.IsWeb;
                            itemCriterionFilter.IsWebCategory = request.CriterionFilter.IsWebCategory;
                            itemCriterionFilter.IsWebFilter = request.CriterionFilter.IsWebFilter;
                            itemCriterionFilter.ItemIndex = itemData.Index;
                            itemCriterionFilter.SearchCategories = request.CriterionFilter.SearchCategories;
                            List<Translations> criteriaGroups = null;
                            itemData.Criteria = GetCriteria(db, itemCriterionFilter, out criteriaGroups);
                            itemData.CriteriaGroups = criteriaGroups;
                        }

                        #endregion
                    }
                    catch(Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        // The connection is closed even when the item fill or criteria lookup
                        // fails.
                        if (db != null)
                        {
                            db.CloseConnection();
                        }
                    }
                });

                #endregion
    
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// Loads a single item by index, including stock data from active stocks, criteria and
        /// additional texts.
        /// </summary>
        public GetItemResponse GetItem(GetItemRequest request)
        {
            // Success is set only at the end of the try block, and a failure propagates as an
            // exception.
            GetItemResponse response = new GetItemResponse();

            // Null request, blank connection and non-positive index are rejected in that order.
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }
            // Index 0 and negative indices are rejected before any connection is opened.
            if (request.ItemIndex <= 0L)
            {
                throw new ArgumentException("Item index cannot be less or equal zero", "request.ItemIndex");
            }

            DBConnect dbConn = null;

            try
            {
                // One connection serves every query of this single-item call, since nothing runs
                // in parallel here.
                dbConn = new DBConnect(request.Connection);
                SystemSettings systemSettings = Core.GetSystemSettings(dbConn);

                #region GetStocks

                // Stock levels for the item are read from active stocks only (aktiv = 1).
                List<long> stockNumbers = new List<long>();

                string sqlStock = "SELECT nummer FROM lager WHERE aktiv = :aktiv";
                // The aktiv parameter is added immediately before the FillTable call that uses it.
                dbConn.AddParameter("aktiv", GarletixDBType.Number, 1);
                DataTable dtStocks = dbConn.FillTable(sqlStock);

                if (dtStocks != null)
                {
                    foreach (DataRow drStock in dtStocks.Rows)
                    {
                        long stockNumber;
                        if (long.TryParse(drStock["NUMMER"].ToString(), out stockNumber))
                        {
                            stockNumbers.Add(stockNumber);
                        }
                    }
                }

                #endregion

                #region ItemData

                // The item is read by its index with a bound parameter.
                string sql = "select * from artikelstamm where nummer = :nummer";
                dbConn.AddParameter("nummer", GarletixDBType.Number, request.ItemIndex);
                // FillDTO maps the row onto ItemData. The next line calls into the result
                // directly.
                ItemData itemData = dbConn.FillDTO<ItemData>(sql, "ARTIKELSTAMM");

                // The same per-item fill as the older GetItems path is used, but on this method's
                // single connection.
                itemData.FillItemData(dbConn, systemSettings, stockNumbers, request.WithStockData, request.WithImageData, request.WithAccessoryData, request.WithOptionalData, request.WithCustomerItemData, request.OnlyItemTextsFromLanguage, request.WithItemSupplierData, request.UseInfoDb);

                #region ItemCriteria

                if (request.CriterionFilter != null)
                {
                    // The item index is written into the caller's own CriterionFilter object
                    // before the lookup.
                    request.CriterionFilter.ItemIndex = itemData.Index;
                    List<Translations> criteriaGroups = null;
                    // GetCriteria returns criterion groups through its out parameter. They are
                    // attached to the same item.
                    itemData.Criteria = GetCriteria(dbConn, request.CriterionFilter, out criteriaGroups);
                    itemData.CriteriaGroups = criteriaGroups;
                }

                #endregion

                // The item is set on the response before the additional texts are loaded.
                response.ItemData = itemData;

                #region Zusatztexte

                // This is the same additional text query as in GetItems, narrowed to the single
                // item by dok_inx.
                sql = @"SELECT t.bezeichnung, t.dok_inx, (SELECT iso FROM laenderkennzeichen WHERE land = t.sprache) AS iso, t.titel, t.text, nvl(t.sortierung,d.sortierung) AS sortierung FROM zusatztexte t, zusatztexte_def d WHERE t.bezeichnung = d.bezeichnung AND d.bereichstyp = t.bereichstyp AND d.bereichstyp = 200 AND d.web = 1 AND t.dok_inx = :dok_inx";
                // dok_inx is bound to the requested index, which matches the item's nummer.
                dbConn.AddParameter("dok_inx", GarletixDBType.Number, request.ItemIndex);
                response.AdditionalTexts = dbConn.FillDTOs<ItemAdditionalText>(sql, "ZUSATZTEXTE");

                #endregion

                #endregion
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return response;
        }

        /// <summary>
        /// Returns the sorted distinct indices of matching items, plus the hidden parts of matching
        /// sets.
        /// </summary>
        public GetItemIndicesResponse GetItemIndices(GetItemIndicesRequest request)
        {
            // The response collects indices from two queries and is marked Success at the end.
            GetItemIndicesResponse response = new GetItemIndicesResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            DBConnect dbConn = null;

            try
            {
                var sw = System.Diagnostics.Stopwatch.StartNew();
                // This connection also hosts the filter's staging table, which finally drops
                // through CleanUp.
                dbConn = new DBConnect(request.Connection);

                // The processed timestamp is taken before querying, so items changed during the
                // run fall into the next run's window.
                response.LastEditDateProcessed = DateTime.Now;

                dbConn.CreateCommand();
                // The base query returns only index values, so no item DTOs are built here.
                string sql = "SELECT nummer FROM artikelstamm";
                if (request.Filter != null)
                {
                    // Building the condition may create the staging table when NewImport is set on
                    // the filter.
                    string condition = request.Filter.GetWhereCondition(ref dbConn);
                    if (!String.IsNullOrEmpty(condition))
                    {
                        sql += " WHERE " + condition;
                    }
                }


                // One list gathers indices from both queries, so duplicates are possible until the
                // final Distinct.
                List<long> indices = new List<long>();
                IDataReader dr = dbConn.ExecuteDataReader(sql);

                if (dr != null)
                {
                    while (dr.Read())
                    {
                        // Each value is parsed to long and added in reader order.
                        indices.Add(Converter.ParseLong(dr.GetValue(0)));
                    }

                    dr.Close();
                }

                // This is the same hidden set part query as in GetItems, but it returns only the
                // part index.
                string sql1 = "SELECT p.nummer from artikelstamm s, artikellisten l, artikelstamm p WHERE s.artikelnummer=l.listennummer AND l.artikelnummer=p.artikelnummer AND p.show_net=0 AND s.artikelart='S' ";

                if (request.Filter != null)
                {
                    // With alias "s", the filter applies to the set header, so hidden parts of
                    // matching sets are included.
                    string condition = request.Filter.GetWhereCondition(ref dbConn,"s");
                    if (!String.IsNullOrEmpty(condition))
                    {
                        sql1 += " AND " + condition;
                    }
                }

                IDataReader dr1 = dbConn.ExecuteDataReader(sql1);

                if (dr1 != null)
                {
                    while (dr1.Read())
                    {
                        // Hidden part indices go into the same list as the main indices.
                        indices.Add(Converter.ParseLong(dr1.GetValue(0)));
                    }

                    dr1.Close();
                }

                // Main items and hidden set parts can overlap, so the indices are made distinct
                // and returned in ascending order.
                response.ItemIndices = indices.Distinct().OrderBy(x => x).ToList();

                // Success is set only after both readers have been consumed and closed.
                response.SetStatus(ResponseStatusType.Success);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dbConn != null)
                {
                    // At this point request is known to be non-null, since the null case threw
                    // before the try.
                    if(request?.Filter != null)
                    {
                        request.Filter.CleanUp(dbConn);
                    }

                    dbConn.CloseConnection();
                }
            }

            return response;
        }

        #region GetPrice

        /// <summary>
        /// Returns the list prices and VAT data of one item for one OU, plus an optional special
        /// price. The connection string and item number must be non-blank.
        /// </summary>
        public ItemPrices GetPrice(string connection, string itemNumber, int ouNumber)
        {
            // It stays null when the item number matches no row.
            ItemPrices itemPrices = null;
            if (string.IsNullOrWhiteSpace(connection))
            {
                throw new ArgumentNullException("connection");
            }
            if (string.IsNullOrWhiteSpace(itemNumber))
            {
                throw new ArgumentNullException("itemNumber");
            }

            DBConnect dbConn = null;
           
            try
            { 
                dbConn = new DBConnect(connection);
                var systemSettings = Core.GetSystemSettings(dbConn);

                //Artikel
                var salesTax = new SalesTax(default(Constants.DocumentTypes), double.NaN, ouNumber, systemSettings);

                // The tax object built above for the OU supplies the VAT rate lookup and the net
                // calculation below.
                string sql = "select ustcode,vk,vk2,vk3,vk4,vk5,nummer from artikelstamm where artikelnummer = :artikelnummer";
                // The item number is bound as a Varchar parameter, so it is matched exactly.
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
                DataTable dt = dbConn.FillTable(sql);
                // An unknown item number returns null rather than throwing.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // If several rows matched, only the first is used.
                    var dr = dt.Rows[0];
                    itemPrices = new ItemPrices();
                    // The VAT code is parsed first because both the rate lookup and the net price
                    // below depend on it.
                    itemPrices.VATCode = Converter.ParseInt(dr["USTCODE"]);
                    itemPrices.ItemIndex = Converter.ParseLong(dr["NUMMER"]);
                    // The VAT rate is looked up by the item's VAT code in the tax table built for
                    // this OU.
                    itemPrices.VATRate = CyleDor.Common.Converter.DoubleToDecimal(salesTax.salesTax[itemPrices.VATCode]);
                    // The five sales prices stay nullable, so missing price columns remain null.
                    itemPrices.SalesPrice1 = Converter.ParseDecimalN(dr["VK"]);
                    itemPrices.SalesPrice2 = Converter.ParseDecimalN(dr["VK2"]);
                    itemPrices.SalesPrice3 = Converter.ParseDecimalN(dr["VK3"]);
                    itemPrices.SalesPrice4 = Converter.ParseDecimalN(dr["VK4"]);
                    itemPrices.SalesPrice5 = Converter.ParseDecimalN(dr["VK5"]);
                    //Sonderpreis
                    itemPrices.OUNumber = ouNumber;
                    // All three parameters are added immediately before ExecuteScalar, which reads
                    // the first column of the first row.
                    string sqlIPrice = "SELECT sonderpreis_inkl FROM sonderpreise WHERE code = :code and artikelnummer = :artikelnummer and oe = :oe";
                    dbConn.AddParameter("code", GarletixDBType.Number, 14);
                    dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
                    dbConn.AddParameter("oe", GarletixDBType.Number, ouNumber);
                    object dtIPrice = dbConn.ExecuteScalar(sqlIPrice);
                    decimal iPrice;
                    // A missing special price (code 14) leaves ItemPrice null. The net price is
                    // derived from the gross special price using the item's VAT code.
                    if (dtIPrice != null && decimal.TryParse(dtIPrice.ToString(), out iPrice))
                    {
                        itemPrices.ItemPrice = new ItemPrice();
                        // The net price is derived from the gross special price and the item's VAT
                        // code. The gross value itself is kept as PriceInclusive.
                        itemPrices.ItemPrice.PriceExclusive = salesTax.NetPrice(iPrice, itemPrices.VATCode);
                        itemPrices.ItemPrice.PriceInclusive = iPrice;
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return itemPrices; 
        }

        /// <summary>
        /// Returns prices for several items in one OU, keyed by item number. Each item is looked up
        /// through GetPrice.
        /// </summary>
        public Dictionary<string, ItemPrices> GetPrices(string connection, List<string> itemNumbers, int ouNumber)
        {
            Dictionary<string, ItemPrices> itemPrices = null;
            if (string.IsNullOrWhiteSpace(connection))
            {
                throw new ArgumentNullException("connection");
            }
            // A null list throws. An empty list returns an empty dictionary.
            if (itemNumbers == null)
            {
                throw new ArgumentNullException("itemNumbers");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(connection);

                itemPrices = new Dictionary<string,ItemPrices>();
               
                // Items are processed in list order. An unknown item number is stored with a null
                // value rather than skipped.
                foreach (string itemNumber in itemNumbers)
                {
                    // Each price is fetched on its own connection. A duplicate item number in the
                    // list throws from Dictionary.Add.
                    itemPrices.Add(itemNumber, this.GetPrice(connection, itemNumber, ouNumber));
                }                
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return itemPrices;
        }
        #endregion

        #region GetCustomerPrice

        /// <summary>
        /// Returns the full customer price for one item, customer, currency, OU and quantity. It
        /// throws when the underlying calculation returns nothing.
        /// </summary>
        public CyleDor.Shop.ItemCustomerPrice GetCustomerPrice(string connection, string itemNumber, long customerNumber, string currency, int ouNumber, decimal quantity, long? supplierNumber)
        {    
            CyleDor.Shop.ItemCustomerPrice itemCustomerPrice = null;
            if (string.IsNullOrWhiteSpace(connection))
            {
                throw new ArgumentNullException("connection");
            }
            if (string.IsNullOrWhiteSpace(itemNumber))
            {
                throw new ArgumentNullException("itemNumber");
            }

            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(connection);

                var systemSettings = Core.GetSystemSettings(dbConn);
                // Core.GetCustomerPrice does the whole calculation. This method only converts its
                // double results to decimals and maps the flags.
                var priceInfoReturnValues = Core.GetCustomerPrice(dbConn, systemSettings, itemNumber, customerNumber, currency, ouNumber, quantity, supplierNumber);
                if (priceInfoReturnValues != null)
                {
                    itemCustomerPrice = new CyleDor.Shop.ItemCustomerPrice();

                    // Each double value passes through DoubleToDecimal before it is stored on the
                    // response.
                    itemCustomerPrice.Discount = CyleDor.Common.Converter.DoubleToDecimal(priceInfoReturnValues.Discount);
                    itemCustomerPrice.GrossPriceExclusive = CyleDor.Common.Converter.DoubleToDecimal(priceInfoReturnValues.GrossPriceExcl);
                    itemCustomerPrice.GrossPriceInclusive = CyleDor.Common.Converter.DoubleToDecimal(priceInfoReturnValues.GrossPriceIncl);
                    itemCustomerPrice.GrossPriceWithoutAdditional = CyleDor.Common.Converter.DoubleToDecimal(priceInfoReturnValues.GrossPriceWithoutAdditional);
                    itemCustomerPrice.IsContributionCorretion = priceInfoReturnValues.IsContributionCorretion;
                    itemCustomerPrice.IsNetPrice = priceInfoReturnValues.IsNetPrice;
                    itemCustomerPrice.IsPromotionPrice = priceInfoReturnValues.IsPromotionPrice;
                    itemCustomerPrice.IsSpecialPrice = priceInfoReturnValues.IsSpecialPrice;
                    itemCustomerPrice.NetPriceExclusive = CyleDor.Common.Converter.DoubleToDecimal(priceInfoReturnValues.NetPriceExcl);
                    itemCustomerPrice.NetPriceInclusive = CyleDor.Common.Converter.DoubleToDecimal(priceInfoReturnValues.NetPriceIncl);
                    itemCustomerPrice.PurchasePrice = CyleDor.Common.Converter.DoubleToDecimal(priceInfoReturnValues.PurchasePrice);
                    itemCustomerPrice.SpecialPriceExclusive = CyleDor.Common.Converter.DoubleToDecimal(priceInfoReturnValues.SpecialPriceExcl);
                    itemCustomerPrice.SpecialPriceInclusive = CyleDor.Common.Converter.DoubleToDecimal(priceInfoReturnValues.SpecialPriceIncl);
                    itemCustomerPrice.VATCode = priceInfoReturnValues.VATCode;
                    itemCustomerPrice.VATRate = CyleDor.Common.Converter.DoubleToDecimal(priceInfoReturnValues.VATRate);
                    // The discountable flag is stored inverted from the calculation's "not
                    // discountable" flag.
                    itemCustomerPrice.IsDiscountable = !priceInfoReturnValues.IsNotDiscountable;
                    itemCustomerPrice.PromotionName = priceInfoReturnValues.PromotionText;

                    long multiConditionIndex = 0L;
                    // UseIndex is converted through its text form. A value that does not parse
                    // leaves MultiConditionIndex at its default.
                    if (long.TryParse(priceInfoReturnValues.UseIndex.ToString(), out multiConditionIndex))
                    {
                        itemCustomerPrice.MultiConditionIndex = multiConditionIndex;
                    }

                    // The price code is reported only with per-item condition carriers enabled, a
                    // special-price sign present and a gross price among the sliding-scale values.
                    if (systemSettings.Prices.KonditionstraegerJeArtikel && !string.IsNullOrEmpty(priceInfoReturnValues.SpecialPriceSign) && priceInfoReturnValues.SlidingScaleValues.IsGrossPriceExists)
                    {
                        itemCustomerPrice.PriceCode = priceInfoReturnValues.SpecialPriceSign;
                    }
                }
                else
                {
                    // A missing price result is treated as an error rather than an empty price.
                    throw new Exception("PriceInfoReturnValue is null!");
                }                   
            }
            finally
            {
                // There is no catch, so exceptions propagate directly, and the connection is still
                // closed.
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return itemCustomerPrice;
        }

        /// <summary>
        /// Returns customer prices for several items keyed by item number. Each item is priced with
        /// its own quantity from the input dictionary.
        /// </summary>
        public Dictionary<string, CyleDor.Shop.ItemCustomerPrice> GetCustomerPrices(string connection, Dictionary<string, decimal> itemNumberQuantities, long customerNumber, string currency, int ouNumber, long? supplierNumber)
        {
            Dictionary<string, CyleDor.Shop.ItemCustomerPrice> itemCustomerPrices = null;
            if (string.IsNullOrWhiteSpace(connection))
            {
                throw new ArgumentNullException("connection");
            }
            if (itemNumberQuantities == null)
            {
                throw new ArgumentNullException("itemNumberQuantities");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(connection);
                // An empty input dictionary returns an empty result.
                itemCustomerPrices = new Dictionary<string,CyleDor.Shop.ItemCustomerPrice>();

                // Iterating the keys and indexing back into the same dictionary gives each item
                // its own quantity.
                foreach (string itemNumber in itemNumberQuantities.Keys)
                {
                    // Each item uses its own quantity from the dictionary and its own connection.
                    itemCustomerPrices.Add(itemNumber, this.GetCustomerPrice(connection, itemNumber, customerNumber, currency, ouNumber, itemNumberQuantities[itemNumber], supplierNumber));
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return itemCustomerPrices;
        }

        #endregion

        #region GetCategory

        /// <summary>
        /// Builds a category tree from the code 12 default values. The shape depends on the type:
        /// search criteria, criterion values or the master-data hierarchy.
        /// </summary>
        public List<ItemCategory> GetCategories(string connection, ItemCategoryType type, ItemCategoryFilter filter = null, string topCategory = null)
        {
            // The result stays null when the category table cannot be read.
            List<ItemCategory> itemCategories = null;

            if (string.IsNullOrWhiteSpace(connection))
            {
                throw new ArgumentNullException("connection");
            }

            DBConnect dbConn = null;
            try
            {
                // All category queries share this connection, so parameters for each statement
                // must be added just before it runs.
                dbConn = new DBConnect(connection);

                //Filter
                string itemCriterionValue = string.Empty;
                // The code 12 restriction is always present, so the category query always has a
                // WHERE clause.
                StringBuilder whereCondition = new StringBuilder();
                whereCondition.Append(" WHERE code = :code");
                dbConn.AddParameter("code", GarletixDBType.Number, 12); 
                StringBuilder orderByCondition = new StringBuilder();
                // Without a filter, all code 12 rows are loaded in database order.
                if (filter != null)
                {
                    if (filter.IsWeb != null)
                    {
                        whereCondition.Append(" and web = :web");
                        dbConn.AddParameter("web", GarletixDBType.Number, Convert.ToInt32(filter.IsWeb.Value));
                    }

                    // The criterion value is passed down to GetCategoryItemNumbers, where it
                    // narrows item matches with LIKE.
                    itemCriterionValue = filter.ItemCriterionValue;
                    if (filter.Order.HasValue)
                    {
                        // Number orders sort by nummer, name orders by kz and description orders
                        // by bezeichnung.
                        switch (filter.Order)
                        {
                            case ItemOrderType.NumberAscending:
                            case ItemOrderType.NumberDescending:
                                {
                                    if (filter.Order == ItemOrderType.NumberAscending)
                                    {
                                        orderByCondition.Append("nummer asc");
                                        break;
                                    }
                                    orderByCondition.Append("nummer desc");
                                    break;
                                }
                            case ItemOrderType.NameAscending:
                            case ItemOrderType.NameDescending:
                                {
                                    if (filter.Order == ItemOrderType.NameAscending)
                                    {
                                        orderByCondition.Append("kz asc");
                                    }
                                    else
                                    {
                                        orderByCondition.Append("kz desc");
                                    }
                                    break;
                                }
                            case ItemOrderType.DescriptionAscending:
                            case ItemOrderType.DescriptionDescending:
                                {
                                    if (filter.Order == ItemOrderType.DescriptionAscending)
                                    {
                                        orderByCondition.Append("bezeichnung asc");
                                    }
                                    else
                                    {
                                        orderByCondition.Append("bezeichnung desc");
                                    }
                                    break;
                                }
                        }
                    }
                }

                // The categories come from default values: kz is the key, bezeichnung the name,
                // sprache_inx the translation index and wert the sort value.
                string sqlCategories = "SELECT kz, bezeichnung, sprache_inx, wert FROM vorgabewerte_user";
                if (whereCondition.Length > 0)
                {
                    sqlCategories += whereCondition;
                }
                if (orderByCondition.Length > 0)
                {
                    sqlCategories += " ORDER BY " + orderByCondition;
                }

                // The parameters added above for code and web are used by this FillTable call.
                DataTable dtCategories = dbConn.FillTable(sqlCategories);
                DataTable dtCriteria = null;
                // Only the four search-category types need the criterion settings table.
                if (type == ItemCategoryType.SearchCategories 
                    || type == ItemCategoryType.SearchCategoriesTopLevel 
                    || type == ItemCategoryType.SearchCategoriesValues 
                    || type == ItemCategoryType.SearchCategoriesAndSearchCategoriesValues)
                {
                    // The criterion WHERE and ORDER BY clauses are built separately from the
                    // category ones, because they target kritsettings.
                    StringBuilder whereConditionCriteria = new StringBuilder();
                    StringBuilder orderByConditionCriteria = new StringBuilder();
                    if (filter != null)
                    {
                        if (filter.IsWeb != null)
                        {
                            // The single IsWeb flag drives both the web and the web-category
                            // condition.
                            whereConditionCriteria.Append("web = :web and web_kategorie = :web_kategorie");
                            dbConn.AddParameter("web", GarletixDBType.Number, Convert.ToInt32(filter.IsWeb.Value));
                            dbConn.AddParameter("web_kategorie", GarletixDBType.Number, Convert.ToInt32(filter.IsWeb.Value));
                        }
                        // The criterion ordering can differ from the category ordering, because
                        // number ordering has a web-specific column.
                        if (filter.Order.HasValue)
                        {
                            // A missing IsWeb flag counts as false, so number ordering falls back
                            // to the general sort column.
                            bool isWeb = filter.IsWeb ?? false;
                            // Name orders sort by kriterium, and description orders by
                            // bezeichnung.
                            switch (filter.Order)
                            {
                                case ItemOrderType.NumberAscending:
                                    {
                                        if (isWeb)
                                            orderByConditionCriteria.Append("web_sortierung asc");
                                        else
                                            orderByConditionCriteria.Append("sortierung asc");
                                        break;
                                    }
                                case ItemOrderType.NumberDescending:
                                    {
                                        if (isWeb)
                                            orderByConditionCriteria.Append("web_sortierung desc");
                                        else
                                            orderByConditionCriteria.Append("sortierung desc");
                                        break;
                                    }
                                case ItemOrderType.NameAscending:
                                    {
                                        orderByConditionCriteria.Append("kriterium asc");
                                        break;
                                    }
                                case ItemOrderType.NameDescending:
                                    {
                                        orderByConditionCriteria.Append("kriterium desc");
                                        break;
                                    }                                
                                case ItemOrderType.DescriptionAscending:
                                    {
                                        orderByConditionCriteria.Append("bezeichnung asc");
                                        break;
                                    }
                                case ItemOrderType.DescriptionDescending:
                                    {
                                        orderByConditionCriteria.Append("bezeichnung desc");
                                        break;
                                    }
                            }
                        }
                    }

                    // All kritsettings columns are loaded. The recursion reads KRITERIUM,
                    // BEZEICHNUNG, WEB_SORTIERUNG, SPRACHE_INX, INX, TAGS, SUCHKATEGORIE and
                    // OBER_KRITERIUM.
                    string sqlCriteriaTypes = "select * from kritsettings";
                    // Without a filter, every criterion row is loaded unsorted.
                    if (whereConditionCriteria.Length > 0)
                    {
                        sqlCriteriaTypes += " where " + whereConditionCriteria;
                    }
                    if (orderByConditionCriteria.Length > 0)
                    {
                        sqlCriteriaTypes += " order by " + orderByConditionCriteria;
                    }

                    // The criterion table is filtered per category below through DataViews on
                    // SUCHKATEGORIE.
                    dtCriteria = dbConn.FillTable(sqlCriteriaTypes);

                    // A top category is applied only for the search-category types. The
                    // master-data types ignore it here.
                    if (!String.IsNullOrEmpty(topCategory) && dtCategories != null)
                    {
                        // Kategorien Entfernen die nicht zur angegebenen Oberkategorie gehören
                        foreach (DataRow row in dtCategories.Rows)
                        {
                            // Rows not matching the requested top category are only marked deleted
                            // inside the loop. AcceptChanges below actually removes them.
                            if (row["KZ"].ToString() != topCategory)
                            {
                                row.Delete();
                            }
                        }
                        // Without AcceptChanges the deleted rows stay in Rows, and reading their
                        // columns later would throw.
                        dtCategories.AcceptChanges();
                    }
                }

                // The master-data table is built only for the four master-data-down types and
                // stays null otherwise.
                DataTable dtItemData = null;

                // These types work on an in-memory table of every distinct combination of main
                // group, assortment, group and row found in the item master.
                if (type == ItemCategoryType.MasterDataDownMainGroups
                    || type == ItemCategoryType.MasterDataDownAssortments
                    || type == ItemCategoryType.MasterDataDownGroups
                    || type == ItemCategoryType.MasterDataDownRows)
                {
                    // The GROUP BY together with DISTINCT yields one row per existing combination,
                    // ordered by the four numbers.
                    string sqlItemData = "SELECT DISTINCT hpg_nr, sort_nr, grp_nr, rhe_nr FROM artikelstamm GROUP BY hpg_nr, sort_nr, grp_nr, rhe_nr ORDER BY hpg_nr, sort_nr, grp_nr, rhe_nr";
                    dbConn.CreateCommand();
                    dtItemData = dbConn.FillTable(sqlItemData);
                    dbConn.ClearCommand();
                    if (dtItemData != null)
                    {
                        // Four name columns are added and filled from the lookup tables below, so
                        // the recursion can read a number and a name per level.
                        dtItemData.Columns.Add("HAUPTGRUPPE", typeof(string));
                        dtItemData.Columns.Add("SORTIMENT", typeof(string));
                        dtItemData.Columns.Add("GRUPPE", typeof(string));
                        dtItemData.Columns.Add("REIHE", typeof(string));

                        // Each lookup maps a master-data number to its name and keeps the first
                        // name for a repeated number.
                        Dictionary<int, string> dictHauptgruppen = new Dictionary<int, string>();
                        string sqlHauptgruppen = "SELECT DISTINCT nummer, hauptgruppe FROM hauptgruppen ORDER BY nummer";
                        dbConn.CreateCommand();
                        DataTable dtHauptgruppen = dbConn.FillTable(sqlHauptgruppen);
                        dbConn.ClearCommand();
                        if (dtHauptgruppen != null)
                        {
                            foreach (DataRow drHauptgruppen in dtHauptgruppen.Rows)
                            {
                                // NUMMER is parsed with int.Parse, so a non-numeric value throws.
                                // A duplicate number keeps its first text.
                                int nummer = int.Parse(drHauptgruppen["NUMMER"].ToString());
                                if (!dictHauptgruppen.ContainsKey(nummer))
                                {
                                    dictHauptgruppen.Add(nummer, drHauptgruppen["HAUPTGRUPPE"].ToString());
                                }
                            }
                        }

                        Dictionary<int, string> dictSortiment = new Dictionary<int, string>();
                        string sqlSortiment = "SELECT DISTINCT nummer, sortiment FROM sortiment ORDER BY nummer";
                        dbConn.CreateCommand();
                        DataTable dtSortiment = dbConn.FillTable(sqlSortiment);
                        dbConn.ClearCommand();
                        if (dtSortiment != null)
                        {
                            foreach (DataRow drSortiment in dtSortiment.Rows)
                            {
                                // The same parsing and first-wins rule apply to assortments.
                                int nummer = int.Parse(drSortiment["NUMMER"].ToString());
                                if (!dictSortiment.ContainsKey(nummer))
                                {
                                    dictSortiment.Add(nummer, drSortiment["SORTIMENT"].ToString());
                                }
                            }
                        }

                        Dictionary<int, string> dictGruppen = new Dictionary<int, string>();
                        string sqlGruppen = "SELECT DISTINCT nummer, gruppe FROM gruppen ORDER BY nummer";
                        dbConn.CreateCommand();
                        DataTable dtGruppen = dbConn.FillTable(sqlGruppen);
                        dbConn.ClearCommand();
                        if (dtGruppen != null)
                        {
                            foreach (DataRow drGruppen in dtGruppen.Rows)
                            {
                                // The same parsing and first-wins rule apply to groups.
                                int nummer = int.Parse(drGruppen["NUMMER"].ToString());
                                if (!dictGruppen.ContainsKey(nummer))
                                {
                                    dictGruppen.Add(nummer, drGruppen["GRUPPE"].ToString());
                                }
                            }
                        }

                        Dictionary<int, string> dictReihen = new Dictionary<int, string>();
                        string sqlReihen = "SELECT DISTINCT nummer, reihe FROM reihen ORDER BY nummer";
                        dbConn.CreateCommand();
                        DataTable dtReihen = dbConn.FillTable(sqlReihen);
                        dbConn.ClearCommand();
                        if (dtReihen != null)
                        {
                            foreach (DataRow drReihen in dtReihen.Rows)
                            {
                                // The same parsing and first-wins rule apply to rows.
                                int nummer = int.Parse(drReihen["NUMMER"].ToString());
                                if (!dictReihen.ContainsKey(nummer))
                                {
                                    dictReihen.Add(nummer, drReihen["REIHE"].ToString());
                                }
                            }
                        }

                        // Each combination row gets the names for its four numbers.
                        foreach (DataRow drItemData in dtItemData.Rows)
                        {
                            // A master-data number missing from its lookup table leaves the
                            // corresponding name column empty.
                            int? hauptgruppeNummer = Converter.ParseIntN(drItemData["HPG_NR"]);
                            int? sortimentNummer = Converter.ParseIntN(drItemData["SORT_NR"]);
                            int? gruppeNummer = Converter.ParseIntN(drItemData["GRP_NR"]);
                            int? reiheNummer = Converter.ParseIntN(drItemData["RHE_NR"]);

                            if (hauptgruppeNummer.HasValue && dictHauptgruppen.ContainsKey(hauptgruppeNummer.Value))
                            {
                                drItemData["HAUPTGRUPPE"] = dictHauptgruppen[hauptgruppeNummer.Value];
                            }

                            if (sortimentNummer.HasValue && dictSortiment.ContainsKey(sortimentNummer.Value))
                            {
                                drItemData["SORTIMENT"] = dictSortiment[sortimentNummer.Value];
                            }

                            if (gruppeNummer.HasValue && dictGruppen.ContainsKey(gruppeNummer.Value))
                            {
                                drItemData["GRUPPE"] = dictGruppen[gruppeNummer.Value];
                            }

                            if (reiheNummer.HasValue && dictReihen.ContainsKey(reiheNummer.Value))
                            {
                                drItemData["REIHE"] = dictReihen[reiheNummer.Value];
                            }
                        }
                    }
                }

                if (dtCategories != null)
                {
                    // Every remaining default-value row becomes one top-level category.
                    itemCategories = new List<ItemCategory>();
                    foreach (DataRow drClassification in dtCategories.Rows)
                    {
                        var category = new ItemCategory();
                        // The key comes from kz and is used both for lookups in suchkategorie and
                        // for the criterion view filter.
                        category.Key = drClassification["KZ"].ToString();
                        category.Name = drClassification["BEZEICHNUNG"].ToString();
                        // A sort value that does not parse leaves the default sort.
                        var sort = 0;
                        if (int.TryParse(drClassification["WERT"].ToString(), out sort))
                        {
                            category.Sort = sort;
                        }

                        // The collections start empty so the recursive builders can add to them.
                        category.SubCategories = new List<ItemCategory>();
                        category.Translations = new List<ItemCategoryTranslation>();
                        category.ItemIndizes = new HashSet<long>();

                        switch (type)
                        {
                            // Main groups: the level 1 entries of this category in suchkategorie
                            // name HPG numbers, and each number's rows from the criteria view seed
                            // a tree that starts at the main group level.
                            case ItemCategoryType.MasterDataMainGroups:
                                {
                                    string sqlMasterDataMainGroups = "SELECT kriterium FROM suchkategorie WHERE ebene = :ebene AND kuerzel = :kuerzel";
                                    // The level and key parameters are added immediately before
                                    // the FillTable call that uses them.
                                    dbConn.AddParameter("ebene", GarletixDBType.Number, 1);
                                    dbConn.AddParameter("kuerzel", GarletixDBType.Varchar, category.Key);
                                    DataTable dtMasterDataMainGroups = dbConn.FillTable(sqlMasterDataMainGroups);
                                    if (dtMasterDataMainGroups != null)
                                    {
                                        foreach (DataRow drMasterDataMainGroups in dtMasterDataMainGroups.Rows)
                                        {
                                            string sqlMasterData = "SELECT * FROM v_artikelkriterien WHERE hpg_nr = :hpg_nr ORDER BY hpg_nr";
                                            dbConn.AddParameter("hpg_nr", GarletixDBType.Number, drMasterDataMainGroups["KRITERIUM"]);
                                            // The recursion adds each subtree's items to the
                                            // category through the ref parameter.
                                            category.SubCategories.AddRange(this.GetCategoriesMasterDataRecursive(dbConn, dbConn.FillTable(sqlMasterData), "HPG_NR", "HAUPTGRUPPE", ref category));
                                        }
                                    }
                                }
                                break;
                            // Assortments: the same pattern with level 2 entries and sort_nr as
                            // the starting column.
                            case ItemCategoryType.MasterDataAssortments:
                                {
                                    string sqlMasterDataMainGroups = "SELECT kriterium FROM suchkategorie WHERE ebene = :ebene AND kuerzel = :kuerzel";
                                    dbConn.AddParameter("ebene", GarletixDBType.Number, 2);
                                    dbConn.AddParameter("kuerzel", GarletixDBType.Varchar, category.Key);
                                    DataTable dtMasterDataMainGroups = dbConn.FillTable(sqlMasterDataMainGroups);
                                    if (dtMasterDataMainGroups != null)
                                    {
                                        foreach (DataRow drMasterDataMainGroups in dtMasterDataMainGroups.Rows)
                                        {
                                            string sqlMasterData = "SELECT * FROM v_artikelkriterien WHERE sort_nr = :sort_nr ORDER BY sort_nr";
                                            dbConn.AddParameter("sort_nr", GarletixDBType.Number, drMasterDataMainGroups["KRITERIUM"]);
                                            category.SubCategories.AddRange(this.GetCategoriesMasterDataRecursive(dbConn, dbConn.FillTable(sqlMasterData), "SORT_NR", "SORTIMENT", ref category));
                                        }
                                    }                                    
                                }                                
                                break;                           
                            // Groups: the same pattern with level 3 entries and grp_nr as the
                            // starting column.
                            case ItemCategoryType.MasterDataGroups:
                                {
                                    string sqlMasterDataMainGroups = "SELECT kriterium FROM suchkategorie WHERE ebene = :ebene AND kuerzel = :kuerzel";
                                    dbConn.AddParameter("ebene", GarletixDBType.Number, 3);
                                    dbConn.AddParameter("kuerzel", GarletixDBType.Varchar, category.Key);
                                    DataTable dtMasterDataMainGroups = dbConn.FillTable(sqlMasterDataMainGroups);
                                    if (dtMasterDataMainGroups != null)
                                    {
                                        foreach (DataRow drMasterDataMainGroups in dtMasterDataMainGroups.Rows)
                                        {
                                            string sqlMasterData = "SELECT * FROM v_artikelkriterien WHERE grp_nr = :grp_nr ORDER BY grp_nr";
                                            dbConn.AddParameter("grp_nr", GarletixDBType.Number, drMasterDataMainGroups["KRITERIUM"]);                                            
                                            category.SubCategories.AddRange(this.GetCategoriesMasterDataRecursive(dbConn, dbConn.FillTable(sqlMasterData), "GRP_NR", "GRUPPE", ref category));
                                        }
                                    }                                    
                                }                                
                                break;                            
                            // Rows: the same pattern with level 4 entries. RHE_NR has no deeper
                            // case in the recursion, so these subtrees stay one level deep.
                            case ItemCategoryType.MasterDataRows:
                                {
                                    string sqlMasterDataMainGroups = "SELECT kriterium FROM suchkategorie WHERE ebene = :ebene AND kuerzel = :kuerzel";
                                    dbConn.AddParameter("ebene", GarletixDBType.Number, 4);
                                    dbConn.AddParameter("kuerzel", GarletixDBType.Varchar, category.Key);
                                    DataTable dtMasterDataMainGroups = dbConn.FillTable(sqlMasterDataMainGroups);
                                    if (dtMasterDataMainGroups != null)
                                    {
                                        foreach (DataRow drMasterDataMainGroups in dtMasterDataMainGroups.Rows)
                                        {
                                            string sqlMasterData = "SELECT * FROM v_artikelkriterien WHERE rhe_nr = :rhe_nr ORDER BY rhe_nr";
                                            dbConn.AddParameter("rhe_nr", GarletixDBType.Number, drMasterDataMainGroups["KRITERIUM"]);
                                            category.SubCategories.AddRange(this.GetCategoriesMasterDataRecursive(dbConn, dbConn.FillTable(sqlMasterData), "RHE_NR", "REIHE", ref category));
                                        }
                                    }
                                   
                                }
                                
                                break;                         
                            // Search categories: criteria are built from the root with their item
                            // sets. The category's translations come from its language index.
                            case ItemCategoryType.SearchCategories:
                                {
                                    if (dtCriteria != null)
                                    {
                                        // A language index that does not parse stays 0 and is
                                        // still used for the translation query.
                                        int languageIndex = 0;
                                        int.TryParse(drClassification["SPRACHE_INX"].ToString(), out languageIndex);

                                        category.Translations = this.GetCategoryTranslations(dbConn, languageIndex);

                                        // The view is sorted on OBER_KRITERIUM so FindRows can
                                        // look up children by parent key. OriginalRows keeps rows
                                        // marked deleted earlier out of scope only if they were
                                        // never in the original table.
                                        DataView dVCriteria = new DataView(dtCriteria, "SUCHKATEGORIE = '" + drClassification["KZ"].ToString() + "'", "OBER_KRITERIUM", DataViewRowState.OriginalRows);
                                        this.GetCategoriesRecursive(dbConn, (string)null, itemCriterionValue, dVCriteria, ref category);
                                    }
                                }
                                break;
                            // The top level works like search categories, but first collects the
                            // items of every master-data level linked to this key.
                            case ItemCategoryType.SearchCategoriesTopLevel:
                                {
                                    if (dtCriteria != null)
                                    {
                                        int languageIndex = 0;
                                        int.TryParse(drClassification["SPRACHE_INX"].ToString(), out languageIndex);

                                        category.Translations = this.GetCategoryTranslations(dbConn, languageIndex);

                                        #region zuerst alle artikel holen die unter dieser top level kategorie fallen

                                        // Each suchkategorie row names a level and a criterion
                                        // number for this category key.
                                        string sqlCategory = "SELECT kriterium, ebene FROM suchkategorie WHERE kuerzel = :kuerzel";
                                        dbConn.AddParameter("kuerzel", GarletixDBType.Varchar, category.Key);
                                        DataTable dtCategory = dbConn.FillTable(sqlCategory);
                                        if (dtCategory != null)
                                        {
                                            foreach (DataRow drCategory in dtCategory.Rows)
                                            {
                                                // EBENE must parse as int. Levels outside 1–4 map to
                                                // no column and add no items.
                                                int level = int.Parse(drCategory["EBENE"].ToString());
                                                string fieldToFilter = null;
                                                switch (level)
                                                {
                                                    case 1:
                                                        fieldToFilter = "HPG_NR";
                                                        break;
                                                    case 2:
                                                        fieldToFilter = "SORT_NR";
                                                        break;
                                                    case 3:
                                                        fieldToFilter = "GRP_NR";
                                                        break;
                                                    case 4:
                                                        fieldToFilter = "RHE_NR";
                                                        break;
                                                }
                                                if (!string.IsNullOrEmpty(fieldToFilter))
                                                {
                                                    // Items from all linked levels are merged into the
                                                    // category's set.
                                                    category.ItemIndizes.UnionWith(GetCategoryMasterDataItemNumbers(dbConn, fieldToFilter, drCategory["KRITERIUM"].ToString()));
                                                }
                                                    
                                            }
                                        }
                                        #endregion

                                        DataView dVCriteria = new DataView(dtCriteria, "SUCHKATEGORIE = '" + drClassification["KZ"].ToString() + "'", "OBER_KRITERIUM", DataViewRowState.OriginalRows);
                                        this.GetCategoriesRecursive(dbConn, (string)null, itemCriterionValue, dVCriteria, ref category);
                                    }
                                }
                                break;                         
                            // Values only: subcategories come from the distinct display values of
                            // the criteria instead of from the criterion hierarchy.
                            case ItemCategoryType.SearchCategoriesValues:
                                {
                                    if (dtCriteria != null)
                                    {
                                        int languageIndex = 0;
                                        int.TryParse(drClassification["SPRACHE_INX"].ToString(), out languageIndex);

                                        category.Translations = this.GetCategoryTranslations(dbConn, languageIndex);

                                        DataView dVCriteria = new DataView(dtCriteria, "SUCHKATEGORIE = '" + drClassification["KZ"].ToString() + "'", "OBER_KRITERIUM", DataViewRowState.OriginalRows);
                                        // A key list holding one empty string starts at the root
                                        // criteria. Level 0 and id 0 seed the value keys.
                                        category.SubCategories = this.GetCategoriesValuesRecursive(dbConn, (IEnumerable<long>)null, new List<string>() { string.Empty }, dVCriteria, 0, 0);
                                    }
                                }
                                break;                            
                            // Combined: the criterion tree and the value tree are both attached to
                            // the same category.
                            case ItemCategoryType.SearchCategoriesAndSearchCategoriesValues:
                                {
                                    if (dtCriteria != null)
                                    {
                                        int languageIndex = 0;
                                        int.TryParse(drClassification["SPRACHE_INX"].ToString(), out languageIndex);

                                        category.Translations = this.GetCategoryTranslations(dbConn, languageIndex);

                                        DataView dVCriteria = new DataView(dtCriteria, "SUCHKATEGORIE = '" + drClassification["KZ"].ToString() + "'", "OBER_KRITERIUM", DataViewRowState.OriginalRows);
                                        // Passing "True" as the criterion value keeps only items
                                        // whose yes/no criterion is set, because
                                        // GetCategoryItemNumbers matches disp_wert with LIKE
                                        // against it.
                                        this.GetCategoriesRecursive(dbConn, (string)null, "True", dVCriteria, ref category);

                                        // A new view is created for the second pass, so each pass
                                        // starts from a fresh view of the criterion table.
                                        dVCriteria = new DataView(dtCriteria, "SUCHKATEGORIE = '" + drClassification["KZ"].ToString() + "'", "OBER_KRITERIUM", DataViewRowState.OriginalRows);
                                        category.SubCategories.AddRange(this.GetCategoriesValuesRecursive(dbConn, (IEnumerable<long>)null, new List<string>() { string.Empty }, dVCriteria, 0, 0));
                                    }
                                }
                                break;
                            // The four master-data-down types share one builder. They differ only
                            // in the column at which recursion stops.
                            case ItemCategoryType.MasterDataDownMainGroups:
                            case ItemCategoryType.MasterDataDownAssortments:
                            case ItemCategoryType.MasterDataDownGroups:
                            case ItemCategoryType.MasterDataDownRows:
                                {
                                    string sql = "SELECT kriterium FROM suchkategorie WHERE ebene = :ebene AND kuerzel = :kuerzel";
                                    // Level 1 is always queried here, because every down variant
                                    // starts its tree at the main group.
                                    dbConn.AddParameter("ebene", GarletixDBType.Number, 1);
                                    dbConn.AddParameter("kuerzel", GarletixDBType.Varchar, category.Key);
                                    DataTable dt = dbConn.FillTable(sql);
                                    if (dt != null)
                                    {
                                        // The stop column defaults to the main group, so the
                                        // main-group variant builds a single level.
                                        string stop = "HPG_NR";
                                        switch (type)
                                        {
                                            case ItemCategoryType.MasterDataDownAssortments:
                                                stop = "SORT_NR";
                                                break;
                                            case ItemCategoryType.MasterDataDownGroups:
                                                stop = "GRP_NR";
                                                break;
                                            case ItemCategoryType.MasterDataDownRows:
                                                stop = "RHE_NR";
                                                break;
                                        }
                                        // For each linked main group, the shared master-data table
                                        // is narrowed by a row filter on its view and then copied
                                        // with ToTable.
                                        foreach (DataRow dr in dt.Rows)
                                        {
                                            // Every master-data-down variant starts from the main
                                            // group (level 1) and relies on the stop column to end
                                            // deeper.
                                            dtItemData.DefaultView.RowFilter = string.Format("HPG_NR = {0}",dr["KRITERIUM"]);

                                            // Each category collects children for every criterion
                                            // row. The wrapper level is removed at the end of
                                            // GetCategories.
                                            category.SubCategories.AddRange(this.GetCategoriesMasterDataRecursive(dbConn, dtItemData.DefaultView.ToTable(), "HPG_NR", "HAUPTGRUPPE", ref category, stop));
                                        }
                                    }
                                }
                                break;
                        }
                        // Categories are added in the order of the category table, which follows
                        // the requested ordering.
                        itemCategories.Add(category);
                    }

                    // When a single top category remains, its children are returned instead of the
                    // category itself.
                    if (!String.IsNullOrEmpty(topCategory) && itemCategories.Count == 1)
                    {
                        // Example: topCategory "A" leaves only category A, and the result becomes
                        // A's subcategories instead of a one-element list.
                        itemCategories = itemCategories[0].SubCategories;
                    }


                    // For the master-data-down types, the top-level search categories are replaced
                    // by their subcategories. Only the master-data tree is returned.
                    if (type == ItemCategoryType.MasterDataDownMainGroups
                        || type == ItemCategoryType.MasterDataDownAssortments
                        || type == ItemCategoryType.MasterDataDownGroups
                        || type == ItemCategoryType.MasterDataDownRows)
                    {
                        // For the down types the wrapping top-level categories are dropped, and
                        // their subcategories are merged into one list in category order.
                        if (itemCategories.Count > 0)
                        {
                            List<ItemCategory> newSubCategories = new List<ItemCategory>();
                            foreach(ItemCategory category in itemCategories)
                            {
                                if(category.SubCategories != null && category.SubCategories.Count > 0)
                                {
                                    newSubCategories.AddRange(category.SubCategories);
                                }
                            }
                            // Categories without subcategories add nothing to the merged list.
                            itemCategories = newSubCategories;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            // Null is returned only when the category table was null.
            return itemCategories;
        }

        /// <summary>
        /// Adds all child criteria of the given criterion, or of the root when criterion is empty,
        /// to category, recursing depth-first.
        /// </summary>
        private void GetCategoriesRecursive(DBConnect dbConn, string criterion, string itemCriterionValue, DataView dVCriteria, ref ItemCategory category)
        {
            // A null view adds nothing and leaves the category unchanged.
            if (dVCriteria != null)
            {
                DataRowView[] pendingCriteria;
                if (!string.IsNullOrEmpty(criterion))
                {
                    // FindRows searches the view's sort key, OBER_KRITERIUM, so this returns the
                    // direct children of the criterion.
                    pendingCriteria = dVCriteria.FindRows(criterion);
                }
                else
                {
                    // A root criterion can store its parent as an empty string or as DBNull. Both
                    // sets are merged so neither kind is lost.
                    pendingCriteria = dVCriteria.FindRows(string.Empty);
                    if (pendingCriteria == null || pendingCriteria.Length == 0)
                    {
                        pendingCriteria = dVCriteria.FindRows(DBNull.Value);
                    }
                    else
                    {
                        DataRowView[] pc = dVCriteria.FindRows(DBNull.Value);
                        if (pc != null && pc.Length > 0)
                        {
                            List<DataRowView> pList = pendingCriteria.ToList();
                            pList.AddRange(pc.ToList());
                            pendingCriteria = pList.ToArray();
                        }
                    }

                }
                // A criterion without children ends the recursion at this level.
                if (pendingCriteria != null && pendingCriteria.Length > 0)
                {
                    foreach (DataRowView drCriterion in pendingCriteria)
                    {
                        ItemCategory categoryCriteria = new ItemCategory();
                        // The criterion key also serves as the parent key when the recursion looks
                        // up its children.
                        categoryCriteria.Key = drCriterion["KRITERIUM"].ToString();
                        categoryCriteria.Name = drCriterion["BEZEICHNUNG"].ToString();
                        // A blank description falls back to the key, so every node has a display
                        // name.
                        if (String.IsNullOrWhiteSpace(categoryCriteria.Name))
                        {
                            categoryCriteria.Name = categoryCriteria.Key;
                        }
                        var sort = 0;
                        // The web sort order is used here regardless of the filter's IsWeb flag.
                        if (int.TryParse(drCriterion["WEB_SORTIERUNG"].ToString(), out sort))
                        {
                            categoryCriteria.Sort = sort;
                        }
                        // The subcategory list must exist before the recursive call adds children
                        // to it.
                        categoryCriteria.SubCategories = new List<ItemCategory>();

                        int languageIndex = 0;
                        int.TryParse(drCriterion["SPRACHE_INX"].ToString(), out languageIndex);
                        // Each criterion loads its own translations, which costs one query per
                        // node.
                        categoryCriteria.Translations = this.GetCategoryTranslations(dbConn, languageIndex);

                        int index = 0;
                        // The criterion index selects the item assignments. A non-numeric INX
                        // becomes 0.
                        int.TryParse(drCriterion["INX"].ToString(), out index);
                        // The criterion's own items are loaded before its children are merged in,
                        // so its set ends up covering itself and all descendants.
                        categoryCriteria.ItemIndizes = this.GetCategoryItemNumbers(dbConn, index, itemCriterionValue);

                        // Tags are passed through as stored.
                        categoryCriteria.Tags = drCriterion["TAGS"].ToString();

                        // Recursion walks from each criterion to its children. Each child's item
                        // set is unioned into its parent after the child subtree is complete, so a
                        // parent holds all items below it.
                        this.GetCategoriesRecursive(dbConn, categoryCriteria.Key, itemCriterionValue, dVCriteria, ref categoryCriteria);
                        
                        category.ItemIndizes.UnionWith(categoryCriteria.ItemIndizes);
                        // Children are appended in the order of the view rows found.
                        category.SubCategories.Add(categoryCriteria);
                    }
                }
            }
        }

        /// <summary>
        /// Builds value categories level by level. Each level's values are restricted to the items
        /// of the parent value.
        /// </summary>
        private List<ItemCategory> GetCategoriesValuesRecursive(DBConnect dbConn, IEnumerable<long> itemIndices, IEnumerable<string> criterionKeys, DataView dVCriteria, int level, int id)
        {
            // An empty list, not null, is returned when nothing matches.
            List<ItemCategory> itemCategories = new List<ItemCategory>();
            if (dVCriteria != null)
            {
                // The two lists run in parallel. Indices select the assignment rows for this
                // level, and keys become the parent keys for the next level.
                List<long> indicesSearchcategoriesValues = new List<long>();
                List<string> searchcategoriesValues = new List<string>();

                // An empty key stands for the root. There, criteria whose parent is empty or null
                // are collected, and only the empty-string match is preferred.
                foreach (string criterionKey in criterionKeys)
                {
                    DataRowView[] pendingCriteria;
                    if (!string.IsNullOrEmpty(criterionKey))
                    {
                        // FindRows looks up the children of the criterion key through the view's
                        // OBER_KRITERIUM sort.
                        pendingCriteria = dVCriteria.FindRows(criterionKey);                        
                    }
                    else
                    {
                        pendingCriteria = dVCriteria.FindRows(string.Empty);
                        if (pendingCriteria == null || pendingCriteria.Length == 0)
                        {
                            pendingCriteria = dVCriteria.FindRows(DBNull.Value);
                        }
                    }
                    // Only criteria with a numeric INX contribute to this level.
                    if (pendingCriteria != null && pendingCriteria.Length > 0)
                    {
                        Dictionary<string, ItemCategory> criteriaGoups = new Dictionary<string, ItemCategory>();

                        foreach (DataRowView drCriterion in pendingCriteria)
                        {
                            long itemCriterionIndex = 0L;
                            if (long.TryParse(drCriterion["INX"].ToString(), out itemCriterionIndex))
                            {
                                indicesSearchcategoriesValues.Add(itemCriterionIndex);
                                searchcategoriesValues.Add(drCriterion["KRITERIUM"].ToString());
                            }
                        }
                    }
                }

                // A level without any criteria ends the recursion with an empty list.
                if (indicesSearchcategoriesValues.Any())
                {
                    // The id is passed by reference but only read there, so later siblings still
                    // advance it with id++ in this loop.
                    Dictionary<string, ItemCategory> categories = this.GetCategoriesValues(dbConn, indicesSearchcategoriesValues, itemIndices, level, ref id);
                    if (categories != null)
                    {
                        // Values with no remaining items are dropped. The lazy Where is evaluated
                        // again at ToList, on the same instances whose SubCategories were set
                        // above.
                        var newitemCategories = categories.Values.Where(x => x.ItemIndizes.Any());
                        
                        foreach (ItemCategory newitemCategory in newitemCategories)
                        {
                            // id++ passes the current id and then increments it, so each sibling
                            // recurses with a different id and produces distinct keys.
                            var itselefsearchcategories = this.GetCategoriesValuesRecursive(dbConn, newitemCategory.ItemIndizes, searchcategoriesValues, dVCriteria, level + 1, id++);
                            // A child level that returns an empty list still replaces the
                            // subcategories.
                            if (itselefsearchcategories != null)
                            {
                                newitemCategory.SubCategories = itselefsearchcategories;
                            }
                        }

                        // The filtered values become this level's categories. Each one already
                        // holds its subtree.
                        itemCategories = newitemCategories.ToList();
                    }
                }
            }
            return itemCategories;
        }

        /// <summary>
        /// Groups item criterion values by display value for the given criteria. Items are limited
        /// to itemIndices unless that is null.
        /// </summary>
        private Dictionary<string, ItemCategory> GetCategoriesValues(DBConnect dbConn, IEnumerable<long> criterionIndices, IEnumerable<long> itemIndices, int level,ref int id)
        {
            // Values are grouped under a composite key. Each key collects the item indices that
            // carry that display value.
            Dictionary<string, ItemCategory> itemCategories = new Dictionary<string, ItemCategory>();

            // The criterion indices are numeric and joined into an IN list. The callers pass only
            // non-empty lists.
            string sqlArticlesValues = string.Format("SELECT artikelinx, disp_wert, sprache_inx FROM art_profkrit WHERE kritinx IN ({0})", string.Join(",", criterionIndices));
            dbConn.CreateCommand();
            // Each row gives an item index, the display value and a language index.
            DataTable dtArticlesValues = dbConn.FillTable(sqlArticlesValues);
            
            if (dtArticlesValues != null)
            {
                // A local copy of the id is used in every key built by this call.
                var i = id;
                foreach (DataRow drArticlesValues in dtArticlesValues.Rows)
                {
                    // The display value decides both whether the row counts and which group it
                    // joins.
                    string itemCriterionValue = Converter.ParseString(drArticlesValues["DISP_WERT"]);
                    // Only non-boolean values ("True"/"False" are excluded) become value
                    // categories. Yes/no criteria are handled by GetCategoriesRecursive instead.
                    bool isNotBool = itemCriterionValue != "True" && itemCriterionValue != "False";

                    if (isNotBool)
                    {
                        // The grouping key combines recursion level, call id and display value, so
                        // equal values in different branches stay separate. Example: level 1, id
                        // 3, value "Red" gives "1_3_Red".
                        string categoryKey = level + "_" + i + "_" + itemCriterionValue;

                        long itemNumber;
                        if (!(itemCategories.Keys.Contains(categoryKey)))
                        {
                            var category = new ItemCategory();
                            // The public key is derived from the grouping key through
                            // Converter.GetQualifiedName, while the dictionary keeps the raw key.
                            category.Key = Converter.GetQualifiedName(categoryKey);
                            // The name is the raw display value.
                            category.Name = drArticlesValues["DISP_WERT"].ToString();
                            int languageIndex;
                            // Translations are loaded only for a numeric language index. Otherwise
                            // they stay unset.
                            if (int.TryParse(drArticlesValues["SPRACHE_INX"].ToString(), out languageIndex))
                            {
                                category.Translations = this.GetCategoryTranslations(dbConn, languageIndex);
                            }

                            // The item set is created with the group, so the first matching item
                            // can be added right after.
                            category.ItemIndizes = new HashSet<long>();
                            itemCategories.Add(categoryKey, category);
                        }

                        // Rows whose item index does not parse add no item, but the group they
                        // created remains.
                        if (long.TryParse(drArticlesValues["ARTIKELINX"].ToString(), out itemNumber))
                        {
                            // A null itemIndices means the top level, where every item counts.
                            // Below that, only items already inside the parent value are kept, so
                            // child sets narrow the parent.
                            if (itemIndices == null || itemIndices.Contains(itemNumber))
                            {
                                itemCategories[categoryKey].ItemIndizes.Add(itemNumber);
                            }
                        }
                    }
                }
            }           

            return itemCategories;
        }

        /// <summary>
        /// Links each level's categories under every category of the previous level that shares at
        /// least one item, then continues one level deeper.
        /// </summary>
        private void FillCategoriedValuesRecursive(int level, Dictionary<int, List<ItemCategory>> categories)
        {
            // The recursion needs both the current level and the next one. A missing level stops
            // it.
            if (categories != null && categories.ContainsKey(level) && categories.ContainsKey(level+1))
            {
                // Every parent is compared with every child, so a child can hang under several
                // parents.
                foreach (ItemCategory itemCategoryParent in categories[level])
                {
                    foreach (ItemCategory itemCategoryChild in categories[level + 1])
                    {
                        if (itemCategoryParent.ItemIndizes != null && itemCategoryChild.ItemIndizes != null)
                        {
                            // A child is linked when its item set shares at least one index with
                            // the parent's.
                            if (itemCategoryChild.ItemIndizes.Intersect(itemCategoryParent.ItemIndizes).Any())
                            {
                                // The subcategory list is created on first use for a parent that
                                // had none.
                                if (itemCategoryParent.SubCategories == null)
                                {
                                    itemCategoryParent.SubCategories = new List<ItemCategory>();
                                }
                                itemCategoryParent.SubCategories.Add(itemCategoryChild);
                            }
                        }
                    }
                }
                // Linking then continues from the child level to its own successor.
                FillCategoriedValuesRecursive(level + 1, categories);
            }
        }

        /// <summary>
        /// Turns one master-data level into subcategories and recurses into the next level, adding
        /// each child's items to the parent category.
        /// </summary>
        public List<ItemCategory> GetCategoriesMasterDataRecursive(DBConnect dbConn, DataTable dtMasterData, string columnNameNumber, string columnNameDescription, ref ItemCategory category, string columnNameNumberStop = null)
        {
            // One subcategory is created per distinct number and name at this level.
            List<ItemCategory> itemCategories = new List<ItemCategory>();

            if (dtMasterData != null)
            {
                // A distinct projection on number and description yields one subcategory per pair,
                // however many items share it.
                DataTable dtMasterDataDistinct = dtMasterData.DefaultView.ToTable(true, new string[] { columnNameNumber, columnNameDescription });
                // The distinct table is walked in the view's current row order.
                if (dtMasterDataDistinct != null)
                {
                    foreach (DataRow drMasterData in dtMasterDataDistinct.Rows)
                    {
                        // Number and name are read as text, because both feed the key.
                        string numberString = drMasterData[columnNameNumber].ToString();
                        string description = drMasterData[columnNameDescription].ToString();

                        var subCategory = new ItemCategory();

                        // The last three characters ("_NR") are cut from the column name. Example:
                        // "HPG_NR", 12, "Tools" gives the key "HPG_12_Tools".
                        subCategory.Key = columnNameNumber.Substring(0, columnNameNumber.Length - 3) + "_" + numberString + "_" + description;

                        // The display name is the description only.
                        subCategory.Name = description;
                        // Number "0" rows are skipped entirely. They neither appear as a
                        // subcategory nor add items to the parent.
                        if (numberString != "0")
                        {
                            // Master-data nodes get no translations, only an empty list.
                            subCategory.Translations = new List<ItemCategoryTranslation>();
                            // Items are looked up in the item master by this level's column and
                            // number.
                            subCategory.ItemIndizes = GetCategoryMasterDataItemNumbers(dbConn, columnNameNumber, numberString);
                            int sort = 0;
                            // Numeric master-data numbers double as the sort order.
                            if (int.TryParse(numberString, out sort))
                            {
                                subCategory.Sort = sort;
                            }

                            // The row filter narrows the same table to this number before the next
                            // level is taken from it. It is reassigned on every iteration, so each
                            // child sees only its own rows.
                            dtMasterData.DefaultView.RowFilter = columnNameNumber + " = " + numberString;

                            // Recursion continues down HPG → SORT → GRP → RHE until the stop
                            // column is reached. With no stop column it runs to the row level.
                            if (String.IsNullOrEmpty(columnNameNumberStop) || columnNameNumberStop != columnNameNumber)
                            {
                                // Each level maps to its successor: main group to assortment,
                                // assortment to group, and group to row. RHE_NR has no case and
                                // ends the tree.
                                switch (columnNameNumber.ToUpper())
                                {
                                    case "HPG_NR":
                                        // The filtered view is copied to a new table, so the child
                                        // level works on its own rows.
                                        subCategory.SubCategories = this.GetCategoriesMasterDataRecursive(dbConn, dtMasterData.DefaultView.ToTable(), "SORT_NR", "SORTIMENT", ref subCategory, columnNameNumberStop);
                                        break;
                                    case "SORT_NR":
                                        subCategory.SubCategories = this.GetCategoriesMasterDataRecursive(dbConn, dtMasterData.DefaultView.ToTable(), "GRP_NR", "GRUPPE", ref subCategory, columnNameNumberStop);
                                        break;
                                    case "GRP_NR":
                                        subCategory.SubCategories = this.GetCategoriesMasterDataRecursive(dbConn, dtMasterData.DefaultView.ToTable(), "RHE_NR", "REIHE", ref subCategory, columnNameNumberStop);
                                        break;
                                }
                            }
                            
                            // The child's items are added to the parent only after the child
                            // subtree is complete.
                            category.ItemIndizes.UnionWith(subCategory.ItemIndizes);
                            // Subcategories are returned in distinct-table order.
                            itemCategories.Add(subCategory);
                        }
                    }
                }
            }

            // An empty list is returned when no table was passed.
            return itemCategories;
        }

        /// <summary>
        /// Public wrapper that opens its own connection for one translation lookup.
        /// </summary>
        public List<ItemCategoryTranslation> GetCategoryTranslations(string connection, int languageIndex)
        {
            // Without matches the list stays empty.
            List<ItemCategoryTranslation> categoryTranslations = new List<ItemCategoryTranslation>();

            if (string.IsNullOrWhiteSpace(connection))
            {
                throw new ArgumentNullException("connection");
            }            
            // Only negative indices are rejected. Index 0 is queried normally.
            if (languageIndex < 0)
            {
                throw new ArgumentNullException("languageIndex");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(connection);
                // The private overload does the query on this connection.
                categoryTranslations = this.GetCategoryTranslations(dbConn, languageIndex);
            }            
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return categoryTranslations;
        }

        /// <summary>
        /// Returns the texts stored under one language index. Each text is tagged with the ISO code
        /// when it is known.
        /// </summary>
        private List<ItemCategoryTranslation> GetCategoryTranslations(DBConnect dbConn, int languageIndex)
        {
            var categoryTranslations = new List<ItemCategoryTranslation>();

            // A null connection yields an empty list instead of an exception.
            if (dbConn != null)
            {
                // The language code is translated to its ISO code through the country table, and
                // the raw kuerzel is kept when no mapping exists.
                string sqlCategoryTranslation = "select nvl((select l.iso from laenderkennzeichen l where l.land = f.kuerzel), f.kuerzel) as kuerzel, f.text from fr_werte f where f.inx = :inx";
                dbConn.AddParameter("inx", GarletixDBType.Number, languageIndex);
                // FillDTOs maps kuerzel and text onto ItemCategoryTranslation under the FR_WERTE
                // name.
                categoryTranslations = dbConn.FillDTOs<ItemCategoryTranslation>(sqlCategoryTranslation, "FR_WERTE");
            }

            return categoryTranslations;
        }

        /// <summary>
        /// Returns the distinct item indices assigned to one criterion, optionally narrowed to a
        /// value pattern.
        /// </summary>
        private HashSet<long> GetCategoryItemNumbers(DBConnect dbConn, int criterionIndex, string itemCriterionValue)
        {
            // An empty set is returned when nothing matches or the connection is null.
            var itemIndizes = new HashSet<long>();

            if (dbConn != null)
            {
                // Values equal to "FALSE" in any case are excluded, so yes/no criteria set to
                // false contribute no items.
                string sqlArticlesValues = "SELECT DISTINCT artikelinx FROM art_profkrit WHERE kritinx = :kritinx AND UPPER(disp_wert) NOT LIKE :disp_wert_false";
                dbConn.AddParameter("kritinx", GarletixDBType.Number, criterionIndex);
                dbConn.AddParameter("disp_wert_false", GarletixDBType.Varchar, "FALSE");

                if (!string.IsNullOrEmpty(itemCriterionValue))
                {
                    // The value is bound unchanged with LIKE, so wildcards must come from the
                    // caller. Without one, the match works like equality, for example "True".
                    sqlArticlesValues += " AND disp_wert LIKE :disp_wert";
                    dbConn.AddParameter("disp_wert", GarletixDBType.Varchar, itemCriterionValue);
                }

                // Both comparison parameters were added before this call, plus the value parameter
                // when one was given.
                DataTable dtArticlesValues = dbConn.FillTable(sqlArticlesValues);
                if (dtArticlesValues != null && dtArticlesValues.Rows.Count > 0)
                {
                    // The first column holds the item index and must parse as long. A non-numeric
                    // value throws.
                    itemIndizes = new HashSet<long>(dtArticlesValues.Select().Select(x => long.Parse(x.ItemArray[0].ToString())));
                }
            }

            return itemIndizes;
        }

        /// <summary>
        /// Returns the distinct item indices whose master-data column equals the given number.
        /// </summary>
        private HashSet<long> GetCategoryMasterDataItemNumbers(DBConnect dbConn, string colmunNameNumber, string value)
        {
            var itemIndizes = new HashSet<long>();

            if (dbConn != null)
            {
                // The column name is inserted into the SQL text. Callers pass only one of HPG_NR,
                // SORT_NR, GRP_NR or RHE_NR.
                string sqlItemNumbers = "SELECT DISTINCT nummer FROM artikelstamm WHERE " + colmunNameNumber + " = :value";
                // The number arrives as a string and is bound with the Number type.
                dbConn.AddParameter("value", GarletixDBType.Number, value);

                // Each row's first column is parsed as long below.
                DataTable dtArticlesValues = dbConn.FillTable(sqlItemNumbers);
                if (dtArticlesValues != null && dtArticlesValues.Rows.Count > 0)
                {
                    itemIndizes = new HashSet<long>(dtArticlesValues.Select().Select(x => long.Parse(x.ItemArray[0].ToString())));
                }
            }

            return itemIndizes;
        }

        #endregion

        #region GetCriteria

        /// <summary>
        /// Returns criteria with their values, value translations and item assignments. The filter
        /// can restrict them to one item or to web flags.
        /// </summary>
        public GetCriteriaResponse GetCriteria(GetCriteriaRequest request)
        {
            GetCriteriaResponse response = new GetCriteriaResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);
                // The request object is bound to this connection, and the library calls below
                // query through it.
                var itemCriteriaRequest = new ItemCriteriaFunctions.GetItemCriteriaRequest(dbConn);

                // The shop filter is copied onto the library's own filter type. Parent categories
                // are turned off and translations are turned on.
                if (request.Filter != null)
                {
                    itemCriteriaRequest.Filter = new LC.LCFunctions.DTO.Filter.ItemCriterionFilter();
                    itemCriteriaRequest.Filter.IsWeb = request.Filter.IsWeb;
                    itemCriteriaRequest.Filter.IsWebCategory = request.Filter.IsWebCategory;
                    itemCriteriaRequest.Filter.IsWebFilter = request.Filter.IsWebFilter;
                    itemCriteriaRequest.Filter.SearchCategories = request.Filter.SearchCategories;
                    itemCriteriaRequest.Filter.WithParentCategory = false;
                    itemCriteriaRequest.Filter.WithTranslations = true;
                    itemCriteriaRequest.Filter.ItemIndex = request.Filter.ItemIndex;
                }

                // When no single item is requested, all criterion translations are loaded once and
                // shared by every value lookup below.
                Dictionary<long, List<LC.LCFunctions.DTO.Translation>> criterionTranslations = null;

                if (!itemCriteriaRequest.Filter.ItemIndex.HasValue)
                {
                    criterionTranslations = ItemCriteriaFunctions.GetItemCriterionTranslations(dbConn);
                }

                // The criteria list and the criterion groups come back in one response.
                var itemCriteriaResponse = ItemCriteriaFunctions.GetItemCriteria(itemCriteriaRequest, criterionTranslations);

                if (itemCriteriaResponse != null && itemCriteriaResponse.List != null)
                {
                    foreach (var itemCriteriaResponseData in itemCriteriaResponse.List)
                    {
                        // Most fields are copied one to one.
                        var itemCriterion = new ItemCriterion();
                        itemCriterion.Description = itemCriteriaResponseData.Description;
                        itemCriterion.Group = itemCriteriaResponseData.Group;
                        itemCriterion.Index = itemCriteriaResponseData.Index;
                        itemCriterion.IsWeb = itemCriteriaResponseData.IsWeb;
                        itemCriterion.IsWebCategory = itemCriteriaResponseData.IsWebCategory;
                        itemCriterion.IsWebFilter = itemCriteriaResponseData.IsWebFilter;
                        itemCriterion.IsWebList = itemCriteriaResponseData.IsWebList;
                        itemCriterion.IsWebMandatory = itemCriteriaResponseData.IsWebMandatory;
                        itemCriterion.IsWebSearchCriterion = itemCriteriaResponseData.IsWebSearchCriterion;
                        itemCriterion.MultipleValuesAllowed = itemCriteriaResponseData.MultipleValuesAllowed;
                        itemCriterion.Name = itemCriteriaResponseData.Name;
                        itemCriterion.Operator = itemCriteriaResponseData.Operator;
                        itemCriterion.SearchCategory = itemCriteriaResponseData.SearchCategory;
                        itemCriterion.IsVariant = itemCriteriaResponseData.IsVariant;
                        itemCriterion.IsKeyword = itemCriteriaResponseData.IsKeyword;
                        

                        // Only the parent's name is kept, as UpperCriterion.
                        if (itemCriteriaResponseData.ParentCriterion != null)
                        {
                            itemCriterion.UpperCriterion = itemCriteriaResponseData.ParentCriterion.Name;
                        }

                        // The web sort is used only when the request filter has IsWeb set to true.
                        // Otherwise the general sort applies.
                        if (request.Filter != null && request.Filter.IsWeb.HasValue && request.Filter.IsWeb.Value)
                        {
                            itemCriterion.Sort = itemCriteriaResponseData.WebSort;
                        }
                        else
                        {
                            itemCriterion.Sort = itemCriteriaResponseData.Sort;
                        }
                        itemCriterion.Value = itemCriteriaResponseData.Value;
                        itemCriterion.Tags = itemCriteriaResponseData.Tags;

                        // The criterion name becomes the default text of the translations, and
                        // each library translation is copied.
                        if (itemCriteriaResponseData.NameTranslations != null)
                        {
                            itemCriterion.NameTranslations = new Translations(itemCriteriaResponseData.Name);
                            itemCriterion.NameTranslations.List = new List<Translation>();
                            foreach (var translationResponse in itemCriteriaResponseData.NameTranslations)
                            {
                                Translation translation = new Translation();
                                translation.Text = translationResponse.Text;
                                translation.LanguageISO = translationResponse.LanguageISO;
                                itemCriterion.NameTranslations.List.Add(translation);
                            }
                        }

                        // A separate value lookup runs for each criterion, restricted to the
                        // filter's item when one was given.
                        var getItemCriterionValuesRequest = new ItemCriteriaFunctions.GetItemCriterionValuesRequest(dbConn);
                        getItemCriterionValuesRequest.CriterionIndex = itemCriteriaResponseData.Index;
                        
                        getItemCriterionValuesRequest.ItemFilter = new LC.LCFunctions.DTO.Filter.ItemFilter();
                        // Without a filter, the item index is null and values for all items are
                        // returned.
                        getItemCriterionValuesRequest.ItemFilter.ItemIndex = request.Filter?.ItemIndex;
                        
                        var getItemCriterionValuesResponse = ItemCriteriaFunctions.GetItemCriterionValues(getItemCriterionValuesRequest, criterionTranslations);

                        if (getItemCriterionValuesResponse != null && getItemCriterionValuesResponse.List != null)
                        {
                            // Values are grouped by Value. Example: rows "RED" for items 5, 9 and
                            // 9 give one value whose item list is 5, 9, 9, because the list keeps
                            // duplicates.
                            var values = new Dictionary<string,ItemCriterionValue>();

                            foreach (var itemCriterionValueResponse in getItemCriterionValuesResponse.List)
                            {
                                // Rows lacking a display value or a value are skipped.
                                if (itemCriterionValueResponse != null && !string.IsNullOrEmpty(itemCriterionValueResponse.DisplayValue) && !string.IsNullOrEmpty(itemCriterionValueResponse.Value))
                                {
                                    ItemCriterionValue itemCriterionValue = null;
                                    if (values.ContainsKey(itemCriterionValueResponse.Value))
                                    {
                                        itemCriterionValue = values[itemCriterionValueResponse.Value];
                                    }
                                    else
                                    {
                                        itemCriterionValue = new ItemCriterionValue();
                                        itemCriterionValue.Value = itemCriterionValueResponse.Value;
                                        itemCriterionValue.DisplayValue = itemCriterionValueResponse.DisplayValue;
                                        itemCriterionValue.Translations = new List<Translation>();

                                        // Translations are copied only when the first row for a
                                        // value has them. Later rows add only their item index.
                                        if (itemCriterionValueResponse.ValueTranslations.List != null)
                                        {
                                            foreach (var translationResponse in itemCriterionValueResponse.ValueTranslations.List)
                                            {
                                                Translation translation = new Translation();
                                                translation.LanguageISO = translationResponse.LanguageISO;
                                                translation.Text = translationResponse.Text;
                                                itemCriterionValue.Translations.Add(translation);
                                            }
                                        }
                                        

                                        itemCriterionValue.ItemIndizes = new List<long>();
                                        values.Add(itemCriterionValueResponse.Value, itemCriterionValue);
                                    }
                                    itemCriterionValue.ItemIndizes.Add(itemCriterionValueResponse.ItemIndex);
                                }
                            }

                            // The grouped values replace the criterion's value list.
                            itemCriterion.Values = values.Values.ToList();
                        }

                        // Criteria are appended in library order.
                        response.Add(itemCriterion);
                    }

                    // Criterion groups are converted only when the library returned them.
                    if (itemCriteriaResponse.CriteriaGroups != null)
                    {
                        response.CriteriaGroups = new List<Translations>(itemCriteriaResponse.CriteriaGroups.Count);

                        foreach (LC.LCFunctions.DTO.Translations criteriaGroup in itemCriteriaResponse.CriteriaGroups)
                        {
                            // Null groups are skipped, so the result can hold fewer entries than
                            // its initial capacity.
                            if (criteriaGroup != null)
                            {
                                Translations translation = new Translations(criteriaGroup.Default);
                                translation.List = new List<Translation>();
                                if (criteriaGroup.List != null)
                                {
                                    foreach (LC.LCFunctions.DTO.Translation innerTranslation in criteriaGroup.List)
                                    {
                                        Translation t = new Translation();
                                        t.LanguageISO = innerTranslation.LanguageISO;
                                        t.Text = innerTranslation.Text;
                                        translation.List.Add(t);
                                    }
                                }

                                response.CriteriaGroups.Add(translation);
                            }
                        }
                    }
                }            
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return response;
        }

        /// <summary>
        /// Same mapping as the public overload, but on a caller's connection and with the groups
        /// returned through an out parameter.
        /// </summary>
        private List<ItemCriterion> GetCriteria(DBConnect dbConn, ItemCriterionFilter criterionfilter, out List<Translations> criteriaGroups)
        {
            List<ItemCriterion> response = new List<ItemCriterion>();
            // The out parameter is assigned first, so it stays null on every path that finds no
            // groups.
            criteriaGroups = null;

            // A null connection fails immediately rather than inside the library.
            if (dbConn == null)
            {
                throw new ArgumentNullException("dbConn");
            }

            var itemCriteriaRequest = new ItemCriteriaFunctions.GetItemCriteriaRequest(dbConn);

            // The criterion filter is copied onto the library's filter type with the same fixed
            // options as in the public overload.
            if (criterionfilter != null)
            {
                itemCriteriaRequest.Filter = new LC.LCFunctions.DTO.Filter.ItemCriterionFilter();
                itemCriteriaRequest.Filter.IsWeb = criterionfilter.IsWeb;
                itemCriteriaRequest.Filter.IsWebCategory = criterionfilter.IsWebCategory;
                itemCriteriaRequest.Filter.IsWebFilter = criterionfilter.IsWebFilter;
                itemCriteriaRequest.Filter.SearchCategories = criterionfilter.SearchCategories;
                itemCriteriaRequest.Filter.WithParentCategory = false;
                itemCriteriaRequest.Filter.WithTranslations = true;
                itemCriteriaRequest.Filter.ItemIndex = criterionfilter.ItemIndex;
            }

            Dictionary<long, List<LC.LCFunctions.DTO.Translation>> criterionTranslations = null;

            // Preloading translations is skipped when a single item is requested.
            if (!itemCriteriaRequest.Filter.ItemIndex.HasValue)
            {
                criterionTranslations = ItemCriteriaFunctions.GetItemCriterionTranslations(dbConn);
            }

            // The library returns both the criteria and their groups.
            var itemCriteriaResponse = ItemCriteriaFunctions.GetItemCriteria(itemCriteriaRequest, criterionTranslations);

            if (itemCriteriaResponse != null && itemCriteriaResponse.List != null)
            {
                foreach (var itemCriteriaResponseData in itemCriteriaResponse.List)
                {
                    var itemCriterion = new ItemCriterion();
                    itemCriterion.Description = itemCriteriaResponseData.Description;
                    itemCriterion.Group = itemCriteriaResponseData.Group;
                    itemCriterion.Index = itemCriteriaResponseData.Index;
                    itemCriterion.IsWeb = itemCriteriaResponseData.IsWeb;
                    itemCriterion.IsWebCategory = itemCriteriaResponseData.IsWebCategory;
                    itemCriterion.IsWebFilter = itemCriteriaResponseData.IsWebFilter;
                    itemCriterion.IsWebList = itemCriteriaResponseData.IsWebList;
                    itemCriterion.IsWebMandatory = itemCriteriaResponseData.IsWebMandatory;
                    itemCriterion.IsWebSearchCriterion = itemCriteriaResponseData.IsWebSearchCriterion;
                    itemCriterion.MultipleValuesAllowed = itemCriteriaResponseData.MultipleValuesAllowed;
                    itemCriterion.Name = itemCriteriaResponseData.Name;
                    itemCriterion.Operator = itemCriteriaResponseData.Operator;
                    itemCriterion.SearchCategory = itemCriteriaResponseData.SearchCategory;
                    itemCriterion.IsVariant = itemCriteriaResponseData.IsVariant;
                    itemCriterion.IsKeyword = itemCriteriaResponseData.IsKeyword;
                    if (itemCriteriaResponseData.ParentCriterion != null)
                    {
                        itemCriterion.UpperCriterion = itemCriteriaResponseData.ParentCriterion.Name;
                    }

                    // The web sort applies only when the filter has IsWeb set to true.
                    if (criterionfilter != null && criterionfilter.IsWeb.HasValue && criterionfilter.IsWeb.Value)
                    {
                        itemCriterion.Sort = itemCriteriaResponseData.WebSort;
                    }
                    else
                    {
                        itemCriterion.Sort = itemCriteriaResponseData.Sort;
                    }
                    itemCriterion.Value = itemCriteriaResponseData.Value;
                    itemCriterion.Tags = itemCriteriaResponseData.Tags;

                    if (itemCriteriaResponseData.NameTranslations != null)
                    {
                        itemCriterion.NameTranslations = new Translations(itemCriteriaResponseData.Name);
                        itemCriterion.NameTranslations.List = new List<Translation>();

                        foreach (var translationResponse in itemCriteriaResponseData.NameTranslations)
                        {
                            Translation translation = new Translation();
                            translation.Text = translationResponse.Text;
                            translation.LanguageISO = translationResponse.LanguageISO;
                            itemCriterion.NameTranslations.List.Add(translation);
                        }
                    }

                    // A value lookup per criterion, restricted to the filter's item index.
                    var getItemCriterionValuesRequest = new ItemCriteriaFunctions.GetItemCriterionValuesRequest(dbConn);
                    getItemCriterionValuesRequest.CriterionIndex = itemCriteriaResponseData.Index;


                    getItemCriterionValuesRequest.ItemFilter = new LC.LCFunctions.DTO.Filter.ItemFilter();
                    getItemCriterionValuesRequest.ItemFilter.ItemIndex = criterionfilter.ItemIndex;

                    var getItemCriterionValuesResponse = ItemCriteriaFunctions.GetItemCriterionValues(getItemCriterionValuesRequest, criterionTranslations);

                    if (getItemCriterionValuesResponse != null && getItemCriterionValuesResponse.List != null)
                    {
                        // Values are grouped by Value, with item indices accumulated in a list
                        // that keeps duplicates.
                        var values = new Dictionary<string, ItemCriterionValue>();

                        foreach (var itemCriterionValueResponse in getItemCriterionValuesResponse.List)
                        {
                            if (itemCriterionValueResponse != null && !string.IsNullOrEmpty(itemCriterionValueResponse.DisplayValue) && !string.IsNullOrEmpty(itemCriterionValueResponse.Value))
                            {
                                ItemCriterionValue itemCriterionValue = null;
                                if (values.ContainsKey(itemCriterionValueResponse.Value))
                                {
                                    itemCriterionValue = values[itemCriterionValueResponse.Value];
                                }
                                else
                                {
                                    itemCriterionValue = new ItemCriterionValue();
                                    itemCriterionValue.Value = itemCriterionValueResponse.Value;
                                    itemCriterionValue.DisplayValue = itemCriterionValueResponse.DisplayValue;
                                    itemCriterionValue.Translations = new List<Translation>();

                                    if (itemCriterionValueResponse.ValueTranslations.List != null)
                                    {
                                        foreach (var translationResponse in itemCriterionValueResponse.ValueTranslations.List)
                                        {
                                            Translation translation = new Translation();
                                            translation.LanguageISO = translationResponse.LanguageISO;
                                            translation.Text = translationResponse.Text;
                                            itemCriterionValue.Translations.Add(translation);
                                        }
                                    }

                                    itemCriterionValue.ItemIndizes = new List<long>();
                                    values.Add(itemCriterionValueResponse.Value, itemCriterionValue);
                                }
                                // Every row that passes the checks adds its item index, including
                                // repeated rows for the same item.
                                itemCriterionValue.ItemIndizes.Add(itemCriterionValueResponse.ItemIndex);
                            }
                        }

                        itemCriterion.Values = values.Values.ToList();
                    }

                    response.Add(itemCriterion);
                }
                // Groups are produced only when the library returned some.
                if (itemCriteriaResponse.CriteriaGroups != null)
                {
                    criteriaGroups = new List<Translations>(itemCriteriaResponse.CriteriaGroups.Count);

                    foreach (LC.LCFunctions.DTO.Translations criteriaGroup in itemCriteriaResponse.CriteriaGroups)
                    {
                        if (criteriaGroup != null)
                        {
                            Translations translation = new Translations(criteriaGroup.Default);
                            translation.List = new List<Translation>();
                            if (criteriaGroup.List != null)
                            {
                                foreach (LC.LCFunctions.DTO.Translation innerTranslation in criteriaGroup.List)
                                {
                                    Translation t = new Translation();
                                    t.LanguageISO = innerTranslation.LanguageISO;
                                    t.Text = innerTranslation.Text;
                                    translation.List.Add(t);
                                }
                            }

                            criteriaGroups.Add(translation);
                        }
                    }
                }
            }
            

            return response;
        }

        #endregion

        #region GetCriteriaRelations

        /// <summary>
        /// Returns criterion relations and resolves each key and parent key to its criterion index
        /// within its search category.
        /// </summary>
        public GetCriteriaRelationsResponse GetCriteriaRelations(GetCriteriaRelationsRequest request)
        {
            GetCriteriaRelationsResponse response = new GetCriteriaRelationsResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);
                // The parent key restricts which relations the library returns.
                var itemCriteriaRequest = new ItemCriteriaFunctions.GetItemCriteriaRelationsRequest(dbConn);
                itemCriteriaRequest.ParentKey = request.ParentKey;
                var itemCriteriaResponse = ItemCriteriaFunctions.GetItemCriteriaRelations(itemCriteriaRequest);

                if (itemCriteriaResponse != null && itemCriteriaResponse.List != null)
                {
                    // The lookup maps search category, then criterion key, to the criterion index.
                    Dictionary<string, Dictionary<string,long>> searchCategories = new Dictionary<string,Dictionary<string,long>>();

                    string sqlKritSettings = "SELECT suchkategorie, inx, kriterium FROM kritsettings";
                    dbConn.ClearCommand();
                    DataTable dtKritSettings = dbConn.FillTable(sqlKritSettings);
                    if (dtKritSettings != null && dtKritSettings.Rows.Count > 0)
                    {
                        foreach (DataRow drKritSettings in dtKritSettings.Rows)
                        {
                            string searchCategoryKey = drKritSettings["SUCHKATEGORIE"].ToString();
                            string criterionKey = drKritSettings["KRITERIUM"].ToString();
                            long criterionIndex;
                            // Rows whose INX does not parse are skipped.
                            if (long.TryParse(drKritSettings["INX"].ToString(), out criterionIndex))
                            {
                                if (!searchCategories.ContainsKey(searchCategoryKey))
                                {
                                    searchCategories.Add(searchCategoryKey, new Dictionary<string, long>());
                                }

                                // A repeated key within a category keeps the first index.
                                if (!searchCategories[searchCategoryKey].ContainsKey(criterionKey))
                                {
                                    searchCategories[searchCategoryKey].Add(criterionKey, criterionIndex);
                                }
                            }
                        }
                    }

                    // Relations are converted in library order.
                    response.Relations = new List<ItemCriteriaRelation>();

                    foreach (var r in itemCriteriaResponse.List)
                    {
                        var item = new ItemCriteriaRelation();
                        item.Key = r.Key;
                        item.Value = r.Value;
                        item.ParentKey = r.ParentKey;
                        item.ParentValue = r.ParentValue;

                        // Index and ParentIndex are set only when the key is found in the
                        // relation's search category. Otherwise they keep their defaults.
                        if (searchCategories.ContainsKey(r.SearchCategory))
                        {
                            if (searchCategories[r.SearchCategory].ContainsKey(r.Key))
                            {
                                item.Index = searchCategories[r.SearchCategory][r.Key];
                            }

                            if (searchCategories[r.SearchCategory].ContainsKey(r.ParentKey))
                            {
                                item.ParentIndex = searchCategories[r.SearchCategory][r.ParentKey];
                            }
                        }

                        response.Relations.Add(item);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return response;
        }

        #endregion

        /// <summary>
        /// Loads image records for the given item indices through the shared image function and
        /// converts them with ISO language codes.
        /// </summary>
        public GetImagesResponse GetImages(GetImagesRequest request)
        {
            GetImagesResponse response = new GetImagesResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }
            // A null index list throws. An empty list is passed on to the library.
            if (request.ItemIndizes == null)
            {
                throw new ArgumentNullException("request.ItemIndizes");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);

                // All image loading is done by the library function.
                var getLCImagesResponse = LC.LCFunctions.MasterData.Common.Images.GetImages(dbConn, request.ItemIndizes);

                // Images are taken only from a successful library response.
                if (getLCImagesResponse != null && getLCImagesResponse.IsSuccessful)
                {
                    // The library's status is kept as a sub-status.
                    response.AddSubStatus(getLCImagesResponse);
                    response.Images = CyleDor.Common.Converter.Shop.GetImageDataList(getLCImagesResponse.Images, Core.GetLanguageCodes(dbConn));
                }

                // The overall status is Success even when the library response was missing or
                // unsuccessful.
                response.SetStatus(ResponseStatusType.Success);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return response;
        }

        /// <summary>
        /// Returns compressed image files by name, and optionally every file changed since a date,
        /// up to a limit. LastEditDateProcessed tells where the next call should resume.
        /// </summary>
        public GetRawImagesResponse GetRawImages(GetRawImagesRequest request)
        {
            GetRawImagesResponse response = new GetRawImagesResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }
            if (request.FileNames == null)
            {
                throw new ArgumentNullException("request.FileNames");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);

                // The image root comes from the item master settings.
                SystemSettings setup = Core.GetSystemSettings(dbConn);
                string imagesPath = setup.ItemMasterData.ItemPicturePathRoot;

                // Requested names come first, then changed files. Both share one count toward the
                // limit.
                response.RawImages = new List<RawImageData>();
                foreach (string fileName in request.FileNames)
                {
                    // Each requested name is resolved under the image root. Missing files give
                    // null and are skipped.
                    var rid = GetRawImageData(fileName, imagesPath);
                    if (rid != null)
                    {
                        // The limit is checked before adding, so at most MaxFileCount files are
                        // returned. Names not found on disk do not count.
                        if (request.MaxFileCount.HasValue && request.MaxFileCount.Value <= response.RawImages.Count)
                        {
                            break;
                        }

                        response.RawImages.Add(rid);
                    }
                }

                // The change scan runs only when the caller supplies a last edit date.
                if (request.LastEditDate.HasValue)
                {
                    // The scan time is captured up front. If nothing cuts the run short, the next
                    // call starts from this point.
                    DateTime maxDate = DateTime.Now;

                    List<string> possibleImages = new List<string>();
                    // GetFiles throws when the root directory does not exist, and that exception
                    // propagates.
                    DirectoryInfo directoryInfo = new DirectoryInfo(imagesPath);
                    if (directoryInfo != null)
                    {
                        // Files are ordered by write time, so a cut-off at the limit leaves only
                        // newer files for the next call.
                        var files = directoryInfo.GetFiles("*.*", SearchOption.AllDirectories).Where(x => x.LastWriteTime >= request.LastEditDate.Value).OrderBy(x => x.LastWriteTime);
                        if (files != null && files.Any())
                        {
                            // Full paths are turned into names relative to the root, in the same
                            // form as the requested FileNames.
                            possibleImages.AddRange(files.Select(x => x.FullName.Replace(imagesPath, string.Empty).Trim('\\')));
                        }
                    }

                    // Changed files are handled in write-time order after the requested names.
                    foreach (string fileName in possibleImages)
                    {
                        // Files already named in the request are not sent twice, and ".db" files
                        // are skipped.
                        if (!request.FileNames.Contains(fileName) && !fileName.ToLower().EndsWith(".db"))
                        {
                            // Each changed file is loaded the same way as a requested name.
                            var rid = GetRawImageData(fileName, imagesPath);
                            if (rid != null)
                            {
                                if (request.MaxFileCount.HasValue && request.MaxFileCount.Value <= response.RawImages.Count)
                                {
                                    // When the limit is hit, the write time of the first file not
                                    // sent becomes the resume point. Since the scan uses >=, that
                                    // file is included again next time.
                                    response.LastEditDateProcessed = rid.LastWriteDate;
                                    break;
                                }

                                response.RawImages.Add(rid);
                            }
                        }
                    }
                    // Without the limit being reached, the resume point becomes the scan start
                    // time taken before listing.
                    if (!response.LastEditDateProcessed.HasValue)
                    {
                        response.LastEditDateProcessed =  maxDate;
                    }
                }

                response.SetStatus(ResponseStatusType.Success);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return response;
        }

        /// <summary>
        /// Returns the compressed file with its write time, or null when the name is empty, escapes
        /// the root or the file does not exist.
        /// </summary>
        private RawImageData GetRawImageData(string filename, string imagesPath = null)
        {
            // Null is returned when the name is empty, the path lies outside the root, or the file
            // does not exist.
            RawImageData rawImageData = null;
            if (!string.IsNullOrEmpty(filename))
            {
                FileInfo fileInfo = null;
                byte[] compressedFile = null;
                var path = filename;
                // Without a root, the file name is used as the path as it stands, and no
                // containment check applies.
                if (!string.IsNullOrEmpty(imagesPath))
                {
                    path = Path.Combine(imagesPath, filename);
                    // A rooted file name makes Path.Combine return that name unchanged, and ".."
                    // can climb out of the root. This check returns null for any resolved path
                    // outside the image root.
                    if (!IsInsideFolder(path, imagesPath))
                    {
                        return rawImageData;
                    }
                }
                // A missing file leaves both values null, so the method returns null.
                if (File.Exists(path))
                {
                    fileInfo = new FileInfo(path);
                    // The whole file is read into memory and compressed before it is returned.
                    byte[] bytes = File.ReadAllBytes(path);
                    compressedFile = Compression.Compress(bytes);
                }

                if (fileInfo != null && compressedFile != null)
                {
                    rawImageData = new RawImageData();
                    // FileName keeps the name as passed, not the resolved full path.
                    rawImageData.FileName = filename;
                    rawImageData.LastWriteDate = fileInfo.LastWriteTime;
                    rawImageData.RawImage = compressedFile;
                }
            }

            return rawImageData;
        }

        /// <summary>
        /// Returns compressed document files by name, and optionally every document changed since a
        /// date, up to a limit.
        /// </summary>
        public GetRawDocumentsResponse GetRawDocuments(GetRawDocumentsRequest request)
        {
            GetRawDocumentsResponse response = new GetRawDocumentsResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }
            if (request.FileNames == null)
            {
                throw new ArgumentNullException("request.FileNames");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);

                SystemSettings systemSettings = Core.GetSystemSettings(dbConn);
                // The document root comes from the item master settings.
                string documentsPath = systemSettings.ItemMasterData.ItemDocumentPathRoot;

                // Requested names are resolved first and count toward the limit.
                response.RawDocuments = new List<RawDocumentData>();
                foreach (string fileName in request.FileNames)
                {
                    // Each name is resolved under the document root. Missing files give null and
                    // are skipped.
                    var rdd = GetRawDocumentData(fileName, documentsPath);
                    if (rdd != null)
                    {
                        if (request.MaxFileCount.HasValue && request.MaxFileCount.Value <= response.RawDocuments.Count)
                        {
                            break;
                        }

                        response.RawDocuments.Add(rdd);
                    }
                }

                // The change scan runs only when a last edit date is given.
                if (request.LastEditDate.HasValue)
                {   
                    List<string> possibleDocuments = new List<string>();
                    // GetFiles throws when the document root does not exist.
                    DirectoryInfo directoryInfo = new DirectoryInfo(documentsPath);
                    if (directoryInfo != null)
                    {
                        var files = directoryInfo.GetFiles("*.*", SearchOption.AllDirectories).Where(x => x.LastWriteTime >= request.LastEditDate.Value).OrderBy(x => x.LastWriteTime);
                        if (files != null && files.Any())
                        {
                            possibleDocuments.AddRange(files.Select(x => x.FullName.Replace(documentsPath, string.Empty).Trim('\\')));
                        }
                    }

                    // Unlike the image variant, this loop does not skip names already requested or
                    // ".db" files.
                    foreach (string fileName in possibleDocuments)
                    { 
                            // Each changed document is loaded and compressed through the same
                            // helper.
                            var rdd = GetRawDocumentData(fileName, documentsPath);
                            if (rdd != null)
                            {
                                if (request.MaxFileCount.HasValue && request.MaxFileCount.Value <= response.RawDocuments.Count)
                                {
                                    // The resume point is the write time of the first document not
                                    // sent. Without a cut-off, LastEditDateProcessed stays unset
                                    // here.
                                    response.LastEditDateProcessed =  rdd.LastWriteDate;
                                    break;
                                }

                                response.RawDocuments.Add(rdd);
                            }
                        
                    }
                }

                response.SetStatus(ResponseStatusType.Success);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return response;
        }

        /// <summary>
        /// Same contract as for images, applied to the document root.
        /// </summary>
        private RawDocumentData GetRawDocumentData(string filename, string documentsPath = null)
        {
            // Null is returned when the name is empty, the path leaves the root, or the file is
            // missing.
            RawDocumentData rawDocumentData = null;
            if (!string.IsNullOrEmpty(filename))
            {
                FileInfo fileInfo = null;
                byte[] compressedFile = null;
                var path = filename;
                // Without a root, the name is used directly as a path.
                if (!string.IsNullOrEmpty(documentsPath))
                {
                    path = Path.Combine(documentsPath, filename);
                    // This is the same containment rule as for images. A document name whose
                    // resolved path leaves the document root yields null and is silently skipped.
                    if (!IsInsideFolder(path, documentsPath))
                    {
                        return rawDocumentData;
                    }
                }
                // A missing file yields no data.
                if (File.Exists(path))
                {
                    fileInfo = new FileInfo(path);
                    // The whole document is read and compressed in memory.
                    byte[] bytes = File.ReadAllBytes(path);
                    compressedFile = Compression.Compress(bytes);
                }

                if (fileInfo != null && compressedFile != null)
                {
                    rawDocumentData = new RawDocumentData();
                    // FileName keeps the name as passed.
                    rawDocumentData.FileName = filename;
                    rawDocumentData.LastWriteDate = fileInfo.LastWriteTime;
                    rawDocumentData.RawDocument = compressedFile;
                }
            }

            return rawDocumentData;
        }

        /// <summary>
        /// Tests whether a path lies under a folder after both are resolved to full paths.
        /// </summary>
        private static bool IsInsideFolder(string path, string folder)
        {
            // The folder gets exactly one trailing separator before the prefix test. Without it, a
            // folder "C:\img" would also accept "C:\img2\a.jpg", because that string starts with
            // "C:\img".
            string fullFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            // Both sides are full paths, so ".." segments are resolved before the comparison. The
            // comparison ignores case to match how Windows file systems resolve names.
            return fullPath.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns available stock and the disposable quantity for one item in one stock. Success
        /// is set only when the item exists.
        /// </summary>
        public GetStockResponse GetStock(GetStockRequest request)
        {
            // Success is set only when the item index resolves to an item number.
            GetStockResponse response = new GetStockResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);
                // The index is turned into an item number, because the stock functions work on
                // item numbers.
                var itemNumber = LC.LCFunctions.MasterData.Items.Items.GetItemNumber(dbConn, request.ItemIndex);

                if(!string.IsNullOrEmpty(itemNumber))
                {               
                    // Settings are read only for existing items.
                    var systemSettings = Core.GetSystemSettings(dbConn);
                    // The available level is returned as double and cast to decimal.
                    response.Quantity = (decimal)GeneralFunctions.GetAvailableStockLevel(dbConn, itemNumber, request.StockNumber, systemSettings, request.UseInfoDb);

                    // Availability is computed for the item across stocks. The rows are filtered
                    // to the requested stock below.
                    DataSet dsDisposable = DisponibleFunctions.GetItemAvailability(dbConn, systemSettings, itemNumber, false, 100, null, false, false);

                    if (WELROFEN.SmartMethods.CollectionExtensionMethods.HasValues(dsDisposable))
                    {
                        // Disposable quantity is reset to 0 before summing, so an empty match
                        // reports 0.
                        response.DisposableQuantity = 0;

                        // Only rows for the requested stock with a non-null DISPONIBEL are summed.
                        // No matching rows give 0.
                        var disposableRowCollection = dsDisposable.Tables[0].AsEnumerable().Where(x => WELROFEN.SmartMethods.Converter.ParseDbNull(x.Field<double?>("DISPONIBEL")) != DBNull.Value && WELROFEN.SmartMethods.Converter.ParseLong(x.Field<decimal>("LAGER")) == request.StockNumber).Select(x => x.Field<double>("DISPONIBEL"));
                        // The sequence is never null here. Sum over an empty sequence gives 0.
                        double? valueSum = disposableRowCollection != null ? disposableRowCollection.Sum() : (double?)null;

                        decimal? disposable = WELROFEN.SmartMethods.Converter.ParseDecimalNvl(valueSum);

                        // The parsed sum is stored as a plain decimal.
                        response.DisposableQuantity = disposable.Value;
                    }

                    // Success requires an existing item, even when no availability data came back.
                    response.SetStatus(ResponseStatusType.Success);
                } 
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return response;
        }

        /// <summary>
        /// Returns stock and disposable quantities for several items in one stock, keyed by item
        /// index.
        /// </summary>
        public GetStocksResponse GetStocks(GetStocksRequest request)
        {
            GetStocksResponse response = new GetStocksResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }
            if (request.ItemIndizes == null)
            {
                throw new ArgumentNullException("request.ItemIndizes");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);
                var systemSettings = Core.GetSystemSettings(dbConn);

                // Items that cannot be resolved are left out of this dictionary.
                response.Quantities = new Dictionary<long, ItemStockData>();

                // Distinct indices prevent a duplicate-key exception in Quantities.Add.
                foreach (long itemIndex in request.ItemIndizes.Distinct())
                {
                    // A sub-status is created for every distinct index, and only resolved items
                    // get Success.
                    int subStatusIndex = response.CreateSubStatus();
                    decimal disposableQuantity = 0.0m;
                    // An index without an item gives an empty number, but availability is still
                    // queried with it on the next line.
                    string itemNumber = LC.LCFunctions.MasterData.Items.Items.GetItemNumber(dbConn, itemIndex);
                   
                    DataSet dsDisposable = DisponibleFunctions.GetItemAvailability(dbConn, systemSettings, itemNumber, false, 100, null, false, false);

                    if (WELROFEN.SmartMethods.CollectionExtensionMethods.HasValues(dsDisposable))
                    {
                        disposableQuantity = 0;

                        // The same filter as in GetStock applies: only the requested stock and
                        // only non-null disposable values.
                        var disposableRowCollection = dsDisposable.Tables[0].AsEnumerable().Where(x => WELROFEN.SmartMethods.Converter.ParseDbNull(x.Field<double?>("DISPONIBEL")) != DBNull.Value && WELROFEN.SmartMethods.Converter.ParseLong(x.Field<decimal>("LAGER")) == request.StockNumber).Select(x => x.Field<double>("DISPONIBEL"));
                        double? valueSum = disposableRowCollection != null ? disposableRowCollection.Sum() : (double?)null;

                        decimal? disposable = WELROFEN.SmartMethods.Converter.ParseDecimalNvl(valueSum);

                        disposableQuantity = disposable.Value;
                    }

                    // Items whose number cannot be resolved get no entry, and their sub-status is
                    // left unset.
                    if (!string.IsNullOrEmpty(itemNumber))
                    {
                        // The stock level is read per item with the same stock number and info-db
                        // flag as the request.
                        response.Quantities.Add(itemIndex, new ItemStockData()
                        {
                            Quantity = (decimal)GeneralFunctions.GetAvailableStockLevel(dbConn, itemNumber, request.StockNumber,systemSettings,request.UseInfoDb),
                            DisposableQuantity = WELROFEN.SmartMethods.Converter.ParseDecimalNvl(disposableQuantity)
                        });
                        response.SetSubStatus(subStatusIndex, ResponseStatusType.Success);
                    }
                        
                }
                // The overall status is Success once the loop completes, whatever the sub-statuses
                // are.
                response.SetStatus(ResponseStatusType.Success);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return response;
        }

        #region GetItemStatuses
        /// <summary>
        /// Returns status flags per item and per OU for the requested item indices and OU numbers.
        /// </summary>
        public GetItemStatusesResponse GetItemStatuses(GetItemStatusesRequest request)
        {
            GetItemStatusesResponse response = new GetItemStatusesResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }
            if (request.ItemIndizes == null)
            {
                throw new ArgumentNullException("request.ItemIndizes");
            }
            // Both lists must be non-null. Empty lists simply match nothing.
            if (request.OUNumbers == null)
            {
                throw new ArgumentNullException("request.OUNumbers");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);

                 // The whole item master is read, and the requested indices are applied in memory.
                 // NVL makes the first four flags 0 when null.
                 string sqlItemData = "SELECT nummer, artikelnummer, NVL(aktiv, 0) AS aktiv, NVL(show_net, 0) AS show_net, NVL(gesperrt, 0) as gesperrt, NVL(unvollst, 0) AS unvollst, rabattfaehig, bonusfaehig, skontierfaehig, rausverkauf FROM artikelstamm";                 
                // One row per item, and the per-OU query runs for each matching row.
                DataTable dtItemData = dbConn.FillTable(sqlItemData);
                if (dtItemData != null)
                {
                    response.ItemStatuses = new List<ItemStatusData>();

                    foreach (DataRow drItemData in dtItemData.Rows)
                    {
                        var itemStatusData = new ItemStatusData();
                        // The index must parse as long, otherwise the whole call throws.
                        itemStatusData.ItemIndex = long.Parse(drItemData["NUMMER"].ToString());
                        // Items not in the request are skipped before their OU query, so only
                        // requested items cost an extra query.
                        if (!request.ItemIndizes.Contains(itemStatusData.ItemIndex))
                        {
                            continue;
                        }

                        int active;
                        // Flags read through NVL always parse. The raw columns can be null and
                        // then leave their flag unset.
                        if (int.TryParse(drItemData["AKTIV"].ToString(), out active))
                        {
                            itemStatusData.IsEnabled = active == 1;
                        }

                        int isWebItem;
                        if (int.TryParse(drItemData["SHOW_NET"].ToString(), out isWebItem))
                        {
                            itemStatusData.IsWebItem = isWebItem == 1;
                        }

                        int isLocked;
                        if (int.TryParse(drItemData["GESPERRT"].ToString(), out isLocked))
                        {
                            itemStatusData.IsLocked = isLocked == 1;
                        }

                        int isNotComplete;
                        if (int.TryParse(drItemData["UNVOLLST"].ToString(), out isNotComplete))
                        {
                            itemStatusData.IsNotComplete = isNotComplete == 1;
                        }

                        // Discountable, deductible, bonus and sale flags come without NVL, so null
                        // values leave the flag null.
                        int isDiscountable;
                        if (int.TryParse(drItemData["RABATTFAEHIG"].ToString(), out isDiscountable))
                        {
                            itemStatusData.IsDiscountable = isDiscountable == 1;
                        }

                        int isDeductionable;
                        if (int.TryParse(drItemData["SKONTIERFAEHIG"].ToString(), out isDeductionable))
                        {
                            itemStatusData.IsDeductionable = isDeductionable == 1;
                        }

                        int isBonusable;
                        if (int.TryParse(drItemData["BONUSFAEHIG"].ToString(), out isBonusable))
                        {
                            itemStatusData.IsBonusable = isBonusable == 1;
                        }

                        int isSale;
                        if (int.TryParse(drItemData["RAUSVERKAUF"].ToString(), out isSale))
                        {
                            itemStatusData.IsSale = isSale == 1;
                        }

                        // DISTINCT removes only exact duplicates, so one OU with different flags
                        // can still appear twice.
                        string sqlOU = "SELECT DISTINCT oe, NVL(show_net, 0) AS show_net, NVL(bonusfaehig, 0) AS bonusfaehig, NVL(rausverkauf,0) AS rausverkauf FROM artikelstamm_oe WHERE artikelnummer = :artikelnummer";
                        // The item number parameter is added just before the FillTable call that
                        // uses it.
                        dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, drItemData["ARTIKELNUMMER"].ToString());
                        DataTable dtOu = dbConn.FillTable(sqlOU);
                        if (dtOu != null)
                        {
                            itemStatusData.OUValues = new Dictionary<int, ItemOUData>();

                            foreach (DataRow drOu in dtOu.Rows)
                            {
                                // OU numbers must parse as int. OUs not requested are skipped.
                                if (!request.OUNumbers.Contains(int.Parse(drOu["OE"].ToString())))
                                {
                                    continue;
                                }
                                var itemOUData = new ItemOUData();

                                int isOUWebItem;
                                if (int.TryParse(drOu["SHOW_NET"].ToString(), out isOUWebItem))
                                {
                                    // The OU's web flag becomes IsEnabled for that OU.
                                    itemOUData.IsEnabled = isOUWebItem == 1;
                                }

                                // Each OU starts from the item-level flags, with missing values
                                // treated as false. OU columns then override them.
                                itemOUData.IsDiscountable = itemStatusData.IsDiscountable.GetValueOrDefault();
                                itemOUData.IsDeductionable = itemStatusData.IsDeductionable.GetValueOrDefault();
                                itemOUData.IsBonusable = itemStatusData.IsBonusable.GetValueOrDefault();

                                int isOUBonusable;
                                if (int.TryParse(drOu["BONUSFAEHIG"].ToString(), out isOUBonusable))
                                {
                                    itemOUData.IsBonusable = isOUBonusable == 1;
                                }

                                int isOUSale;
                                if (int.TryParse(drOu["RAUSVERKAUF"].ToString(), out isOUSale))
                                {
                                    itemOUData.IsSale = isOUSale == 1;
                                }

                                // The OU number must parse as int. Two rows for the same OU with
                                // different flags would throw on Add.
                                itemStatusData.OUValues.Add(int.Parse(drOu["OE"].ToString()), itemOUData);
                            }
                        }

                        // An item is added even when none of its OUs matched the requested list.
                        response.ItemStatuses.Add(itemStatusData);
                    }
                }

                response.SetStatus(ResponseStatusType.Success);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }


            return response;
        }
        #endregion

        /// <summary>
        /// Returns staggered discount rows for the requested item indices.
        /// </summary>
        public GetStaggeredDiscountsResponse GetStaggeredDiscounts(GetStaggeredDiscountsRequest request)
        {
            GetStaggeredDiscountsResponse response = new GetStaggeredDiscountsResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }
            if (request.ItemIndizes == null)
            {
                // A null index list throws. An empty list returns an empty discount list.
                throw new ArgumentNullException("request.ItemIndizes");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);

                // Rows with code 2 or 4 are read for all items. The unit price falls back to the
                // gross price, and a null non-discountable flag counts as 0.
                string sql = @"SELECT a.nummer, a.ustcode, nvl(s.einzelpreis,s.bruttopreis) as einzelpreis, s.rabatt, s.menge, s.oe, s.waehrung, s.code, s.kundennummer, s.bis, s.von, s.aktion, nvl(s.nicht_rabattfaehig,0) as nicht_rabattfaehig FROM artikelstamm a, staffelrabatte s WHERE a.artikelnummer = s.artikelnummer and (s.code = :code2 OR s.code = :code4) ";
                dbConn.CreateCommand();
                // Both code parameters are added before FillTable runs the statement.
                dbConn.AddParameter("code2", GarletixDBType.Number, 2);
                dbConn.AddParameter("code4", GarletixDBType.Number, 4);

                DataTable dtItemData = dbConn.FillTable(sql);
                if (dtItemData != null)
                {
                    response.StaggeredDiscounts = new List<StaggeredDiscountData>();

                    foreach (DataRow drItemData in dtItemData.Rows)
                    {
                        // The item index must parse as long, otherwise the call throws.
                        long itemIndex = long.Parse(drItemData["NUMMER"].ToString());

                        // Discount rows are loaded for all items, and the requested indices are
                        // applied in memory.
                        if (request.ItemIndizes.Contains(itemIndex))
                        {
                            var staggeredDiscountData = new StaggeredDiscountData();
                            staggeredDiscountData.ItemIndex = itemIndex;

                            // The VAT code is parsed with int.Parse, so a missing value throws.
                            int itemVATCode = int.Parse(drItemData["USTCODE"].ToString());
                            staggeredDiscountData.ItemVATCode = itemVATCode;

                            staggeredDiscountData.CurrencyCode = drItemData["WAEHRUNG"].ToString();

                            decimal discount;
                            // Discount receives the unit price from EINZELPREIS, and Rate receives
                            // the percentage from RABATT.
                            if (decimal.TryParse(drItemData["EINZELPREIS"].ToString(), out discount))
                            {
                                staggeredDiscountData.Discount = discount;
                            }

                            decimal rate;
                            if (decimal.TryParse(drItemData["RABATT"].ToString(), out rate))
                            {
                                staggeredDiscountData.Rate = rate;
                            }

                            decimal quantity;
                            if (decimal.TryParse(drItemData["MENGE"].ToString(), out quantity))
                            {
                                staggeredDiscountData.Quantity = quantity;
                            }

                            int units;
                            // The OE column is stored as OUNumber when numeric.
                            if (int.TryParse(drItemData["OE"].ToString(), out units))
                            {
                                staggeredDiscountData.OUNumber = units;
                            }

                            staggeredDiscountData.Code = Converter.ParseInt(drItemData["CODE"]);
                            staggeredDiscountData.CustomerNumber = Converter.ParseLongN(drItemData["KUNDENNUMMER"]);
                            staggeredDiscountData.From = Converter.ParseDateTimeN(drItemData["VON"]);
                            staggeredDiscountData.To = Converter.ParseDateTimeN(drItemData["BIS"]);
                            staggeredDiscountData.Campaign = Converter.ParseString(drItemData["AKTION"]);
                            // The discountable flag is the inverse of the stored non-discountable
                            // flag.
                            staggeredDiscountData.IsDiscountable = !Converter.ParseBool(drItemData["NICHT_RABATTFAEHIG"]);

                            response.StaggeredDiscounts.Add(staggeredDiscountData);
                        }
                    }
                }

                response.SetStatus(ResponseStatusType.Success);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }


            return response;
        }

        /// <summary>
        /// Returns the customer item number rows of one item and type, optionally narrowed to one
        /// customer item number.
        /// </summary>
        public GetCustomerItemsResponse GetCustomerItems(GetCustomerItemsRequest request)
        {
            GetCustomerItemsResponse response = new GetCustomerItemsResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);
                // The item is resolved by index, and the query needs its item number.
                var itemNumber = LC.LCFunctions.MasterData.Items.Items.GetItemNumber(dbConn, request.ItemIndex);

                // An unknown item leaves the response without Success and without rows.
                if(!string.IsNullOrWhiteSpace(itemNumber))
                {
                    // All columns are read, so FillDTOs can map them onto CustomerItemData.
                    string sqlCustomerItemsData = "SELECT * FROM kunden_artnr WHERE artikelnummer = :artikelnummer AND typ = :typ";
                    dbConn.CreateCommand();
                    dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
                    // The request's type enum is bound as its integer value.
                    dbConn.AddParameter("typ", GarletixDBType.Number, (int)request.Type);
                    if (!string.IsNullOrWhiteSpace(request.CustomerItemNumber))
                    {
                        sqlCustomerItemsData += " AND kunartnr = :kunartnr";
                        // The customer item number is cut to 20 characters before matching.
                        dbConn.AddParameter("kunartnr", GarletixDBType.Varchar, Converter.StringCut(request.CustomerItemNumber, 20));
                    }

                    // The optional parameter was added before this call, together with the clause
                    // that uses it.
                    response.CustomerItems = dbConn.FillDTOs<CustomerItemData>(sqlCustomerItemsData, "KUNDEN_ARTNR");

                    response.SetStatus(ResponseStatusType.Success);
                }
                
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }


            return response;
        }

        /// <summary>
        /// Returns a purchase-based date when stock is short, or the next tour date when stock
        /// suffices and tour calculation is requested.
        /// </summary>
        public GetDeliveryDateResponse GetDeliveryDate(GetDeliveryDateRequest request)
        {
            GetDeliveryDateResponse response = new GetDeliveryDateResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);
                SystemSettings systemSettings = Core.GetSystemSettings(dbConn);

                // The full item record supplies both the item number and the stock number.
                var item = LC.LCFunctions.MasterData.Items.Items.GetItem(dbConn, request.ItemIndex);

                // An unknown item leaves the response without a status.
                if (item != null)
                {
                    string itemNumber = item.ItemNumber;
                    // Items without a stock number are checked against stock 1.
                    long stockNumber = item.StockNumber ?? 1;
                    // Quantity, customer and order time are taken from the request without checks.
                    decimal requestedQuantity = request.Quantity;
                    long customerNumber = request.CustomerNumber;
                    var dateTime = request.DateTime;

                    // The available quantity decides between the purchase-based path and the tour
                    // path below.
                    decimal availableQuantity = 0.0m;

                    // Assembly items can use the producible quantity instead of stock, but only
                    // when the request asks for it.
                    if (request.UseAssemblyItemProducibleQuantity)
                    {
                        // Only items whose AssemblyItem is 1 use the producible quantity. Other
                        // items use the stock level.
                        if (item.AssemblyItem.HasValue && item.AssemblyItem.Value == 1)
                        {
                            // The producible quantity is computed for the item's single stock.
                            availableQuantity = LC.LCFunctions.Production.Production.GetMaximalAssemblyQuantity(dbConn, item.ItemIndex.Value, new List<long>() { stockNumber });
                        }
                        else
                        {
                            availableQuantity = (decimal)GeneralFunctions.GetAvailableStockLevel(dbConn, itemNumber, stockNumber, systemSettings, request.UseInfoDb);
                        }
                    }
                    else
                    {
                        availableQuantity = (decimal)GeneralFunctions.GetAvailableStockLevel(dbConn, itemNumber, stockNumber, systemSettings, request.UseInfoDb);
                    }

                    // A delivery date from purchase orders is sought only when stock falls short.
                    // Otherwise the tour schedule decides the date.
                    if (availableQuantity < requestedQuantity)
                    {
                        DeliveryDateStatus status;
                        int? deliveryTime;
                        // The status and lead time come back through out parameters, and the date
                        // may be null.
                        response.DeliveryDate = this.GetDeliveryDate(dbConn, itemNumber, stockNumber, requestedQuantity, availableQuantity, request.UseItemSupplierDeliveryTime, request.UseSupplierDeliveryTime, out status, out deliveryTime);
                        response.DeliveryDateStatus = status;
                        response.DeliveryTime = deliveryTime;
                    }
                    else
                    {
                        if (request.UseTourCalculation)
                        {
                            // Tour days are joined to the customer's tours on the weekday and
                            // ordered by ordering-end day.
                            string sqlTourDays = "SELECT t.* FROM tour_tage t, tour_kunden k WHERE t.tournr = k.tournr AND k.kundennummer = :kundennummer AND t.wochentag = k.wochentag ORDER BY t.bestellende_tag";
                            dbConn.CreateCommand();
                            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
                            DataTable dtTourDays = dbConn.FillTable(sqlTourDays);
                            // Without tour rows the response keeps no date and no tour status.
                            if (dtTourDays != null && dtTourDays.Rows.Count > 0)
                            {
                                response.DeliveryDateStatus = DeliveryDateStatus.TourDateFound;

                                // DayOfWeek counts Sunday as 0, so adding 1 maps Sunday..Saturday
                                // to 1..7, the numbering the tour tables are compared against. For
                                // example, a Wednesday order gives 3 + 1 = 4.
                                int orderDayOfWeek = (int)dateTime.DayOfWeek + 1;

                                DataRow drTourDay = null;
                                // The rows are sorted by ordering-end day, so the first row whose
                                // ordering-end day is today or later is the next reachable tour.
                                foreach (DataRow dr in dtTourDays.Rows)
                                {
                                    // The ordering-end day uses the same 1..7 numbering as the
                                    // order day computed above.
                                    int orderingDay = Converter.ParseInt(dr["BESTELLENDE_TAG"]);

                                    if (orderingDay >= orderDayOfWeek)
                                    {
                                        // On the ordering-end day itself, a tour counts only if
                                        // the order time is before the cut-off time in
                                        // BESTELLENDE_ZEIT. Otherwise the loop moves on to later
                                        // rows.
                                        if (orderingDay == orderDayOfWeek && dr["BESTELLENDE_ZEIT"] != DBNull.Value)
                                        {
                                            DateTime bestellendeZeit;

                                            // A cut-off time that does not parse skips the row,
                                            // the same as a late order.
                                            if (DateTime.TryParse(dr["BESTELLENDE_ZEIT"].ToString(), out bestellendeZeit) && dateTime.TimeOfDay < bestellendeZeit.TimeOfDay)
                                            {
                                                drTourDay = dr;
                                                break;
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            drTourDay = dr;
                                            break;
                                        }
                                    }
                                }

                                var addWeek = false;

                                // If no tour is left this week, the earliest tour row is used
                                // again and shifted into the next week.
                                if (drTourDay == null)
                                {
                                    addWeek = true;
                                    // The first row has the earliest ordering-end day because of
                                    // the ORDER BY.
                                    drTourDay = dtTourDays.Rows[0];
                                }

                                // The tour weekday is read from the chosen row.
                                int weekDay = Converter.ParseInt(drTourDay["WOCHENTAG"]);

                                if (addWeek)
                                {
                                    weekDay += 7;
                                }

                                // Days to add is the tour weekday minus the order weekday.
                                // Example: order on Wednesday (4), tour on Friday (6), gives 2
                                // days. If the week rolled over to a Monday tour, the result is 2
                                // + 7 - 4 = 5.
                                double daysToAdd = weekDay - orderDayOfWeek;
                                // ParseDouble converts the day difference for AddDays.
                                DateTime deliveryDate = dateTime.AddDays(Converter.ParseDouble(daysToAdd));

                                // A tour weekday earlier than the ordering-end day can still yield
                                // a negative offset. Adding 7 keeps the date from falling before
                                // the order time.
                                if (DateTime.Compare(deliveryDate, dateTime) < 0)
                                {
                                    deliveryDate = deliveryDate.AddDays(7);
                                }
                                response.DeliveryDate = deliveryDate;

                                DateTime tourTimeFrom;
                                // The delivery time window is set only when the tour's from and to
                                // values parse.
                                if (DateTime.TryParse(drTourDay["VON"].ToString(), out tourTimeFrom))
                                {
                                    response.TimeFrom = tourTimeFrom.TimeOfDay;
                                }

                                DateTime tourTimeTo;
                                if (DateTime.TryParse(drTourDay["BIS"].ToString(), out tourTimeTo))
                                {
                                    response.TimeTo = tourTimeTo.TimeOfDay;
                                }
                            }
                        }
                    }
                    // Success is set for any existing item, even when no date was found.
                    response.SetStatus(ResponseStatusType.Success);
                }
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return response;
        }

        /// <summary>
        /// Derives a date from open purchase lines, or else a supplier lead time in days. The
        /// status tells which one was found.
        /// </summary>
        private DateTime? GetDeliveryDate(DBConnect dbConn, string itemNumber, long stockNumber, decimal requestedQuantity, decimal availableQuantity, bool useItemSupplier, bool useSupplier, out DeliveryDateStatus status, out int? deliveryTime)
        {
            // The date stays null unless a purchase line covers the request.
            DateTime? deliveryDate = null;
            status = DeliveryDateStatus.NoDateFound;
            deliveryTime = null;

            if (dbConn == null)
            {
                throw new ArgumentNullException("dbConn");
            }
            if (string.IsNullOrEmpty(itemNumber))
            {
                throw new ArgumentException("Item number cannot be null or empty", "itemNumber");
            }

            // Only open lines for this item and stock are read, in confirmed delivery date order.
            // Null done flags count as open.
            string sqlPurchaseItemData = "SELECT * FROM bestellpositionen WHERE artikelnummer = :artikelnummer AND lager = :lager AND NVL(erledigt, 0) = 0 AND NVL(bes_erledigt, 0) = 0 ORDER BY lieferdatum_ok";
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            dbConn.AddParameter("lager", GarletixDBType.Number, stockNumber);
            // Both parameters were added just before this call.
            DataTable dtPurchaseItemData = dbConn.FillTable(sqlPurchaseItemData);
            if (dtPurchaseItemData != null && dtPurchaseItemData.Rows.Count > 0)
            {
                decimal itemNumberQuantity = 0.0m;

                // The loop stops at the first line that covers the request. If none does,
                // deliveryDate stays null and the status reflects the last line examined.
                foreach (DataRow dr in dtPurchaseItemData.Rows)
                {
                    // A line without a confirmed date, or with a "31.12…" date, sets the status
                    // but adds nothing to the running quantity. A later dated line can still
                    // override the status.
                    if (dr["LIEFERDATUM_OK"] == null || dr["LIEFERDATUM_OK"] == DBNull.Value || string.IsNullOrEmpty(dr["LIEFERDATUM_OK"].ToString()))
                    {
                        status = DeliveryDateStatus.NoDateFound;
                    }
                    else if (dr["LIEFERDATUM_OK"].ToString().StartsWith("31.12"))
                    {
                        status = DeliveryDateStatus.NoProductionDateFound;
                    }
                    else
                    {
                        // Open quantity (ordered minus delivered) accumulates across purchase
                        // lines in delivery-date order. Example: 2 in stock, 10 requested, open
                        // lines of 5 and then 4. After the first line 2 + 5 = 7, which is short.
                        // After the second line 7 + 4 = 11, which is enough, so the second line's
                        // date is used.
                        itemNumberQuantity += Converter.ParseDecimalNvl(dr["STUECK"]) - Converter.ParseDecimalNvl(dr["GELIEFERT"]);

                        DateTime date;
                        if ((itemNumberQuantity + availableQuantity) >= requestedQuantity && DateTime.TryParse(dr["LIEFERDATUM_OK"].ToString(), out date))
                        {
                            status = DeliveryDateStatus.DateFound;
                            deliveryDate = date;
                            break;
                        }
                    }
                }
            }

            // Supplier lead times are looked up only when no purchase line produced a date. A
            // NoProductionDateFound status prevents this fallback.
            if (status == DeliveryDateStatus.NoDateFound && (useItemSupplier || useSupplier))
            {
                // The supplier number comes from the item master.
                string sqlItem = "SELECT lieferantennummer FROM artikelstamm WHERE artikelnummer = :artikelnummer";
                dbConn.CreateCommand();
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
                // A missing supplier skips both lead-time lookups.
                long? supplierNumber = Converter.ParseLongN(dbConn.ExecuteScalar(sqlItem));

                if (supplierNumber.HasValue)
                {
                    if (useItemSupplier)//Itemsuppliertime
                    {
                        // The item-specific lead time is read from the item supplier table for
                        // this item and supplier.
                        string sqlItemSupplier = "SELECT lieferzeit FROM alief WHERE artikelnummer = :artikelnummer AND liefnummer = :liefnummer";
                        dbConn.CreateCommand();
                        dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
                        dbConn.AddParameter("liefnummer", GarletixDBType.Number, supplierNumber.Value);
                        deliveryTime = Converter.ParseIntN(dbConn.ExecuteScalar(sqlItemSupplier));
                    }

                    // The general supplier lead time is used only when the item-specific supplier
                    // time is missing or was not requested.
                    if (useSupplier && !deliveryTime.HasValue)//Suppliertime
                    {
                        string sqlSupplier = "SELECT lieferzeit FROM lieferant WHERE nummer = :nummer";
                        dbConn.CreateCommand();
                        dbConn.AddParameter("nummer", GarletixDBType.Number, supplierNumber.Value);
                        deliveryTime = Converter.ParseIntN(dbConn.ExecuteScalar(sqlSupplier));
                    }
                }  

                // Any lead time found changes the status, while the date itself stays null.
                if(deliveryTime.HasValue)
                {
                    status = DeliveryDateStatus.DeliveryTimeFound;
                }  
            }

            // The date is set only on the purchase-line path.
            return deliveryDate;
        }

        /// <summary>
        /// Checks current and forecast availability in the given stocks and, if short, finds the
        /// calendar week from which the quantity is covered.
        /// </summary>
        public GetDynamicAvailabilityResponse GetDynamicAvailability(GetDynamicAvailabilityRequest request)
        {
            var response = new GetDynamicAvailabilityResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);
                // HasFound starts false and is set true only when coverage or a week is found.
                response.HasFound = false;
                // An unknown item returns the response with HasFound false.
                var itemNumber = LC.LCFunctions.MasterData.Items.Items.GetItemNumber(dbConn, request.ItemIndex);
                if (!string.IsNullOrEmpty(itemNumber))
                {
                    string stockNumbers = null;
                    if (request.StockNumbers != null && request.StockNumbers.Any())
                    {
                        // The stock numbers are numeric and are joined directly into an IN list.
                        // An empty or null list applies no stock restriction.
                        stockNumbers = string.Format(" AND l.nummer IN ({0})", string.Join(",", request.StockNumbers));
                    }

                    // Without a requested quantity, the coverage checks use 1.
                    decimal quantity = 1;

                    // Missing bounds become the widest DateTime range.
                    DateTime from = DateTime.MinValue;
                    if (request.From.HasValue)
                    {
                        from = request.From.Value;
                    }
                    DateTime to = DateTime.MaxValue;
                    if (request.To.HasValue)
                    {
                        to = request.To.Value;
                    }

                    string calendarWeek;
                    // The availability rows come back as a data set, restricted to the stock list
                    // when one was given.
                    DataSet stocks = DisponibleFunctions.GetDynamicAvailibility(dbConn, itemNumber, from, to, stockNumbers, out calendarWeek);
                    
                    if (WELROFEN.SmartMethods.CollectionExtensionMethods.HasValues(stocks))
                    {
                        // The requested quantity overrides the default of 1 here.
                        if (request.Quantity != null)
                        {
                            quantity = request.Quantity.Value;
                        }
                            
                        // The total is the future minimum, and the current value is the first
                        // row's.
                        decimal quantityTotalAvailabile = 0;
                        decimal? quantityOfAvailableStockMin = null;
                        decimal quantityOfAvailableStock = 0;

                        foreach(DataRow dr in stocks.Tables[0].Rows)
                        {
                            // The first row is taken as the current stock. Every later row
                            // contributes to a running minimum of future availability.
                            if(dr != stocks.Tables[0].Rows[0])
                            {
                                // Later rows feed the minimum.
                                decimal quantityOfAvailableStockNew = Converter.ParseDecimalNvl(dr["DYN_VERF2"]);

                                // Example: later values 7, 5 and 9 leave a minimum of 5. The first
                                // later value starts the minimum.
                                quantityOfAvailableStockMin = Math.Min(quantityOfAvailableStockMin ?? quantityOfAvailableStockNew, quantityOfAvailableStockNew);
                            }
                            else
                            {
                                // The first row gives the current available quantity.
                                quantityOfAvailableStock = Converter.ParseDecimalNvl(dr["DYN_VERF2"]);
                            }
                        }

                        // If there is only the first row, the minimum stays null and becomes 0. In
                        // that case HasFound can only be true through the calendar-week search.
                        quantityTotalAvailabile = quantityOfAvailableStockMin.GetValueOrDefault();

                        // The reported quantity is the smaller of current stock and the lowest
                        // future value. Example: current 8 and future minimum 5 reports 5.
                        if (quantityOfAvailableStock > quantityTotalAvailabile)
                        {
                            // The reported quantity is the smaller of current stock and the future
                            // minimum.
                            response.QuantityAvailable = quantityTotalAvailabile;
                        }
                        else
                        { 
                            response.QuantityAvailable = quantityOfAvailableStock;
                        }

                        // Availability counts as immediate only when both current stock and every
                        // later period cover the requested quantity. That quantity defaults to 1.
                        if (quantityTotalAvailabile >= quantity && quantityOfAvailableStock >= quantity)
                        {
                            response.CalendarWeek = null;
                            response.HasFound = true;
                        }
                        else
                        {
                            // The two variables trail each other by one covered row during the
                            // backward walk.
                            string calendarWeekNext = null;
                            string testCalendarWeekId = null;

                            // The rows are walked from the highest LFDNR downward, which finds the
                            // most recent period back from which the quantity stays covered.
                            stocks.Tables[0].DefaultView.Sort = "LFDNR DESC";
                            // The sorted view is copied into a new table, so the walk runs in
                            // descending LFDNR order.
                            var newStocks = stocks.Tables[0].DefaultView.ToTable() ;
                            bool startValueCalendarWeek = true;

                            foreach (DataRow drStocks in newStocks.Rows)
                            {
                                // Rows with an empty LFDNR are ignored.
                                if (!String.IsNullOrWhiteSpace(Converter.ParseString(drStocks["LFDNR"])))
                                {
                                    decimal quantityOfAvailableStockOld = Converter.ParseDecimalNvl(drStocks["DYN_VERF2"]);

                                    // Example with quantity 5 and rows W5 (10), W4 (10), W3 (2):
                                    // after W5 the trailing week is null, after W4 it is W5, and
                                    // at W3 the shortfall reports W5.
                                    if (quantityOfAvailableStockOld < quantity)
                                    {
                                        startValueCalendarWeek = false;
                                        if(!string.IsNullOrEmpty(calendarWeekNext))
                                        {
                                            response.CalendarWeek = calendarWeekNext;
                                            response.HasFound = true;
                                            break;
                                        }
                                        else
                                        {
                                            response.CalendarWeek = null;
                                            response.HasFound = false;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // calendarWeekNext trails testCalendarWeekId by one
                                        // covered row. When a shortfall is hit, the reported week
                                        // is therefore two covered rows back, not the one just
                                        // read.
                                        calendarWeekNext = testCalendarWeekId;
                                        testCalendarWeekId = Converter.ParseStringN(drStocks["KW"]);
                                    }
                                }
                            }
                            // If every row covered the quantity, no shortfall break happened. The
                            // last trailing week is then reported as found.
                            if (startValueCalendarWeek && !String.IsNullOrWhiteSpace(calendarWeekNext))
                            {
                                response.CalendarWeek = calendarWeekNext;
                                response.HasFound = true;
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return response;
        }

        /// <summary>
        /// Returns the producible assembly quantity per requested stock and a total, either summed
        /// or computed without a stock list.
        /// </summary>
        public GetAssemblyProducibleQuantityResponse GetAssemblyProducibleQuantity(GetAssemblyProducibleQuantityRequest request)
        {
            GetAssemblyProducibleQuantityResponse response = new GetAssemblyProducibleQuantityResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);

                // Without stock numbers the response gets no quantities and no Success.
                if (request.StockNumbers.HasValues())
                {
                    response.ProducibleQuantities = new Dictionary<long, decimal>();

                    foreach (long stockNumber in request.StockNumbers)
                    {
                        if (!response.ProducibleQuantities.ContainsKey(stockNumber))
                        {
                            // A stock listed twice is computed only once.
                            decimal producibleQuantity = LC.LCFunctions.Production.Production.GetMaximalAssemblyQuantity(dbConn, request.ItemIndex, new List<long>() { stockNumber });
                            // Each stock's quantity is computed on its own.
                            response.ProducibleQuantities.Add(stockNumber, producibleQuantity);
                        }
                    }

                    if (request.WithQuantityOfAssemblyStock)
                    {
                        // With the assembly-stock option, the total is computed once without a
                        // stock list instead of summing the per-stock values.
                        response.ProducibleQuantity = LC.LCFunctions.Production.Production.GetMaximalAssemblyQuantity(dbConn, request.ItemIndex);
                    }
                    else
                    {
                        // Without the assembly-stock option, the total is the sum over the
                        // requested stocks.
                        response.ProducibleQuantity = response.ProducibleQuantities.Sum(x => x.Value);
                    }

                    // Success is set whenever stock numbers were given.
                    response.SetStatus(ResponseStatusType.Success);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return response;
        }

        /// <summary>
        /// Returns the components of an assembly or list item, keyed by component index.
        /// </summary>
        public GetAssemblyPartsResponse GetAssemblyParts(GetAssemblyPartsRequest request)
        {
            GetAssemblyPartsResponse response = new GetAssemblyPartsResponse();

            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);

                // A non-positive index returns the response without Success.
                if (request.ItemIndex > 0)
                {
                    // The list lines are stored under the parent's item number.
                    string itemNumber = LC.LCFunctions.MasterData.Items.Items.GetItemNumber(dbConn, request.ItemIndex);

                    // Every list line of the item is read, whatever its art value.
                    string sqlAssemblyItems = "SELECT l.artikelnummer, a.nummer FROM artikellisten l, artikelstamm a WHERE a.artikelnummer = l.artikelnummer AND l.listennummer = :listennummer";
                    dbConn.AddParameter("listennummer", GarletixDBType.Varchar, itemNumber);
                    DataTable dtAssemblyItems = dbConn.FillTable(sqlAssemblyItems);
                    if (CollectionExtensionMethods.HasValues(dtAssemblyItems))
                    {
                        response.ItemIndizesAndNumbers = new Dictionary<long, string>();
                        foreach (DataRow dr in dtAssemblyItems.Rows)
                        {
                            long itemIndex = Converter.ParseLong(dr["NUMMER"]);
                            string itemNumberTemp = Converter.ParseString(dr["ARTIKELNUMMER"]);
                            // A component listed twice keeps its last item number under the same
                            // index.
                            response.ItemIndizesAndNumbers[itemIndex] = itemNumberTemp;
                        }
                    }

                    response.SetStatus(ResponseStatusType.Success);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return response;
        }

        /// <summary>
        /// Sends an availability inquiry for one item to its supplier and returns date, quantity
        /// and code from the first result row.
        /// </summary>
        public GetAdHocAvailabilityResponse GetAdHocAvailability(GetAdHocAvailabilityRequest request)
        {
            GetAdHocAvailabilityResponse response = new GetAdHocAvailabilityResponse();
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (string.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);
                // Settings are loaded before the checks, because the inquiry call needs them.
                SystemSettings systemSettings = Core.GetSystemSettings(dbConn);


                // Both the item index and the OU must be positive. Otherwise the response is
                // returned without a success status.
                if (request.ItemIndex > 0 && request.OuNumber > 0)
                {
                    // EAN, supplier and item number of the item are read by index.
                    string sqlAssemblyItems = "SELECT ean_nr, lieferantennummer, artikelnummer FROM artikelstamm WHERE nummer = :nummer";
                    dbConn.AddParameter("nummer", GarletixDBType.Number, request.ItemIndex);
                    DataTable dtAssemblyItems = dbConn.FillTable(sqlAssemblyItems);
                    // An unknown index still ends with Success but leaves the result fields empty.
                    if(CollectionExtensionMethods.HasValues(dtAssemblyItems))
                    {
                        var drAssemblyItem = dtAssemblyItems.Rows[0];
                        
                        string ean = Converter.ParseString(drAssemblyItem["EAN_NR"]);
                        // The supplier number is parsed as long and becomes the inquiry's target.
                        long supplierNumber = Converter.ParseLong(drAssemblyItem["LIEFERANTENNUMMER"]);
                        string itemNumber = Converter.ParseString(drAssemblyItem["ARTIKELNUMMER"]);
                        // Without a requested quantity, the inquiry asks for 1.
                        double quantity = 1;
                        if(request.Quantity != null)
                        {
                            quantity = Converter.ParseDouble(request.Quantity.Value);
                        }

                        // One inquiry item is sent, carrying the EAN, quantity and item number,
                        // with the requesting OU, stock and customer.
                        var inquiry = new WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.AdHoc.RaiseAdHocInquiryRequest()
                        {
                            SupplierNumber = supplierNumber,
                            OrganisationUnit = request.OuNumber,
                            InquiryFromStockNo = request.StockNumber,
                            Items = new List<WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.AdHoc.AdHocInquiryItem>()
                            {
                                new WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.AdHoc.AdHocInquiryItem() 
                                {
                                    EanNumber = ean,
                                    Quantity = quantity, 
                                    ItemNumber = itemNumber
                                }
                            },
                            RequestCustomerNumber =  request.CustomerNumber
                        };
                        
                        // The inquiry function returns an error code and a data set with the
                        // results.
                        var responseInquiry = LC.LCFunctions.AdditionalPrograms.Edifact.AdHoc.Functions.RaiseAdHocInquiry(dbConn, systemSettings, inquiry);

                        int error;
                        // An error code that is missing or not numeric parses to 0 and is treated
                        // as success.
                        int.TryParse(responseInquiry?.ErrorCode, out error);


                        // A null response leaves the result fields unset.
                        if (responseInquiry != null)
                        {
                            if (string.IsNullOrWhiteSpace(responseInquiry.ErrorCode) || error == 0)
                            {
                                // Results are read only when the data set has values.
                                if (CollectionExtensionMethods.HasValues(responseInquiry.ds))
                                {
                                    // Only the first result row is used.
                                    var drAvailablilty = responseInquiry.ds.Tables[0].Rows[0];
                                    response.DeliveryTime = Converter.ParseString(drAvailablilty["LIEFERDATUM"]);
                                    response.QuantityAvailable = Converter.ParseDecimalNvl(drAvailablilty["VERFUEGBAR"]);
                                    response.CodeNumber = Converter.ParseInt(drAvailablilty["KENNZEICHEN"]);
                                }
                            }
                        }
                    }

                    // Success is set for any valid index and OU, whatever the inquiry returned.
                    response.SetStatus(ResponseStatusType.Success);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return response;
        }
    }
}
