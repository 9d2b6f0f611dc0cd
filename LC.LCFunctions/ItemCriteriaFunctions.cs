/*
 * Reads item criteria from KRITSETTINGS, the values items hold for them from ART_PROFKRIT, and the
 * pairs of child and parent values. It also reads name and value translations from FR_WERTE. Each
 * public method takes a request carrying an open DBConnect, builds one parameterised SQL
 * statement, fills a DataTable and maps its rows into a response list. Translations come from one
 * of two places: a dictionary built once by GetItemCriterionTranslations and passed to
 * GetItemCriteria and GetItemCriterionValues, or, when null is passed, one extra query per row
 * through GetTranslations. Every query calls CreateCommand first and adds its own parameters
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using LC.LCFunctions.DTO;
using LC.LCFunctions.DTO.Filter;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions
{
    /// <summary>
    /// Item criteria: their definitions (table KRITSETTINGS), the values items have (table
    /// ART_PROFKRIT), their relations, and the translations of names and values (table FR_WERTE:
    /// INX, KUERZEL = language, TEXT; INX is KRITSETTINGS.SPRACHE_INX or
    /// ART_PROFKRIT.SPRACHE_INX_WERT).
    /// </summary>
    public static class ItemCriteriaFunctions
    {
        /// <summary>Request of GetItemCriteria.</summary>
        public class GetItemCriteriaRequest
        {
            /// <summary>
            /// Rejects a null connection here, so the query methods use DBConn without checking it.
            /// Filter starts as a new ItemCriterionFilter and may later be set to null;
            /// GetItemCriteria then uses a new one instead.
            /// </summary>
            public GetItemCriteriaRequest(DBConnect dbConn)
            {
                DBConn = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
                Filter = new ItemCriterionFilter();
            }

            /// <summary>The open connection.</summary>
            public DBConnect DBConn { get; private set; }

            /// <summary>Which criteria.</summary>
            public ItemCriterionFilter Filter { get; set; }
        }

        /// <summary>A criterion (a row of KRITSETTINGS).</summary>
        public class ItemCriterionData
        {
            /// <summary>
            /// ReadCriterion fills these from the KRITSETTINGS columns INX, KRITERIUM, BEZEICHNUNG,
            /// GRUPPE, SUCHKATEGORIE, OPERATOR, MEHRFACH and the WEB_ flags. Sort and WebSort are
            /// nullable ints read from SORTIERUNG and WEB_SORTIERUNG.
            /// </summary>
            public long Index { get; set; }
            public string Name { get; set; }
            public string Description { get; set; }
            public string Group { get; set; }
            public string SearchCategory { get; set; }
            public string Operator { get; set; }
            public bool MultipleValuesAllowed { get; set; }
            public bool IsWeb { get; set; }
            public bool IsWebCategory { get; set; }
            public bool IsWebFilter { get; set; }
            public bool IsWebList { get; set; }
            public bool IsWebMandatory { get; set; }
            public bool IsWebSearchCriterion { get; set; }
            public bool IsVariant { get; set; }
            public bool IsKeyword { get; set; }
            public int? Sort { get; set; }
            public int? WebSort { get; set; }
            /// <summary>
            /// KRITSETTINGS.WERT and TAGS of the criterion row itself, not a value an item holds;
            /// item values are read by GetItemCriterionValues.
            /// </summary>
            public string Value { get; set; }
            public string Tags { get; set; }
            /// <summary>The parent criterion (OBER_KRITERIUM); only with Filter.WithParentCategory.</summary>
            public ItemCriterionData ParentCriterion { get; set; }
            /// <summary>The translations of the name; only with Filter.WithTranslations.</summary>
            public List<Translation> NameTranslations { get; set; }
        }

        /// <summary>Response of GetItemCriteria.</summary>
        public class GetItemCriteriaResponse
        {
            /// <summary>
            /// Criteria ordered by SORTIERUNG, then KRITERIUM; the list is empty, not null, when
            /// the query yields no table.
            /// </summary>
            public List<ItemCriterionData> List { get; set; }
            /// <summary>The criteria groups (GRUPPE) with the translations of the first criterion of each.</summary>
            public List<Translations> CriteriaGroups { get; set; }
        }

        /// <summary>Request of GetItemCriterionValues.</summary>
        public class GetItemCriterionValuesRequest
        {
            public GetItemCriterionValuesRequest(DBConnect dbConn)
            {
                DBConn = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            }

            public DBConnect DBConn { get; private set; }
            /// <summary>The criterion (KRITSETTINGS.INX).</summary>
            public long CriterionIndex { get; set; }
            /// <summary>Which items; null: all.</summary>
            public ItemFilter ItemFilter { get; set; }
        }

        /// <summary>The value an item has for a criterion (a row of ART_PROFKRIT).</summary>
        public class ItemCriterionValueData
        {
            public long ItemIndex { get; set; }
            public string Value { get; set; }
            /// <summary>
            /// DISP_WERT, or WERT when DISP_WERT is null, because the query wraps it in nvl.
            /// </summary>
            public string DisplayValue { get; set; }
            /// <summary>
            /// Default is the raw WERT; List is null when the row has no SPRACHE_INX_WERT or that
            /// INX has no FR_WERTE rows.
            /// </summary>
            public Translations ValueTranslations { get; set; }
        }

        /// <summary>Response of GetItemCriterionValues.</summary>
        public class GetItemCriterionValuesResponse
        {
            public List<ItemCriterionValueData> List { get; set; }
        }

        /// <summary>Request of GetItemCriteriaRelations.</summary>
        public class GetItemCriteriaRelationsRequest
        {
            public GetItemCriteriaRelationsRequest(DBConnect dbConn)
            {
                DBConn = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            }

            public DBConnect DBConn { get; private set; }
            /// <summary>Only relations below this parent criterion; null: all.</summary>
            public string ParentKey { get; set; }
        }

        /// <summary>A value of a criterion that goes with a value of its parent criterion.</summary>
        public class ItemCriteriaRelationData
        {
            /// <summary>
            /// Key and ParentKey are criterion names (KRITERIUM and OBER_KRITERIUM), not INX
            /// values. Value and ParentValue are the ART_PROFKRIT.WERT values of one and the same
            /// item.
            /// </summary>
            public string Key { get; set; }
            public string Value { get; set; }
            public string ParentKey { get; set; }
            public string ParentValue { get; set; }
            /// <summary>
            /// SUCHKATEGORIE of the child criterion, not of the parent.
            /// </summary>
            public string SearchCategory { get; set; }
        }

        /// <summary>Response of GetItemCriteriaRelations.</summary>
        public class GetItemCriteriaRelationsResponse
        {
            public List<ItemCriteriaRelationData> List { get; set; }
        }

        /// <summary>
        /// All translations of FR_WERTE by their INX.
        /// </summary>
        public static Dictionary<long, List<Translation>> GetItemCriterionTranslations(DBConnect dbConn)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // A fresh command with no parameters, since TranslationsSql carries no WHERE clause
            // here and reads every FR_WERTE row.
            dbConn.CreateCommand();
            return ReadTranslations(dbConn.FillTable(TranslationsSql));
        }

        /// <summary>
        /// Maps each FR_WERTE.KUERZEL to its LAENDERKENNZEICHEN.ISO; nvl keeps the KUERZEL itself
        /// when no country row matches. GetTranslations appends a WHERE clause to narrow the query
        /// to one INX.
        /// </summary>
        private const string TranslationsSql = "SELECT f.inx, nvl((SELECT l.iso FROM laenderkennzeichen l WHERE l.land = f.kuerzel), f.kuerzel) AS iso, f.text FROM fr_werte f";

        /// <summary>
        /// Groups rows by INX and keeps their row order within each list. A null table gives an
        /// empty dictionary, so later lookups simply miss.
        /// </summary>
        private static Dictionary<long, List<Translation>> ReadTranslations(DataTable table)
        {
            var result = new Dictionary<long, List<Translation>>();
            if (table == null)
                return result;
            foreach (DataRow row in table.Rows)
            {
                long inx = Converter.ParseLong(row["INX"]);
                if (!result.ContainsKey(inx))
                    result[inx] = new List<Translation>();
                result[inx].Add(new Translation { LanguageISO = Converter.ParseString(row["ISO"]), Text = Converter.ParseString(row["TEXT"]) });
            }
            return result;
        }

        /// <summary>
        /// The translations of one INX: from the given ones, or read when none are given.
        /// </summary>
        private static List<Translation> GetTranslations(DBConnect dbConn, Dictionary<long, List<Translation>> translations, long? inx)
        {
            // A criterion or value without an INX has no translations, and no query is run.
            if (!inx.HasValue)
                return null;
            // With no dictionary given, only this INX is read, one query per call, and the local
            // dictionary is thrown away afterwards. Callers that resolve many rows therefore pass
            // the result of GetItemCriterionTranslations.
            if (translations == null)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("inx", GarletixDBType.Number, inx.Value);
                translations = ReadTranslations(dbConn.FillTable(TranslationsSql + " WHERE f.inx = :inx"));
            }
            List<Translation> list;
            // Returns null, not an empty list, when the INX has no FR_WERTE rows.
            return translations.TryGetValue(inx.Value, out list) ? list : null;
        }

        /// <summary>
        /// The criteria of the filter, ordered by SORTIERUNG; translations are taken from the
        /// given ones, or read when null is given.
        /// </summary>
        public static GetItemCriteriaResponse GetItemCriteria(GetItemCriteriaRequest request, Dictionary<long, List<Translation>> translations)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            DBConnect dbConn = request.DBConn;
            // A null Filter behaves like a new ItemCriterionFilter.
            ItemCriterionFilter filter = request.Filter ?? new ItemCriterionFilter();
            // The always-true 1 = 1 lets every optional condition below be appended as " AND ..."
            // without tracking which one comes first.
            var where = new StringBuilder(" WHERE 1 = 1");
            // The command is created before the conditions are built, because each condition adds
            // its parameter straight away.
            dbConn.CreateCommand();
            // nvl(..., 0) treats a NULL flag as 0, so IsWeb = false also matches rows whose WEB
            // column is empty; the same holds for the two flags that follow.
            if (filter.IsWeb.HasValue)
            {
                where.Append(" AND nvl(k.web, 0) = :web");
                dbConn.AddParameter("web", GarletixDBType.Number, filter.IsWeb.Value ? 1 : 0);
            }
            if (filter.IsWebCategory.HasValue)
            {
                where.Append(" AND nvl(k.web_kategorie, 0) = :web_kategorie");
                dbConn.AddParameter("web_kategorie", GarletixDBType.Number, filter.IsWebCategory.Value ? 1 : 0);
            }
            if (filter.IsWebFilter.HasValue)
            {
                where.Append(" AND nvl(k.web_filter, 0) = :web_filter");
                dbConn.AddParameter("web_filter", GarletixDBType.Number, filter.IsWebFilter.Value ? 1 : 0);
            }
            // Binds one parameter per category. For ["A", "B"] the query gets IN (:suchkategorie0,
            // :suchkategorie1) with A and B bound. An empty list adds no condition at all, rather
            // than an empty IN.
            if (filter.SearchCategories != null && filter.SearchCategories.Count > 0)
            {
                var names = new List<string>();
                for (int i = 0; i < filter.SearchCategories.Count; i++)
                {
                    names.Add(":suchkategorie" + i);
                    dbConn.AddParameter("suchkategorie" + i, GarletixDBType.Varchar, filter.SearchCategories[i]);
                }
                where.Append(" AND k.suchkategorie IN (" + string.Join(", ", names) + ")");
            }
            // Keeps only the criteria for which the item has at least one ART_PROFKRIT row.
            if (filter.ItemIndex.HasValue)
            {
                where.Append(" AND k.inx IN (SELECT p.kritinx FROM art_profkrit p WHERE p.artikelinx = :artikelinx)");
                dbConn.AddParameter("artikelinx", GarletixDBType.Number, filter.ItemIndex.Value);
            }
            // KRITERIUM breaks ties between equal SORTIERUNG values, so the order does not depend
            // on the database.
            DataTable table = dbConn.FillTable("SELECT k.* FROM kritsettings k" + where + " ORDER BY k.sortierung, k.kriterium");

            var response = new GetItemCriteriaResponse { List = new List<ItemCriterionData>(), CriteriaGroups = new List<Translations>() };
            if (table == null)
                return response;
            // Holds the group names already seen, so CriteriaGroups gets each group once, from its
            // first criterion in sort order.
            var groups = new HashSet<string>();
            foreach (DataRow row in table.Rows)
            {
                ItemCriterionData data = ReadCriterion(row);
                // Uses the row's SPRACHE_INX. Without a dictionary this runs one query per
                // criterion.
                if (filter.WithTranslations)
                    data.NameTranslations = GetTranslations(dbConn, translations, Converter.ParseLongN(row["SPRACHE_INX"]));
                // Looks up the parent by name (KRITERIUM = OBER_KRITERIUM), one query per row, and
                // uses only the first matching row. Calling CreateCommand here is harmless because
                // the main table has already been filled.
                if (filter.WithParentCategory && !string.IsNullOrWhiteSpace(Converter.ParseString(row["OBER_KRITERIUM"])))
                {
                    dbConn.CreateCommand();
                    dbConn.AddParameter("kriterium", GarletixDBType.Varchar, Converter.ParseString(row["OBER_KRITERIUM"]));
                    DataTable parent = dbConn.FillTable("SELECT * FROM kritsettings WHERE kriterium = :kriterium");
                    if (parent != null && parent.Rows.Count > 0)
                        data.ParentCriterion = ReadCriterion(parent.Rows[0]);
                }
                // HashSet.Add returns false for a group already seen, so later criteria of that
                // group add nothing. The group's translations are its first criterion's
                // NameTranslations, which are null unless WithTranslations is set. Example: rows A
                // and B, both in group G, give one entry with Default G and A's translations.
                if (!string.IsNullOrWhiteSpace(data.Group) && groups.Add(data.Group))
                    response.CriteriaGroups.Add(new Translations { Default = data.Group, List = data.NameTranslations });
                response.List.Add(data);
            }
            return response;
        }

        /// <summary>
        /// Maps one KRITSETTINGS row. It serves both the listed criteria and their parents, so both
        /// queries select all columns.
        /// </summary>
        private static ItemCriterionData ReadCriterion(DataRow row)
        {
            return new ItemCriterionData
            {
                Index = Converter.ParseLong(row["INX"]),
                Name = Converter.ParseString(row["KRITERIUM"]),
                Description = Converter.ParseString(row["BEZEICHNUNG"]),
                Group = Converter.ParseStringN(row["GRUPPE"]),
                SearchCategory = Converter.ParseString(row["SUCHKATEGORIE"]),
                Operator = Converter.ParseStringN(row["OPERATOR"]),
                MultipleValuesAllowed = Converter.ParseBool(row["MEHRFACH"]),
                IsWeb = Converter.ParseBool(row["WEB"]),
                IsWebCategory = Converter.ParseBool(row["WEB_KATEGORIE"]),
                IsWebFilter = Converter.ParseBool(row["WEB_FILTER"]),
                IsWebList = Converter.ParseBool(row["WEB_LISTE"]),
                IsWebMandatory = Converter.ParseBool(row["WEB_PFLICHT"]),
                IsWebSearchCriterion = Converter.ParseBool(row["WEB_SUCHE"]),
                IsVariant = Converter.ParseBool(row["VARIANTE"]),
                IsKeyword = Converter.ParseBool(row["SCHLAGWORT"]),
                Sort = Converter.ParseIntN(row["SORTIERUNG"]),
                WebSort = Converter.ParseIntN(row["WEB_SORTIERUNG"]),
                Value = Converter.ParseStringN(row["WERT"]),
                Tags = Converter.ParseStringN(row["TAGS"])
            };
        }

        /// <summary>
        /// The values items have for the criterion (ART_PROFKRIT by KRITINX), with the
        /// translations of each value (SPRACHE_INX_WERT).
        /// </summary>
        public static GetItemCriterionValuesResponse GetItemCriterionValues(GetItemCriterionValuesRequest request, Dictionary<long, List<Translation>> translations)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            DBConnect dbConn = request.DBConn;
            dbConn.CreateCommand();
            string sql = "SELECT artikelinx, wert, nvl(disp_wert, wert) AS disp_wert, sprache_inx_wert FROM art_profkrit WHERE kritinx = :kritinx";
            // Parameters bind by name, so kritinx can be added before the optional artikelinx.
            dbConn.AddParameter("kritinx", GarletixDBType.Number, request.CriterionIndex);
            // Only ItemFilter.ItemIndex is used; a filter without it returns the values of all
            // items.
            if (request.ItemFilter != null && request.ItemFilter.ItemIndex.HasValue)
            {
                sql += " AND artikelinx = :artikelinx";
                dbConn.AddParameter("artikelinx", GarletixDBType.Number, request.ItemFilter.ItemIndex.Value);
            }
            // Ordering by WERT interleaves the values of different items; equal values stay as
            // separate entries.
            DataTable table = dbConn.FillTable(sql + " ORDER BY wert");
            var response = new GetItemCriterionValuesResponse { List = new List<ItemCriterionValueData>() };
            if (table == null)
                return response;
            foreach (DataRow row in table.Rows)
            {
                string value = Converter.ParseStringN(row["WERT"]);
                response.List.Add(new ItemCriterionValueData
                {
                    ItemIndex = Converter.ParseLong(row["ARTIKELINX"]),
                    Value = value,
                    DisplayValue = Converter.ParseStringN(row["DISP_WERT"]),
                    ValueTranslations = new Translations { Default = value, List = GetTranslations(dbConn, translations, Converter.ParseLongN(row["SPRACHE_INX_WERT"])) }
                });
            }
            return response;
        }

        /// <summary>
        /// The pairs of values of criteria and their parent criterion (OBER_KRITERIUM) that items
        /// have together: for each item, its value of the criterion and its value of the parent.
        /// </summary>
        public static GetItemCriteriaRelationsResponse GetItemCriteriaRelations(GetItemCriteriaRelationsRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            DBConnect dbConn = request.DBConn;
            dbConn.CreateCommand();
            // Joins criterion k to its parent o by name, then c (values of k) and p (values of o)
            // on the same ARTIKELINX; criteria without OBER_KRITERIUM drop out. Example: an item
            // with Colour = Red, whose parent criterion Brand has X, yields (Colour, Red, Brand,
            // X). DISTINCT keeps one such row however many items share the pair.
            string sql = "SELECT DISTINCT k.kriterium, c.wert, k.ober_kriterium, p.wert AS ober_wert, k.suchkategorie FROM kritsettings k, art_profkrit c, kritsettings o, art_profkrit p WHERE k.ober_kriterium = o.kriterium AND c.kritinx = k.inx AND p.kritinx = o.inx AND p.artikelinx = c.artikelinx";
            // A blank or null ParentKey adds no condition and returns the relations below every
            // parent.
            if (!string.IsNullOrWhiteSpace(request.ParentKey))
            {
                sql += " AND k.ober_kriterium = :ober_kriterium";
                dbConn.AddParameter("ober_kriterium", GarletixDBType.Varchar, request.ParentKey);
            }
            DataTable table = dbConn.FillTable(sql);
            var response = new GetItemCriteriaRelationsResponse { List = new List<ItemCriteriaRelationData>() };
            if (table == null)
                return response;
            foreach (DataRow row in table.Rows)
            {
                response.List.Add(new ItemCriteriaRelationData
                {
                    Key = Converter.ParseString(row["KRITERIUM"]),
                    Value = Converter.ParseString(row["WERT"]),
                    ParentKey = Converter.ParseString(row["OBER_KRITERIUM"]),
                    ParentValue = Converter.ParseString(row["OBER_WERT"]),
                    SearchCategory = Converter.ParseString(row["SUCHKATEGORIE"])
                });
            }
            return response;
        }
    }
}
