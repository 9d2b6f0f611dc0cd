/*
 * Static helpers that share no state. They set a value in a table's first row, adding a typed
 * column when it is missing. They turn HTML into plain text and cut the host out of a URL. Two
 * DetermineRelationError overloads write into a caller's StringBuilder why a parent/child relation
 * between two DataSet tables would fail. Other helpers build a contact name and draw random
 * strings, where the flag overload builds a character pool and hands it to the string overload.
 * CompressDataSet and UnCompressDataSet are exact inverses, carrying a DataSet as GZipped XML with
 * its schema.
 */
using System;
using System.Text;
using System.Data;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Linq;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using WELROFEN.SmartMethods;

namespace WELROFEN.SmartMethods
{
    public class Functions
    {
        /// <summary>
        /// Each overload adds the column with its value's type only if it is missing, then writes
        /// row 0, so the table must already hold at least one row, or Rows[0] throws.
        /// </summary>
        public static void AddTableColumnAndValue(DataTable dt, string columnName, int value)
        {
            if (!dt.Columns.Contains(columnName))
            {
                dt.Columns.Add(columnName, typeof(int));
            }

            dt.Rows[0][columnName] = value;
        }

        public static void AddTableColumnAndValue(DataTable dt, string columnName, double value)
        {
            if (!dt.Columns.Contains(columnName))
            {
                dt.Columns.Add(columnName, typeof(double));
            }

            // Unlike the other overloads, the double is not stored as given but passes through
            // Converter.ParseDoubleForDataSet first.
            dt.Rows[0][columnName] = Converter.ParseDoubleForDataSet(value);
        }

        public static void AddTableColumnAndValue(DataTable dt, string columnName, bool value)
        {
            if (!dt.Columns.Contains(columnName))
            {
                dt.Columns.Add(columnName, typeof(bool));
            }

            dt.Rows[0][columnName] = value;
        }

        public static void AddTableColumnAndValue(DataTable dt, string columnName, string value)
        {
            if (!dt.Columns.Contains(columnName))
            {
                dt.Columns.Add(columnName, typeof(string));
            }

            dt.Rows[0][columnName] = value;
        }

        public static void AddTableColumnAndValue(DataTable dt, string columnName, DateTime value)
        {
            if (!dt.Columns.Contains(columnName))
            {
                dt.Columns.Add(columnName, typeof(DateTime));
            }

            dt.Rows[0][columnName] = value;
        }

        /// <summary>
        /// Returns null for null or whitespace-only input. Otherwise the steps run in this order:
        /// flatten source whitespace, drop head, script and style blocks, turn layout tags into
        /// tabs and breaks, strip all other tags, decode entities, shrink runs of breaks and tabs,
        /// and finally turn each \r into \r\n.
        /// </summary>
        public static string StripHTML(string source)
        {
            string result = null;
            if (!string.IsNullOrWhiteSpace(source))
            {
                // Source line breaks become spaces, so only tags decide where breaks appear in the
                // output. It also lets the "." in the block patterns below match content that
                // spanned several lines.
                result = source.Replace("\r", " ");
                result = result.Replace("\n", " ");
                result = result.Replace("\t", string.Empty);

                // Collapses each run of spaces to one space.
                result = Regex.Replace(result, @"( )+", " ");

                // head 
                result = Regex.Replace(result, @"<( )*head([^>])*>", "<head>", RegexOptions.IgnoreCase);
                // Start and end tags are first rewritten to the bare forms "<head>" and "</head>",
                // so the removal pattern only has to match those exact forms.
                result = Regex.Replace(result, @"(<( )*(/)( )*head( )*>)", "</head>", RegexOptions.IgnoreCase);
                // The greedy (.)* removes everything from the first <head> to the last </head>.
                result = Regex.Replace(result, @"(<head>)(.)*(</head>)", string.Empty, RegexOptions.IgnoreCase);


                // script
                result = Regex.Replace(result, @"<( )*script([^>])*>", "<script>", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, @"(<( )*(/)( )*script( )*>)", "</script>", RegexOptions.IgnoreCase);
                // The lazy (.)*? removes each script block on its own, so text between two blocks
                // survives; style blocks below work the same way.
                result = Regex.Replace(result, @"(<script>)(.)*?(</script>)", string.Empty, RegexOptions.IgnoreCase);

                // style
                result = Regex.Replace(result, @"<( )*style([^>])*>", "<style>", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, @"(<( )*(/)( )*style( )*>)", "</style>", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, @"(<style>)(.)*?(</style>)", string.Empty, RegexOptions.IgnoreCase);

                // insert tabs in bot of <td>-tags
                result = Regex.Replace(result, @"<( )*td([^>])*>", "\t", RegexOptions.IgnoreCase);

                // insert newlines in place of <br>-tags
                result = Regex.Replace(result, @"<( )*br( )*>", "\r", RegexOptions.IgnoreCase);

                // insert newlines in place of <br />-tags
                result = Regex.Replace(result, @"<( )*br( )* />", "\r", RegexOptions.IgnoreCase);

                // insert newlines in place of <li>-tags
                result = Regex.Replace(result, @"<( )*li( )*>", "\r", RegexOptions.IgnoreCase);

                // insert doublenewlines in place of <div>-tags
                result = Regex.Replace(result, @"<( )*div([^>])*>", "\r\r", RegexOptions.IgnoreCase);

                // insert doublenewlines in place of <tr>-tags
                result = Regex.Replace(result, @"<( )*tr([^>])*>", "\r\r", RegexOptions.IgnoreCase);

                // insert doublenewlines in place of <p>-tags
                result = Regex.Replace(result, @"<( )*p([^>])*>", "\r\r", RegexOptions.IgnoreCase);

                // remove remaining tags like <a>, links, images,
                // comments etc - anything thats enclosed inside < >
                result = Regex.Replace(result, @"<[^>]*>", string.Empty, RegexOptions.IgnoreCase);

                // replace special characters:

                // space
                result = Regex.Replace(result, @" ", " ", RegexOptions.IgnoreCase);

                // bullet
                result = Regex.Replace(result, @"&bull;", " * ", RegexOptions.IgnoreCase);

                // left single quote &lsaquo;
                result = Regex.Replace(result, @"&lsaquo;", "<", RegexOptions.IgnoreCase);

                // right single quote &rsaquo;
                result = Regex.Replace(result, @"&rsaquo;", ">", RegexOptions.IgnoreCase);

                // trade mark
                result = Regex.Replace(result, @"&trade;", "(tm)", RegexOptions.IgnoreCase);

                // forward slash
                result = Regex.Replace(result, @"&frasl;", "/", RegexOptions.IgnoreCase);

                // less than 
                result = Regex.Replace(result, @"&lt;", "<", RegexOptions.IgnoreCase);

                // greater than
                result = Regex.Replace(result, @"&gt;", ">", RegexOptions.IgnoreCase);

                // copyright
                result = Regex.Replace(result, @"&copy;", "(c)", RegexOptions.IgnoreCase);

                // registered trade mark
                result = Regex.Replace(result, @"&reg;", "(r)", RegexOptions.IgnoreCase);


                // These run without IgnoreCase because the upper and lower case entity names stand
                // for different letters.
                result = Regex.Replace(result, @"&Auml;", "Ä");
                result = Regex.Replace(result, @"&auml;", "ä");
                result = Regex.Replace(result, @"&Ouml;", "Ö");
                result = Regex.Replace(result, @"&ouml;", "ö");
                result = Regex.Replace(result, @"&Uuml;", "Ü");
                result = Regex.Replace(result, @"&uuml;", "ü");
                result = Regex.Replace(result, @"&szlig;", "ß");


                // remove all others
                result = Regex.Replace(result, @"&(.{2,6});", string.Empty, RegexOptions.IgnoreCase);

                // make line breaking consistent
                result = result.Replace("\n", "\r");

                // Remove extra line breaks and tabs:
                // replace over 2 breaks with 2 and over 4 tabs with 4.
                // Prepare first to remove any whitespaces inbetween
                // the escaped characters and remove redundant tabs inbetween linebreaks
                result = Regex.Replace(result, @"(\r)( )+(\r)", "\r\r", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, @"(\t)( )+(\t)", "\t\t", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, @"(\t)( )+(\r)", "\t\r", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, @"(\r)( )+(\t)", "\r\t", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, @"(\r)(\t)+(\r)", "\r\r", RegexOptions.IgnoreCase);
                // A run of tabs right after a break is reduced to a single tab.
                result = Regex.Replace(result, @"(\r)(\t)+", "\r\t", RegexOptions.IgnoreCase);

                // Initial replacement target string for linebreaks
                string breaks = "\r\r\r";
                // Initial replacement target string for tabs
                string tabs = "\t\t\t\t\t";
                // Each pass replaces the current target with two breaks, or four tabs, and then
                // widens the target by one character. With five \r: pass 1 turns "\r\r\r"+"\r\r"
                // into four \r, and pass 2 turns "\r\r\r\r" into two. The loop bound is re-read
                // from the shrinking result on each pass.
                for (int index = 0; index < result.Length; index++)
                {
                    result = result.Replace(breaks, "\r\r");
                    result = result.Replace(tabs, "\t\t\t\t");
                    breaks = breaks + "\r";
                    tabs = tabs + "\t";
                }

                // Remove trailing spaces and line breaks
                result = result.Trim(new Char[] { ' ' });
                // Spaces are trimmed first and then breaks, so a tab at either end stays.
                result = result.Trim(new Char[] { '\r' });

                // Windows likes linebreaks "\r\n", keeps UNIX/OSX ones as they are
                result = result.Replace("\r", "\r\n");
            }

            return result;
        }
        /// <summary>
        /// Returns the host without the scheme.
        /// </summary>
        public static string ExtractHostFromUrl(string source)
        {
            return ExtractHostFromUrl(source, false);
        }
        public static string ExtractHostFromUrl(string source, bool withProtocol)
        {
            string result = "";

            var idxStart = source.IndexOf("//") + 2;
            if (idxStart >= 2 && source.Length > idxStart)
            {
                var idxEnd = source.IndexOf("/", idxStart);
                if (idxEnd < 0)
                {
                    // Without a further slash, the host runs to the end of the string.
                    idxEnd = source.Length;
                }
                if (idxEnd >= 0)
                {
                    var len = idxEnd - idxStart;
                    result = source.Substring(idxStart, len);
                    if (withProtocol)
                    {
                        result = source.Substring(0, idxStart) + result;
                    }
                }
            }
            return result;
        }
        #region Determine Relation Errors
        /// <summary>
        /// Pairs a column of the primary table with the matching column of the foreign table; a
        /// list of these describes a key made of several columns.
        /// </summary>
        public class DetermineRelation
        {
            public string PrimaryColumn { get; set; }
            public string ForeignColumn { get; set; }
        }

        /// <summary>
        /// Single-column check that only appends text to sb, and does nothing for a null ds.
        /// Missing tables stop the check before columns are looked at. Missing columns stop it
        /// before values are compared. Values are compared as ToString() results, so a DBNull
        /// foreign value counts as "" and is reported unless some primary value is also empty.
        /// </summary>
        public static void DetermineRelationError(DataSet ds, string primaryTable, string primaryColumn, string foreignTable, string foreignColumn, StringBuilder sb)
        {

            if (ds != null)
            {
                sb.AppendLine("Analyze primary key [ " + primaryTable + "." + primaryColumn + " ] and foreign key [ " + foreignTable + "." + foreignColumn + " ]...");

                bool canceled = false;

                if (!ds.Tables.Contains(primaryTable))
                {
                    sb.AppendLine("DataSet contains no primary table \"" + primaryTable + "\"");
                    canceled = true;
                }
                if (!ds.Tables.Contains(foreignTable))
                {
                    sb.AppendLine("DataSet contains no foreign table \"" + foreignTable + "\"");
                    canceled = true;
                }

                if (!canceled)
                {
                    if (!ds.Tables[primaryTable].Columns.Contains(primaryColumn))
                    {
                        sb.AppendLine("Primary column \"" + primaryColumn + "\" not exists in primary table \"" + primaryTable + "\"");
                        canceled = true;
                    }

                    if (!ds.Tables[foreignTable].Columns.Contains(foreignColumn))
                    {
                        sb.AppendLine("Foreign column \"" + foreignColumn + "\" not exists in primary table \"" + foreignTable + "\"");
                        canceled = true;
                    }
                }


                if (!canceled)
                {

                    // items is a deferred query, so each Contains call below walks the primary
                    // rows again.
                    var items = ds.Tables[primaryTable].AsEnumerable().Select(row => row[primaryColumn].ToString()).Distinct();

                    foreach (var foreign in ds.Tables[foreignTable].AsEnumerable().Select(row => row[foreignColumn].ToString()).Distinct())
                    {
                        if (!items.Contains(foreign))
                        {
                            sb.AppendLine("--- value \"" + foreign + "\" not in primary table " + primaryTable + "." + primaryColumn);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Composite-key check writing into sb: a header listing both keys joined with " + ", then
        /// table and column checks. Every missing column is listed, not only the first. Last come
        /// duplicate primary keys and foreign keys with no match. A null ds appends nothing.
        /// </summary>
        public static void DetermineRelationError(DataSet ds, string primaryTable, string foreignTable, List<DetermineRelation> columns, StringBuilder sb)
        {

            if (ds != null)
            {
                sb.AppendLine("#ERR2017051703: Error at adding data relation!");
                sb.Append("primary key = ");

                bool first = true;
                foreach (DetermineRelation column in columns)
                {
                    if (!first)
                    {
                        sb.Append(" + ");
                    }
                    first = false;
                    sb.Append(primaryTable + "." + column.PrimaryColumn);
                }
                sb.AppendLine();

                sb.Append("foreign key = ");
                first = true;
                foreach (DetermineRelation column in columns)
                {
                    if (!first)
                    {
                        sb.Append(" + ");
                    }
                    first = false;
                    sb.Append(foreignTable + "." + column.ForeignColumn);
                }
                sb.AppendLine();
                sb.AppendLine();


                sb.AppendLine("Analyze dataset");

                bool canceled = false;

                if (!ds.Tables.Contains(primaryTable))
                {
                    sb.AppendLine("DataSet contains no primary table \"" + primaryTable + "\"");
                    canceled = true;
                }

                if (!ds.Tables.Contains(foreignTable))
                {
                    sb.AppendLine("DataSet contains no foreign table \"" + foreignTable + "\"");
                    canceled = true;
                }


                // This only runs when both tables exist, because indexing a missing table would
                // fail.
                if (!canceled)
                {
                    foreach (DetermineRelation column in columns)
                    {
                        if (!ds.Tables[primaryTable].Columns.Contains(column.PrimaryColumn))
                        {
                            sb.AppendLine("Primary column \"" + column.PrimaryColumn + "\" not exists in primary table \"" + primaryTable + "\"");
                            canceled = true;
                        }

                        if (!ds.Tables[foreignTable].Columns.Contains(column.ForeignColumn))
                        {
                            sb.AppendLine("Foreign column \"" + column.ForeignColumn + "\" not exists in primary table \"" + foreignTable + "\"");
                            canceled = true;
                        }
                    }
                }

                if (!canceled)
                {

                    List<string> dataOnPrimaryTable = new List<string>();
                    bool errorsDetermined = false;

                    sb.AppendLine("Generate primary hashtable");
                    foreach (DataRow row in ds.Tables[primaryTable].Rows)
                    {
                        string value = "";
                        foreach (DetermineRelation column in columns)
                        {
                            // A row's key is each trimmed value followed by "|": values "A1 " and
                            // 7 give "A1|7|". Because of the trim, "A1" and "A1 " count as the
                            // same key.
                            var rowcol = row[column.PrimaryColumn].ToString().Trim();
                            value += rowcol;
                            value += "|";
                        }

                        // Every repeat of a key after its first occurrence is reported once; the
                        // first occurrence stays in the list that foreign keys are matched
                        // against.
                        if (dataOnPrimaryTable.Contains(value))
                        {
                            sb.Append("--- following primary value is multiple available: ");
                            first = true;
                            foreach (DetermineRelation column in columns)
                            {
                                if (!first)
                                {
                                    sb.Append(" | ");
                                }
                                first = false;
                                sb.Append(column.PrimaryColumn + ":" + row[column.PrimaryColumn].ToString());
                            }
                            sb.AppendLine();
                            errorsDetermined = true;
                        }
                        else
                        {
                            dataOnPrimaryTable.Add(value);
                        }

                    }

                    var hsForeignValues = new List<string>();
                    sb.AppendLine("Analyze foreign values to primary values");
                    foreach (DataRow row in ds.Tables[foreignTable].Rows)
                    {
                        string value = "";
                        foreach (DetermineRelation column in columns)
                        {
                            var rowcol = row[column.ForeignColumn].ToString().Trim();
                            value += rowcol;
                            value += "|";
                        }

                        // Foreign rows are not made distinct, so a key that has no match is
                        // reported once for every row that carries it.
                        if (!dataOnPrimaryTable.Contains(value))
                        {

                            sb.Append("--- following foreign value is not in primary table: ");
                            first = true;
                            foreach (DetermineRelation column in columns)
                            {
                                if (!first)
                                {
                                    sb.Append(" | ");
                                }
                                first = false;
                                sb.Append(column.ForeignColumn + ":" + row[column.ForeignColumn].ToString());
                            }
                            sb.AppendLine();
                            errorsDetermined = true;
                        }

                        if (!hsForeignValues.Contains(value))
                        {
                            hsForeignValues.Add(value);
                        }
                    }

                    // The all-clear line appears only when there are no duplicates and no keys
                    // without a match.
                    if (errorsDetermined == false)
                    {
                        sb.AppendLine("Could not determine any relation errors!");
                    }
                }



            }
        }

        /// <summary>
        /// Builds "Last First, Degree" and skips each null or empty part. With last "L", first "F"
        /// and degree "D" it returns "L F, D"; with only first and degree it returns "F, D"; with
        /// all three empty it returns "". Whitespace-only parts are not skipped.
        /// </summary>
        public static string GetPersonInChargeCRMName(string firstname, string lastname, string academicDegree)
        {
            string name = string.Empty;
            if (!string.IsNullOrEmpty(lastname))
            {
                name = lastname;
            }
            if (!string.IsNullOrEmpty(firstname))
            {
                if (string.IsNullOrEmpty(name))
                {
                    name = firstname;
                }
                else
                {
                    name = string.Format("{0} {1}", name, firstname);
                }
            }
            if (!string.IsNullOrEmpty(academicDegree))
            {
                if (string.IsNullOrEmpty(name))
                {
                    name = academicDegree;
                }
                else
                {
                    name = string.Format("{0}, {1}", name, academicDegree);
                }
            }
            return name;
        }
        #endregion
        #region Generate Random String
        /// <summary>
        /// Flags that can be combined with |. None adds no characters, so GetRandomString then
        /// throws ArgumentException for an empty pool.
        /// </summary>
        [Flags]
        public enum RandomNumberOptions
        {
            None = 0,
            Digits = 1,
            LowerCase = 2,
            UpperCase = 4,
            SpecialCharacters = 8,
            Hexadecimal = 16
        }

        /// <summary>
        /// Generates a random string with the given length
        /// </summary>
        /// <param name="length">Length of the string</param>
        /// <param name="options">Character groups to use</param>
        /// <returns>Random string</returns>
        public static string GetRandomString(int length, RandomNumberOptions options)
        {
            var characters = string.Empty;

            if (options.HasFlag(RandomNumberOptions.Digits))
            {
                characters += "1234567890";
            }

            if (options.HasFlag(RandomNumberOptions.LowerCase))
            {
                characters += "abcdefghijklmnopqrstuvwxyz";
            }

            if (options.HasFlag(RandomNumberOptions.UpperCase))
            {
                characters += "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            }

            if (options.HasFlag(RandomNumberOptions.SpecialCharacters))
            {
                characters += "!\"§$%&/()=?#+*~-_.:,;@€";
            }

            if (options.HasFlag(RandomNumberOptions.Hexadecimal))
            {
                // These characters add to what Digits and UpperCase already put in the pool, and
                // repeats weigh more. With Digits|Hexadecimal the pool holds 26 characters, each
                // digit twice, so a digit is drawn with 2/26 chance and A to F with 1/26.
                characters += "ABCDEF0123456789";
            }

            return GetRandomString(length, characters);
        }

        /// <summary>
        /// Generates a random string with the given length and character list
        /// </summary>
        /// <param name="length">Length of the string</param>
        /// <param name="characters">Characters to pick from</param>
        /// <returns>Random string</returns>
        public static string GetRandomString(int length, string characters)
        {
            // Each character costs four bytes from the cryptographic random generator, read as a
            // uint and reduced modulo the pool length.
            string result = null;

            if (length <= 0)
            {
                throw new ArgumentException("Length cannot be less or equal zero", nameof(length));
            }

            if (string.IsNullOrEmpty(characters))
            {
                throw new ArgumentException("Characters cannot be null or empty", nameof(characters));
            }

            var builder = new StringBuilder();


            using (var rng = new RNGCryptoServiceProvider())
            {
                var data = new byte[sizeof(uint)];

                // Post-decrement makes the loop run exactly length times.
                while (length-- > 0)
                {
                    rng.GetBytes(data);
                    var value = BitConverter.ToUInt32(data, 0);
                    // Example: with the pool "1234567890", the value 4,000,000,007 gives index 7,
                    // so '8' is appended.
                    builder.Append(characters[(int)(value % characters.Length)]);
                }

                result = builder.ToString();
            }

            return result;
        }
        #endregion
        #region Compress DataSet
        /// <summary>
        /// Compresses a DataSet (its XML together with the schema) with GZip, so that it can travel
        /// as a byte array; <see cref="UnCompressDataSet"/> turns it back into a DataSet.
        /// </summary>
        public static byte[] CompressDataSet(DataSet ds)
        {
            // A null DataSet throws ArgumentNullException before any stream is created.
            _ = ds ?? throw new ArgumentNullException(nameof(ds));

            using (var memoryStream = new System.IO.MemoryStream())
            {
                using (var gZipStream = new System.IO.Compression.GZipStream(memoryStream, System.IO.Compression.CompressionMode.Compress))
                {
                    // WriteSchema puts the schema into the XML, so column types and table
                    // structure survive the round trip instead of being inferred when the data is
                    // read.
                    ds.WriteXml(gZipStream, XmlWriteMode.WriteSchema);
                }

                // The GZip stream has already been disposed here, which flushes its last block
                // into memoryStream. ToArray still works on the closed MemoryStream, so reading it
                // inside the inner using would return incomplete data.
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Turns a byte array made by <see cref="CompressDataSet"/> back into a DataSet.
        /// </summary>
        public static DataSet UnCompressDataSet(byte[] compressedDataSet)
        {
            _ = compressedDataSet ?? throw new ArgumentNullException(nameof(compressedDataSet));

            var ds = new DataSet();

            using (var memoryStream = new System.IO.MemoryStream(compressedDataSet))
            using (var gZipStream = new System.IO.Compression.GZipStream(memoryStream, System.IO.Compression.CompressionMode.Decompress))
            {
                // ReadSchema rebuilds the tables from the embedded schema. Input that is not GZip
                // data makes the read throw.
                ds.ReadXml(gZipStream, XmlReadMode.ReadSchema);
            }

            return ds;
        }
        #endregion
    }
}
