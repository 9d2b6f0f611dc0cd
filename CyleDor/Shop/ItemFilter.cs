/*
 * Turns the nullable filter values into an SQL condition fragment and registers a bind parameter
 * on the passed connection for each value it uses. Each set value adds one condition, and a
 * condition is skipped when its value is null or blank. When NewImport is set and
 * ItemIndizes.HasValues() holds, the indices go into a newly created table, and the other filters
 * are ignored. The table name is kept on the instance between GetWhereCondition and CleanUp. A
 * caller should run the query on the same connection, then call CleanUp to drop the table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;
using LC.Globals;

namespace CyleDor.Shop
{
    /// <summary>
    /// Artikelfilter
    /// </summary>
    [DataContract]
    public class ItemFilter
    {
        /// <summary>
        /// Status des Artikels 
        /// </summary>
        [DataMember]
        public bool? IsEnabled { get; set; }

        /// <summary>
        /// Ist Artikel ein Web-Artikel
        /// </summary>
        [DataMember]
        public bool? IsWebItem { get; set; }

        /// <summary>
        /// Ist Artikel gesperrt 
        /// </summary>
        [DataMember]
        public bool? IsLocked { get; set; }

        /// <summary>
        /// Ist Artikel ein Temporär 
        /// </summary>
        [DataMember]
        public bool? IsTemporary { get; set; }

        /// <summary>
        /// Fehlende Daten
        /// </summary>
        [DataMember]
        public bool? IsNotComplete { get; set; }


        /// <summary>
        /// Artikelnummer
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Liste von Artikelindizes
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<long> ItemIndizes { get; set; }

        /// <summary>
        /// Letztes Änderungsdatum
        /// </summary>
        [DataMember]
        public DateTime? LastChangeDate { get; set; }

        /// <summary>
        /// Letztes Änderungsdatum bis
        /// </summary>
        [DataMember]
        public DateTime? LastChangeDateTo { get; set; }



        /// <summary>
        /// Name of the index table made by InitTempTable. A null or blank value means no table
        /// exists yet, and both GetWhereCondition and CleanUp check for that.
        /// </summary>
        string TempTableName { get; set; }
        /// <summary>
        /// When true, every scalar and date filter is skipped, so the result holds only the
        /// index-table condition.
        /// </summary>
        bool IgnoreParameters => ItemIndizes.HasValues() && NewImport;
        public bool NewImport { get; set; }


        /// <summary>
        /// Ermittelt die Where Condition aus allen verfügbaren Werten
        /// </summary>
        /// <param name="dbConn">Datenbankverbindung</param>
        /// <param name="alias">Alias-Name für die Artikeltabelle</param>
        /// <returns></returns>
        public string GetWhereCondition(ref DBConnect dbConn, string alias = null)
        {
            StringBuilder whereBuilder = new StringBuilder();

            // Normalises the alias into a column prefix: "a" becomes "a.", and "a." stays as it
            // is. A null or empty alias leaves the columns unqualified.
            if (!string.IsNullOrEmpty(alias) && !alias.EndsWith("."))
            {
                alias += ".";
            }


            if (IsEnabled != null && !IgnoreParameters)
            {
                // Every condition begins with " and ", and the first one is stripped at the end.
                // Because of this, the conditions can be appended in any order without
                // special-casing the first.
                whereBuilder.Append(" and ")
                            .Append(alias).Append("aktiv = :aktiv");

                dbConn.AddParameter("aktiv", GarletixDBType.Number, Converter.ParseIntFromBool(IsEnabled.Value));
            }

            if (IsWebItem != null && !IgnoreParameters)
            {
                whereBuilder.Append(" and ")
                            .Append(alias).Append("show_net = :show_net");

                dbConn.AddParameter("show_net", GarletixDBType.Number, Converter.ParseIntFromBool(IsWebItem.Value));
            }

            if (IsLocked != null && !IgnoreParameters)
            {
                whereBuilder.Append(" and ")
                            .Append(alias).Append("gesperrt = :gesperrt");

                dbConn.AddParameter("gesperrt", GarletixDBType.Number, Converter.ParseIntFromBool(IsLocked.Value));
            }

            if (IsTemporary != null && !IgnoreParameters)
            {
                whereBuilder.Append(" and ")
                            .Append(alias).Append("tempartikel = :tempartikel");

                dbConn.AddParameter("tempartikel", GarletixDBType.Number, Converter.ParseIntFromBool(IsTemporary.Value));
            }

            if (IsNotComplete != null && !IgnoreParameters)
            {
                // NVL makes rows whose unvollst column is null compare as 0, so they are matched
                // by whichever boolean maps to 0.
                whereBuilder.Append(" and ")
                            .Append("NVL(").Append(alias).Append("unvollst, 0) = :unvollst");

                dbConn.AddParameter("unvollst", GarletixDBType.Number, Converter.ParseIntFromBool(IsNotComplete.Value));
            }

            if (!string.IsNullOrWhiteSpace(ItemNumber) && !IgnoreParameters)
            {
                // The item number is used unchanged with LIKE. Wildcards must therefore be part of
                // the value, and without them only exact matches are found.
                whereBuilder.Append(" and ")
                            .Append(alias).Append("artikelnummer like :artikelnummer");

                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, ItemNumber);
            }

            if (ItemIndizes != null && ItemIndizes.Count > 0)
            {
                // NewImport sends the indices through a table instead of one bind parameter per
                // index. The alternative branch below writes the list inline.
                if (NewImport)
                {
                    // The table is only created on the first call. A repeated call on the same
                    // instance reuses it without inserting the indices again.
                    if (string.IsNullOrWhiteSpace(TempTableName))
                    {
                        InitTempTable(ref dbConn);
                    }

                    // Checked again before use; InitTempTable passes on any failure, so the index
                    // condition is added whenever the table was set up.
                    if (!string.IsNullOrWhiteSpace(TempTableName))
                    {
                        whereBuilder.Append(" and ")
                            .Append(alias).Append("nummer in (SELECT Artikelindex FROM ").Append(TempTableName).Append(") ");
                    }
                }
                else
                {
                    // Each index gets its own numbered parameter. For example, [5, 9] yields
                    // "nummer in (:nummer_0,:nummer_1)", with 5 and 9 bound to those names.
                    whereBuilder.Append(" and ").Append(alias).Append("nummer in (");

                    int i = 0;
                    bool first = true;

                    foreach (var itemid in ItemIndizes)
                    {
                        string param = "nummer_" + i.ToString();

                        // The flag puts a comma only between entries, never before the first one.
                        if (first)
                        {
                            first = false;
                        }
                        else
                        {
                            whereBuilder.Append(",");
                        }

                        whereBuilder.Append(":").Append(param);
                        dbConn.AddParameter(param, GarletixDBType.Number, itemid);

                        i++;
                    }

                    whereBuilder.Append(")");
                }
            }

            // Both date bounds are inclusive, and either one can be set alone to get an open-ended
            // range.
            if (LastChangeDate != null && !IgnoreParameters)
            {
                whereBuilder.Append(" and ")
                            .Append(alias).Append("md >= :md");

                dbConn.AddParameter("md", GarletixDBType.Date, LastChangeDate);
            }

            if (LastChangeDateTo != null && !IgnoreParameters)
            {
                whereBuilder.Append(" and ")
                            .Append(alias).Append("md <= :mdto");

                dbConn.AddParameter("mdto", GarletixDBType.Date, LastChangeDateTo);
            }

            // Trimming leaves a leading "and " when at least one condition was added, and the next
            // step cuts those 4 characters. For example, " and aktiv = :aktiv and md >= :md"
            // becomes "aktiv = :aktiv and md >= :md". If no filter applies, the result is an empty
            // string.
            var whereSql = whereBuilder.ToString().Trim();
            if (whereSql.StartsWith("and "))
            {
                whereSql = whereSql.Substring(4, whereSql.Length - 4);
            }

            return whereSql;
        }

        /// <summary>
        /// Creates a one-column table, inserts every index through the same connection, and records
        /// its name in TempTableName. It does nothing when ItemIndizes.HasValues() is false, which
        /// leaves the name blank.
        /// </summary>
        void InitTempTable(ref DBConnect dbConn)
        {
            if (ItemIndizes.HasValues())
            {
                // The name is "Temp" followed by the first 30 hex characters of a new GUID with
                // its hyphens removed, so each call gets its own table.
                TempTableName = "Temp" + Guid.NewGuid().ToString().Replace("-", "").Substring(0, 30);

                try
                {
                    var createTable = $@"CREATE TABLE {TempTableName}(
                                    ArtikelIndex decimal(10,0)
                                )";

                    dbConn.ExecuteCommand(createTable);

                    foreach (var itemid in ItemIndizes)
                    {
                        // One INSERT runs per index, and the same parameter name is bound again on
                        // each pass before the command executes.
                        var insertItemIndex = $"INSERT INTO {TempTableName} (artikelindex) VALUES (:artikelindex)";

                        dbConn.AddParameter("artikelindex", GarletixDBType.Number, itemid);
                        dbConn.ExecuteCommand(insertItemIndex);
                    }
                }
                catch (Exception)
                {
                    // On any failure, including after a partial insert, a table that may already
                    // exist is dropped, the name is cleared and the error is passed on.
                    CleanUp(dbConn);
                    // Clearing the name means a later CleanUp does not try to drop the table a
                    // second time.
                    TempTableName = string.Empty;
                    throw;
                }

            }
        }

        /// <summary>
        /// Bereinigt alles was aufgesetzt wurde
        /// </summary>
        public void CleanUp(DBConnect dbConn)
        {
            // Does nothing when no table was recorded. Any error from the DROP is swallowed, so
            // CleanUp never throws from here.
            if (!string.IsNullOrWhiteSpace(TempTableName))
            {
                try
                {
                    var dropTable = "DROP TABLE " + TempTableName;
                    dbConn.ExecuteCommand(dropTable);
                }
                catch (Exception)
                {

                }
            }
        }

    }
}
