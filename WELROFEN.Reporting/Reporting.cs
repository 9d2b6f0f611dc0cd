/*
 * Builds one HTML debugging report for a calculation run and writes it straight to a file through
 * a single StreamWriter. A caller opens the file with CreateReport, writes sections as Start, row
 * and End calls, and finishes with CloseReport. Every method shares the stream and the row-colour
 * field. Start methods reset the colour and most also write a header row; each row writer flips
 * the colour after its row; End methods close the tags in the reverse of their opening order.
 * Collapsible sections depend on the toggle script written into the page and on ids that are
 * unique within the report. Numbers are formatted in the current culture, while dates use literal
 * dot separators.
 */
using System;
using System.Collections.Generic;
using LC.Globals;
using System.IO;
using System.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.Reporting
{
    /// <summary>
    /// Writes one HTML trace report through a single stream. Call CreateReport first and
    /// CloseReport last; every other method writes to the stream opened by CreateReport and throws
    /// NullReferenceException if it was never called. Each Start method opens a paragraph, a div
    /// and a table, and its matching End method must be called to close them in reverse order.
    /// </summary>
    public class Reporting
    {
        /// <summary>
        /// The only output target for the whole report. It stays null until CreateReport assigns
        /// it. CloseReport closes the stream but leaves the reference in place, so calls made after
        /// closing still reach a closed writer.
        /// </summary>
        private StreamWriter sw;
        /// <summary>
        /// Background colour of the next table row. Every row writer toggles it between "#FFFFC0"
        /// and "#E0E0E0" after writing, and every Start/Caption method resets it to "#FFFFC0", so
        /// each table begins with the yellow shade. The toggle compares against the exact string,
        /// so any other value makes the next row "#FFFFC0".
        /// </summary>
        private string color = "";

        /// <summary>
        /// Selects the column layout in AssemblyOrderDetailsStart and AssemblyOrderDetail. Only
        /// OpenAssemblyOrderHeader changes the output there; the other values give the same
        /// columns.
        /// </summary>
        public enum OrderTypeEnum
        {
            Order,
            PurchaseOrder,
            OpenAssemblyOrderHeader,
            /// <summary>
            /// The assembly-order writers compare only against OpenAssemblyOrderHeader, so this
            /// member behaves like Order and PurchaseOrder there: the stock number and transfer
            /// columns are filled.
            /// </summary>
            OpenAssemblyOrderPosition
        };

        /// <summary>
        /// Creates or overwrites the file and writes the document head, the toggle script and the
        /// title block. The stream stays open until CloseReport, so the file is locked and may be
        /// incomplete on disk until then.
        /// </summary>
        public void CreateReport(string fileName, string title, StopClock stopClock)
        {
            // StreamWriter without an encoding argument writes UTF-8, which matters because
            // several captions and headers contain umlauts.
            this.sw = new StreamWriter(fileName);
            // The XHTML 1.0 Transitional doctype keeps browsers in standards mode and still allows
            // the presentational attributes used throughout the report, such as frame, bgcolor and
            // the font element, which the strict variant excludes.
            sw.WriteLine("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
            // The XHTML namespace on the root element matters only if the file is parsed as XML;
            // HTML parsers ignore it.
            sw.WriteLine("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
            sw.WriteLine("<head>");
            // The title is HTML-encoded here and again in upper case below, so angle brackets or
            // ampersands in it are shown as text rather than parsed as markup.
            sw.WriteLine("<title>GARLETIX-LC " + HttpUtility.HtmlEncode(title) + " Debugging</title>");
            // The stylesheet and every image used later (the logo, Checked.png, Unchecked.png,
            // Table.png and Parameter.png) are referenced by relative path. They must sit in the
            // same folder as the report file, or the page shows broken images and unstyled
            // classes.
            sw.WriteLine("<link href=\"debug.css\" type=\"text/css\" rel=\"stylesheet\" />");
            sw.WriteLine("</head>");
            // The toggle script flips a div between "block" and "none". A div that starts with any
            // other display value, as the import sections with "display:yes" do, is set to "block"
            // on the first click, so the first click shows it and the second hides it.
            sw.WriteLine("<script type=\"text/javascript\">");
            // toggle is a global function, so every collapsible section link in the body can call
            // it by name, passing the id of its own div.
            sw.WriteLine("function toggle(showHideDiv) {");
            // For an id that matches no element, getElementById returns null. Reading style on it
            // then throws in the browser, and the click has no visible effect.
            sw.WriteLine("var ele = document.getElementById(showHideDiv);");
            sw.WriteLine("if(ele.style.display == \"block\") {");
            sw.WriteLine("ele.style.display = \"none\";");
            sw.WriteLine("}");
            sw.WriteLine("else {");
            sw.WriteLine("ele.style.display = \"block\";");
            sw.WriteLine("}");
            sw.WriteLine("} ");
            sw.WriteLine("</script>");
            // HTML parsers place a script found between the closing head and the body into the
            // head. toggle is therefore defined before any section link exists.
            sw.WriteLine("<body>");
            // Header block: the logo floats left, and the upper-cased title and the optional
            // timing line sit beside it, using the style classes from debug.css.
            sw.WriteLine("<div class=\"style2\">");
            sw.WriteLine("<img alt=\"\" src=\"garletix_logo.png\" style=\"height: 90px; width: 200px; float: left;\" />");
            // title must not be null. ToUpper throws NullReferenceException here, after the head
            // has already been written, which leaves a file that ends partway through the header.
            // Upper-casing uses the current culture, so results can differ by culture for letters
            // such as i.
            sw.WriteLine("<span class=\"style1\">" + HttpUtility.HtmlEncode(title.ToUpper()) + " - REPORT" + "<br />");
            sw.WriteLine("</span></strong>");
            // The timing line below formats its times as HH.mm.ss with literal dots and a 24-hour
            // clock. For example, 14:05:09 is written as 14.05.09 under every culture.
            sw.WriteLine("<br style=\"font-size: x-small\" />");
            // A null stopClock leaves out the timing line; otherwise the duration is shown in
            // seconds with three decimals and thousands grouping, e.g. 1234.5 s becomes
            // "1,234.500" under an invariant-style culture or "1.234,500" under German culture.
            if (stopClock != null)
                sw.WriteLine("<span class=\"style4\">Start: " + stopClock.StartTime.ToString("HH.mm.ss") + " Ende: " + stopClock.StopTime.ToString("HH.mm.ss") + " Dauer: " + stopClock.GetDuration().TotalSeconds.ToString("#,##0.000") + " Sekunden" + "</span>");
            // Closes the header block opened with class style2. The horizontal rule after it
            // separates the header from the first section.
            sw.WriteLine("</div>");
            sw.WriteLine("<hr style=\"height: 2px\" />");
        }

        /// <summary>
        /// Opens a two-value table with a third, narrow column for the source icon written by the
        /// readFromTable overloads. With withCollapse the table sits in a hidden div whose id is
        /// "content" + id, so id must be unique within the report or the toggle link opens the
        /// first matching section only. Close with SectionEnd.
        /// </summary>
        public void CreateReportingCaption(string id, bool withCollapse, string caption)
        {
            // Every new section starts on the first shade, however many rows the previous table
            // had. Stripes therefore never depend on what was written earlier.
            color = "#FFFFC0";
            // The paragraph, div and table opened here stay open. SectionEnd closes all three, or
            // TableEnd followed by CaptionEnd closes them in two steps.
            sw.WriteLine("<p class=\"style4\">");
            // withCollapse chooses between a hidden section behind a clickable caption and a
            // visible section under a plain bold caption.
            if (withCollapse)
            {
                // The id is written unencoded into both the JavaScript call and the element id, so
                // it must not contain quotes or spaces.
                sw.WriteLine("<a href=\"javascript:toggle('content" + id + "');\"><strong>" + HttpUtility.HtmlEncode(caption) + "</strong></a>");
                // display:none makes the section start collapsed. The first click on the caption
                // link finds display set to "none", so toggle switches it to "block".
                sw.WriteLine("<div id=\"content" + id + "\" name=\"content" + id + "\" style=\"overflow:hidden;display:none\">");
            }
            else
            {
                // Without collapse an empty or null caption writes no heading, only the plain div.
                if (!string.IsNullOrEmpty(caption))
                    sw.WriteLine("<strong>" + HttpUtility.HtmlEncode(caption) + ":</strong>");
                // This plain div has no id, so the section cannot be toggled. The div is still
                // written so that the closing div tag of SectionEnd has a partner in both
                // branches.
                sw.WriteLine("<div>");
            }
            // The table start tag spans two WriteLine calls: this line ends after the style
            // attribute without a closing bracket, and the next line completes the same tag.
            sw.WriteLine("<table style=\"width:70%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");
            // The three widths add up to 100 percent: a wide label column, a value column, and a
            // narrow column for the source icon that rows write when given columnCount 3.
            sw.WriteLine("<col width=\"65%\">");
            sw.WriteLine("<col width=\"31%\">");
            sw.WriteLine("<col width=\"4%\">");
        }

        /// <summary>
        /// Writes a bold caption paragraph with a trailing colon and opens no table, so no End call
        /// is needed.
        /// </summary>
        public void CreateReportingCaption(string caption)
        {
            // Uses the same paragraph class as the section captions so headings look alike. A null
            // caption encodes to nothing, so only the colon appears inside the bold tag.
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<strong>" + HttpUtility.HtmlEncode(caption) + ":</strong>");
            sw.WriteLine("</p>");
        }

        /// <summary>
        /// Writes a bold label/value row with an empty third cell to match the three-column layout
        /// of CreateReportingCaption. A null or empty fontColor keeps the default colour; otherwise
        /// the colour string is written unencoded into the font tag.
        /// </summary>
        public void CreateReportingTableRow(string textLeft, string textRight, string fontColor = null)
        {
            // Unlike the object overload, the label cell has no style5 class and both texts are
            // bold. The row still has three cells, so it fits a CreateReportingCaption table.
            sw.WriteLine("<tr>");
            // IsNullOrEmpty is called as an extension on a possibly null string, so it must be a
            // static extension method that accepts null.
            if (fontColor.IsNullOrEmpty())
            {
                // Every cell of the row reads the colour field before the flip at the end of the
                // method, so the whole row shares one shade.
                sw.WriteLine("<td bgcolor=\"" + color + "\"><strong>" + HttpUtility.HtmlEncode(textLeft) + "</strong></td>");
                sw.WriteLine("<td bgcolor=\"" + color + "\"><strong>" + HttpUtility.HtmlEncode(textRight) + "</strong></td>");
            }
            else
            {
                // For example, fontColor "red" wraps each text in a font element with color "red".
                // The background stripe is the same as for uncoloured rows.
                sw.WriteLine("<td bgcolor=\"" + color + "\"><strong><font color=\"" + fontColor + "\">" + HttpUtility.HtmlEncode(textLeft) + "</font></strong></td>");
                sw.WriteLine("<td bgcolor=\"" + color + "\"><strong><font color=\"" + fontColor + "\">" + HttpUtility.HtmlEncode(textRight) + "</font></strong></td>");
            }
            // The third cell always stays empty in this overload. Only the overloads that take
            // columnCount and readFromTable put a source icon there.
            sw.WriteLine("<td bgcolor=\"" + color + "\"></td>");
            sw.WriteLine("</tr>");
            // After CreateReportingCaption the first row is "#FFFFC0", the second "#E0E0E0" and
            // the third "#FFFFC0" again. A row written before any Start method uses the initial
            // empty value, which gives an empty bgcolor, and the flip then sets "#FFFFC0".
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Writes one labelled value row, choosing the rendering from the runtime type of obj: bool
        /// as a checkbox image, double with NaN as "NULL", lists joined with ", " and empty lists
        /// as "NULL", DateTime as day.month.year, and anything else through ToString. A null obj
        /// matches no type check and gives an empty cell.
        /// </summary>
        public void CreateReportingTableRow(string description, object obj, int columnCount, int readFromTable)
        {
            // found records whether one of the typed branches has already written the value cell.
            // The fallback at the end uses it to write a cell only when none did.
            bool found = false;
            sw.WriteLine("<tr>");
            // The description is encoded, so a label containing < or & shows as text. style5 marks
            // the label column for the stylesheet.
            sw.WriteLine("<td class=\"style5\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(description) + "</td>");
            // The checks are separate ifs rather than an else-if chain. A value has only one
            // runtime type, and none of the tested types derives from another, so at most one
            // branch matches.
            if (obj is bool)
            {
                // obj is already known to be bool here, so the parser only unboxes it.
                if (Converter.ParseBool(obj))
                    sw.WriteLine("<td bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
                else
                    sw.WriteLine("<td bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
                found = true;
            }
            // Only a boxed double matches here. A float or a decimal falls through to the encoded
            // ToString fallback, and a boxed int goes to the int branch.
            if (obj is double)
            {
                // ToString without a format uses the general format of the current culture with no
                // grouping, so 1234.5 appears as "1234.5" or, under German culture, "1234,5".
                double value = Converter.ParseDouble(obj);
                // NaN marks a missing numeric value in this report; it is shown as the literal
                // "NULL".
                if (!double.IsNaN(value))
                    sw.WriteLine("<td bgcolor=\"" + color + "\">" + value.ToString() + "</td>");
                else
                    sw.WriteLine("<td bgcolor=\"" + color + "\">NULL</td>");
                found = true;
            }
            // Only a List<double> or a subclass of it matches. Arrays and other sequences of
            // doubles reach the fallback, whose ToString prints the type name, e.g.
            // "System.Double[]".
            if (obj is List<double>)
            {
                List<double> list = (List<double>)obj;
                // Empty lists are caught first because the trailing-separator removal below would
                // fail on an empty result string.
                if (list.Count > 0)
                {
                    // Items are formatted in the current culture, so under German culture the
                    // value 1.5 is written as "1,5" before the ", " separator is added.
                    string result = "";
                    foreach (double item in list)
                        result += item.ToString() + ", ";
                    // Cuts the final ", " added by the loop; e.g. values 1.5 and 2 build "1.5, 2,
                    // " and end up as "1.5, 2".
                    result = result.Substring(0, result.Length - 2);
                    // The joined numbers go out unencoded. Formatted doubles consist of digits,
                    // signs, separators and words such as NaN, none of which are markup
                    // characters.
                    sw.WriteLine("<td bgcolor=\"" + color + "\">" + result + "</td>");
                }
                else
                    sw.WriteLine("<td bgcolor=\"" + color + "\">NULL</td>");
                found = true;
            }
            // Strings are HTML-encoded, so a value such as "a<b" appears as text. An empty string
            // gives an empty cell, not "NULL".
            if (obj is string)
            {
                string value = obj.ToString();
                sw.WriteLine("<td bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(value) + "</td>");
                found = true;
            }
            // An empty list prints "NULL" like the double list. A list holding one empty string is
            // not empty: it builds ", " and, after the cut, leaves an empty cell.
            if (obj is List<string>)
            {
                List<string> list = (List<string>)obj;
                if (list.Count > 0)
                {
                    // Null items concatenate as empty text. For example, a null followed by "x"
                    // builds ", x, " and is cut to ", x".
                    string result = "";
                    foreach (string item in list)
                        result += item + ", ";
                    // The same trailing-separator cut as for the double list: "A, B, " becomes "A,
                    // B".
                    result = result.Substring(0, result.Length - 2);
                    // List items are written unencoded, unlike the single-string branch above.
                    sw.WriteLine("<td bgcolor=\"" + color + "\">" + result + "</td>");
                }
                else
                    sw.WriteLine("<td bgcolor=\"" + color + "\">NULL</td>");
                found = true;
            }
            // A boxed int prints in the current culture with no grouping, e.g. 12000 as "12000".
            // long, short and other integer types do not match; they reach the encoded fallback
            // and print the same way.
            if (obj is int)
            {
                string value = obj.ToString();
                sw.WriteLine("<td bgcolor=\"" + color + "\">" + value + "</td>");
                found = true;
            }
            // Only the date is shown and the time of day is dropped. The dots in the pattern are
            // literal, so every culture shows dots between day, month and four-digit year.
            if (obj is DateTime)
            {
                DateTime datTemp = Converter.ParseDateTime(obj);
                sw.WriteLine("<td bgcolor=\"" + color + "\">" + datTemp.ToString("dd.MM.yyyy") + "</td>");
                found = true;
            }
            // Only values that matched none of the type checks above reach this fallback, so each
            // value is written into exactly one cell.
            if (!found)
            {
                // A null obj reaches this point with s still empty and gives an empty cell. Any
                // other unmatched type shows its ToString text, encoded.
                string s = "";
                if (obj != null)
                    s = obj.ToString();
                sw.WriteLine("<td bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(s) + "</td>");
            }
            // Writes the icon column only when the caller's table has three columns. readFromTable
            // -999 leaves the cell blank, 0 or more shows the table icon, and any other negative
            // value shows the parameter icon.
            if (columnCount == 3)
            {
                if (readFromTable == -999)
                    sw.WriteLine("<td bgcolor=\"" + color + "\"></td>");
                else if (readFromTable >= 0)
                    sw.WriteLine("<td bgcolor=\"" + color + "\"><img alt=\"\" src=\"Table.png\" /></td>");
                else
                    sw.WriteLine("<td bgcolor=\"" + color + "\"><img alt=\"\" src=\"Parameter.png\" /></td>");
            }
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Same row layout as the object overload, but the double is always rounded to two
        /// decimals, e.g. 3.14159 becomes "3.14" and 0.005 may become "0.01"; NaN is shown as
        /// "NULL".
        /// </summary>
        public void CreateReportingTableRowDouble2(string description, double value, int columnCount, int readFromTable)
        {
            // Unlike the object overload, this method takes a plain double and passes it through
            // Converter.ParseDecimalNvl before formatting. Only the label is encoded.
            sw.WriteLine("<tr>");
            sw.WriteLine("<td class=\"style5\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(description) + "</td>");
            // The NaN check runs first, so Converter.ParseDecimalNvl never receives NaN here.
            // Infinities are not NaN and are passed on to it.
            if (!double.IsNaN(value))
                sw.WriteLine("<td bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(value).ToString("#0.00") + "</td>");
            else
                sw.WriteLine("<td bgcolor=\"" + color + "\">" + "NULL" + "</td>");
            // With a columnCount other than 3 only two cells are written. That fits a two-column
            // table, but inside a CreateReportingCaption table the icon column stays without a
            // cell.
            if (columnCount == 3)
            {
                if (readFromTable == -999)
                    sw.WriteLine("<td bgcolor=\"" + color + "\"></td>");
                else if (readFromTable >= 0)
                    sw.WriteLine("<td bgcolor=\"" + color + "\"><img alt=\"\" src=\"Table.png\" /></td>");
                else
                    sw.WriteLine("<td bgcolor=\"" + color + "\"><img alt=\"\" src=\"Parameter.png\" /></td>");
            }
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Writes a three-cell row for a TableBegin table: a sign symbol, a description and a
        /// right-aligned amount with two decimals. The sign is written unencoded so it may carry
        /// HTML entities.
        /// </summary>
        public void CreateReportingTableRowDouble2(string sign, string description, double value)
        {
            // This overload always writes exactly three cells and takes no columnCount or icon
            // argument. It matches the sign, description and amount columns opened by TableBegin.
            sw.WriteLine("<tr>");
            // Here style5 marks the sign cell, not the description cell as in the two-value rows.
            sw.WriteLine("<td class=\"style5\" align=\"center\" bgcolor=\"" + color + "\">" + sign + "</td>");
            sw.WriteLine("<td bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(description) + "</td>");
            // The amount is right-aligned with 10px of right padding and always has two decimals,
            // so the decimal separators line up: 7 becomes "7.00" and 12.5 becomes "12.50", or
            // "12,50" under German culture.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\" style=\"padding-right:10px\">" + Converter.ParseDecimalNvl(value).ToString("#0.00") + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Two-decimal decimal row; a null value leaves the cell empty rather than writing "NULL"
        /// as the double overloads do.
        /// </summary>
        public void CreateReportingTableRowDecimal(string description, decimal? value, int columnCount, int readFromTable)
        {
            // The value is already a nullable decimal, so no Converter call is needed; it is
            // formatted directly.
            sw.WriteLine("<tr>");
            sw.WriteLine("<td class=\"style5\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(description) + "</td>");
            // Decimal custom formatting rounds halves away from zero, so 2.345 becomes "2.35" and
            // -2.345 becomes "-2.35".
            if (value.HasValue)
                sw.WriteLine("<td bgcolor=\"" + color + "\">" + value.Value.ToString("#0.00") + "</td>");
            else
                sw.WriteLine("<td bgcolor=\"" + color + "\">" + "" + "</td>");
            // With columnCount 3, a readFromTable of 5 shows Table.png, -1 shows Parameter.png,
            // and -999 leaves the third cell blank.
            if (columnCount == 3)
            {
                if (readFromTable == -999)
                    sw.WriteLine("<td bgcolor=\"" + color + "\"></td>");
                else if (readFromTable >= 0)
                    sw.WriteLine("<td bgcolor=\"" + color + "\"><img alt=\"\" src=\"Table.png\" /></td>");
                else
                    sw.WriteLine("<td bgcolor=\"" + color + "\"><img alt=\"\" src=\"Parameter.png\" /></td>");
            }
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Shows a decimal with a caller-chosen number of decimal places. The format keeps "#0."
        /// plus scale zeros, e.g. scale 4 gives "#0.0000" and 12.3 is shown as "12.3000". The scale
        /// must be between 0 and 10; a larger value overruns the template and Substring throws.
        /// With scale 0 the format ends in a bare dot and shows no fraction.
        /// </summary>
        public void CreateReportingTableRowDecimalScale(string description, decimal? value, int scale)
        {
            // The template is "#0." followed by ten zeros, 13 characters in all, so keeping scale
            // + 3 characters leaves "#0." plus scale zeros.
            string format = "#0.0000000000";
            // For example, scale 2 keeps 5 characters, giving "#0.00", and scale 10 keeps all 13.
            // Negative scales of -1, -2 and -3 give "#0", "#" and an empty format; a scale below
            // -3 makes Substring throw.
            format = format.Substring(0, scale + 3);
            sw.WriteLine("<tr>");
            sw.WriteLine("<td class=\"style5\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(description) + "</td>");
            // A null value writes an empty cell, as in CreateReportingTableRowDecimal. This method
            // has no columnCount, so the row always has three cells.
            if (value.HasValue)
                sw.WriteLine("<td bgcolor=\"" + color + "\">" + value.Value.ToString(format) + "</td>");
            else
                sw.WriteLine("<td bgcolor=\"" + color + "\">" + "" + "</td>");
            // Empty third cell to keep the three-column layout of CreateReportingCaption.
            sw.WriteLine("<td bgcolor=\"" + color + "\"></td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Closes a table opened by CreateReportingCaption, including the div and paragraph around
        /// it.
        /// </summary>
        public void SectionEnd()
        {
            // The order matters. CreateReportingCaption opened paragraph, div and table in that
            // order, so they are closed table first and paragraph last.
            sw.WriteLine("</table>");
            sw.WriteLine("</div>");
            sw.WriteLine("</p>");
        }

        /// <summary>
        /// Opens a bare three-column table sized for the sign/description/amount rows of the second
        /// CreateReportingTableRowDouble2 overload. Close with TableEnd; no div or paragraph is
        /// opened.
        /// </summary>
        public void TableBegin()
        {
            // Resets the stripe. TableBegin writes no header row, so the first data row in this
            // table is "#FFFFC0".
            color = "#FFFFC0";
            // This table is narrower than the caption tables, 50 instead of 70 percent. The three
            // widths give the sign column 4, the description 70 and the amount 26 percent.
            sw.WriteLine("<table style=\"width:50%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");
            sw.WriteLine("<col width=\"4%\">");
            sw.WriteLine("<col width=\"70%\">");
            sw.WriteLine("<col width=\"26%\">");
        }

        /// <summary>
        /// Closes only the table. A TableBegin table needs nothing more; a table opened by
        /// CreateReportingCaption also needs CaptionEnd afterwards.
        /// </summary>
        public void TableEnd()
        {
            sw.WriteLine("</table>");
        }

        /// <summary>
        /// Closes the div and paragraph of CreateReportingCaption when the table inside has already
        /// been closed with TableEnd.
        /// </summary>
        public void CaptionEnd()
        {
            // The div is closed before the paragraph, mirroring CreateReportingCaption, which
            // opens the paragraph first.
            sw.WriteLine("</div>");
            sw.WriteLine("</p>");
        }

        /// <summary>
        /// Writes a self-closing XHTML line break between sections. It does not touch the row
        /// colour.
        /// </summary>
        public void BlankLine()
        {
            sw.WriteLine("<br/>");
        }

        /// <summary>
        /// Writes a large-font paragraph; the text is encoded, unlike WriteLine.
        /// </summary>
        public void WriteInfoLine(string text)
        {
            // The inline Tahoma style overrides the stylesheet classes used elsewhere, so this
            // line appears in large type.
            sw.WriteLine("<p style=\"font-family: Tahoma; font-size: large;\">");
            // Null text encodes to nothing, which leaves an empty paragraph.
            sw.WriteLine(HttpUtility.HtmlEncode(text));
            sw.WriteLine("</p>");
        }

        /// <summary>
        /// Writes the text as it is, so the caller is responsible for any markup and encoding.
        /// </summary>
        public void WriteLine(string text)
        {
            // Goes straight to the stream. Unbalanced tags written here change the nesting of
            // everything that follows in the report.
            sw.WriteLine(text);
        }

        /// <summary>
        /// Writes the closing body tag and closes the stream, flushing buffered output to the file.
        /// No html closing tag is written. Any later call fails because the stream is closed.
        /// </summary>
        public void CloseReport()
        {
            sw.WriteLine("</body>");
            // Close also disposes the underlying file stream and releases the lock on the file
            // taken by CreateReport.
            sw.Close();
        }

        /// <summary>
        /// Writes a link with the URL placed unencoded in the href attribute.
        /// </summary>
        public void HelpLink(string url)
        {
            // The link label is fixed German text; only the target varies. A null url gives an
            // empty href, which browsers resolve to the report page itself.
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<a href=\"" + url + "\">" + "Hilfe zum Protokoll" + "</a>");
            sw.WriteLine("</p>");
        }

        //
        // Bestandsdetails für die Details der Bestandsberechnung
        //

        #region ProjectStockDetails

        public void ProjectStockDetailsStart(string id, string caption)
        {
            // Opens a collapsed three-column project stock table with its header row. Close with
            // ProjectStockDetailsEnd.
            color = "#FFFFC0";
            // Uses the same hidden-div pattern as a collapsible CreateReportingCaption, so the id
            // must again be unique within the report for the link to open this section.
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<a href=\"javascript:toggle('content" + id + "');\"><strong>" + HttpUtility.HtmlEncode(caption) + "</strong></a>");
            sw.WriteLine("<div id=\"content" + id + "\" name=\"content" + id + "\" style=\"overflow:hidden;display:none\">");
            sw.WriteLine("<table style=\"width:30%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");

            //
            sw.WriteLine("<col width=\"25%\">");
            sw.WriteLine("<col width=\"50%\">");
            sw.WriteLine("<col width=\"25%\">");

            //
            sw.WriteLine("<tr>");
            // Header texts are fixed plain words with no markup characters, so they are written
            // without encoding.
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Projektnummer" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Projektname" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Bestand" + "</td>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Project number is shown without decimals and quantity with two; the project name is
        /// written unencoded.
        /// </summary>
        public void ProjectStockDetail(double projectNumber, string projectName, double quantity)
        {
            sw.WriteLine("<tr>");
            // projectNumber is a double printed with "#0", so 1234.0 shows as "1234" and a
            // fractional 12.7 is rounded to "13".
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + projectNumber.ToString("#0") + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + projectName + "</td>");
            // "#0.00" always keeps at least one integer digit, so 0.5 shows as "0.50" rather than
            // ".50".
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + quantity.ToString("#0.00") + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Closes table, div and paragraph, the reverse of the order in which
        /// ProjectStockDetailsStart opened them.
        /// </summary>
        public void ProjectStockDetailsEnd()
        {
            sw.WriteLine("</table>");
            sw.WriteLine("</div>");
            sw.WriteLine("</p>");
        }

        #endregion

        #region OrderDetails

        /// <summary>
        /// Opens a collapsed customer-order table with its header row. The four bool? parameters
        /// are not used in the column layout. Close with OrderDetailsEnd.
        /// </summary>
        public void OrderDetailsStart(string id, string caption, bool? assemblyRequirementFromOrders, bool? withStockQuantities, bool? withOpenPurchaseOrders, bool? stockRelatedAssemblyOrders)
        {
            color = "#FFFFC0";
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<a href=\"javascript:toggle('content" + id + "');\"><strong>" + HttpUtility.HtmlEncode(caption) + "</strong></a>");
            sw.WriteLine("<div id=\"content" + id + "\" name=\"content" + id + "\" style=\"overflow:hidden;display:none\">");
            sw.WriteLine("<table style=\"width:80%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");
            //

            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"11%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"8%\">");
            sw.WriteLine("<col width=\"6%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"4%\">");
            sw.WriteLine("<col width=\"4%\">");
            sw.WriteLine("<col width=\"4%\">");
            sw.WriteLine("<col width=\"5%\">");
            //
            sw.WriteLine("<tr>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Auftragsnummer" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Auftragsdatum" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Kundennummer" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Lieferdatum" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "APosInx" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Lager" + "</td>");
            // Only this header text goes through HtmlEncode. It contains no special characters, so
            // the encoded text is the same as the input.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode("Stueck") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Geliefert" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "FA-Menge" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Lager-FA-Menge" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Kommissi." + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Offen" + "</td>");
            // The four centred headers are the flag columns. A row fills all of them only when all
            // four bool? flags passed to OrderDetail have values.
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "Minus" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "UBG" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "Gesperrt" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "FA vorh." + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Writes one customer-order row. The flag cells appear only when the matching bool? has a
        /// value, so a null flag drops a cell and shifts the cells after it one column left.
        /// commissionedQuantity must have a value.
        /// </summary>
        public void OrderDetail(double orderNo, DateTime orderDate, double aposinx, double stockNumber, double orderQuantity, double deliveredQuantity, double? commissionedQuantity, double openQuantity, DateTime deliveryDate, double customerNumber, bool? isNegativQuantity, bool? isSubAssemblyItem, bool? isLockedOrder, bool? isAssemblyOrderExists, double assemblyOrderQuantity, double stockRelatedAssemblyOrderQuantity)
        {
            // Cells follow the header order, not the parameter order. For example, customerNumber,
            // the tenth parameter, is written as the third cell.
            sw.WriteLine("<tr>");
            // The double identifiers pass through Converter.ParseDecimalNvl and print without
            // decimals, so an order number of 1050.0 appears as "1050".
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(orderNo).ToString("#0") + "</td>");
            // orderDate has no MinValue check, unlike deliveryDate, so a date is always printed
            // here.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + orderDate.ToString("dd.MM.yyyy") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(customerNumber).ToString("#0") + "</td>");
            // DateTime.MinValue stands for "no delivery date" and is shown as an empty cell.
            if (deliveryDate == DateTime.MinValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + deliveryDate.ToString("dd.MM.yyyy") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(aposinx).ToString("#0") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(stockNumber).ToString("#0") + "</td>");
            // Quantities show two decimals, e.g. 3 becomes "3.00", or "3,00" under German culture.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(orderQuantity).ToString("#0.00") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(deliveredQuantity).ToString("#0.00") + "</td>");
            // The assembly quantity is shown only when an assembly order is known to exist;
            // otherwise that cell stays empty even if the quantity is nonzero.
            if ((isAssemblyOrderExists.HasValue) && (isAssemblyOrderExists.Value == true))
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(assemblyOrderQuantity).ToString("#0.00") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "</td>");
            // The stock-related assembly quantity has no existence check, so it is always shown,
            // even when no assembly order exists.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(stockRelatedAssemblyOrderQuantity).ToString("#0.00") + "</td>");
            // .Value throws InvalidOperationException when commissionedQuantity is null.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(commissionedQuantity.Value).ToString("#0.00") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(openQuantity).ToString("#0.00") + "</td>");
            // Each flag is written only when it has a value: true shows Checked.png, false shows
            // Unchecked.png, and null writes no cell at all.
            if (isNegativQuantity.HasValue)
            {
                if (isNegativQuantity.Value)
                    sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
                else
                    sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            }
            if (isSubAssemblyItem.HasValue)
            {
                if (isSubAssemblyItem.Value)
                    sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
                else
                    sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            }
            if (isLockedOrder.HasValue)
            {
                if (isLockedOrder.Value)
                    sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
                else
                    sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            }
            // isAssemblyOrderExists is read twice: above, to decide whether the assembly quantity
            // is shown, and here, for its own checkbox.
            if (isAssemblyOrderExists.HasValue)
            {
                if (isAssemblyOrderExists.Value)
                    sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
                else
                    sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            }
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        #endregion

        //
        // Bestellungen
        //

        #region PurchaseOrderDetails

        public void PurchaseOrderDetailsStart(string id, string caption, bool? assemblyRequirementFromOrders, bool? withStockQuantities, bool? withOpenPurchaseOrders)
        {
            color = "#FFFFC0";
            // The three bool? parameters are never read. The header is the same for every
            // combination of them.
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<a href=\"javascript:toggle('content" + id + "');\"><strong>" + HttpUtility.HtmlEncode(caption) + "</strong></a>");
            sw.WriteLine("<div id=\"content" + id + "\" name=\"content" + id + "\" style=\"overflow:hidden;display:none\">");
            sw.WriteLine("<table style=\"width:80%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");
            //

            sw.WriteLine("<col width=\"12%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"11%\">");
            sw.WriteLine("<col width=\"11%\">");
            sw.WriteLine("<col width=\"11%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            //
            sw.WriteLine("<tr>");
            // The order of these header cells fixes the order in which PurchaseOrderDetail writes
            // its cells.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Bestellnummer" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "Rahmen" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Bestelldatum" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Lieferantennr." + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "BePosInx" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Lager" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode("Stueck") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Geliefert" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Offen" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Offene WEs" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Writes one purchase-order row; the frame-order flag is shown as a checkbox in the second
        /// column, and a null incomingQuantity leaves the last cell empty.
        /// </summary>
        public void PurchaseOrderDetail(double purchaseOrderNo, DateTime purchaseOrderDate, double beposinx, double stockNumber, double orderQuantity, double deliveredQuantity, double openQuantity, double? incomingQuantity, double supplierNumber, bool isFrameOrder)
        {
            // Cells follow the header: order number, frame flag, date, supplier, beposinx, stock,
            // then the four quantities.
            sw.WriteLine("<tr>");
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(purchaseOrderNo).ToString("#0") + "</td>");
            // isFrameOrder is a plain bool, so this cell is always written and every row has ten
            // cells.
            if (isFrameOrder)
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            // The date has no MinValue check, so DateTime.MinValue prints as "01.01.0001".
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + purchaseOrderDate.ToString("dd.MM.yyyy") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(supplierNumber).ToString("#0") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(beposinx).ToString("#0") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(stockNumber).ToString("#0") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(orderQuantity).ToString("#0.00") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(deliveredQuantity).ToString("#0.00") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(openQuantity).ToString("#0.00") + "</td>");
            // Only the incoming quantity is nullable. Null gives an empty cell, which differs from
            // a zero value printed as "0.00".
            if (incomingQuantity.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(incomingQuantity.Value).ToString("#0.00") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        #endregion

        //
        // Fertigungsaufträge
        //

        #region AssemblyOrderDetails

        public void AssemblyOrderDetailsStart(string id, string caption, OrderTypeEnum orderType)
        {
            // Opens a collapsed assembly-order table. For OpenAssemblyOrderHeader the stock and
            // transfer headers are blank because the header rows carry no per-stock values. The
            // orderType passed here must match the one passed to AssemblyOrderDetail so header and
            // cells line up. Close with OrderDetailsEnd.
            color = "#FFFFC0";
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<a href=\"javascript:toggle('content" + id + "');\"><strong>" + HttpUtility.HtmlEncode(caption) + "</strong></a>");
            sw.WriteLine("<div id=\"content" + id + "\" name=\"content" + id + "\" style=\"overflow:hidden;display:none\">");
            // Thirteen col widths follow for the thirteen header cells written below.
            sw.WriteLine("<table style=\"width:75%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");
            //

            sw.WriteLine("<col width=\"12%\">");
            sw.WriteLine("<col width=\"3%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"6%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            //
            sw.WriteLine("<tr>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Fertigungsauftrag" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Art" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "FAINX" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "OE-Nr." + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Lieferant" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "Fremd" + "</td>");
            // The header has thirteen cells in both layouts. For OpenAssemblyOrderHeader only the
            // label text of two columns changes, so the shape of the table stays the same.
            if (orderType == OrderTypeEnum.OpenAssemblyOrderHeader)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Lager" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Gesamtmenge" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Produziert" + "</td>");
            if (orderType == OrderTypeEnum.OpenAssemblyOrderHeader)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Umgebucht" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Offene Menge" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "Bestell- Freigabe" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "Plan-FA" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Writes one assembly-order row. Zero produced or transferred quantities are greyed with
        /// #7F7F7F so nonzero progress stands out; a null transferred quantity leaves its cell
        /// empty. Order number, type and other strings are written unencoded.
        /// </summary>
        public void AssemblyOrderDetail(OrderTypeEnum orderType, string assemblyOrderNumber, string assemblyOrderType, double assemblyOrderIndex, double orgUnit, double suppNo, bool isForeignAO, double stockNumber, double quantity, double produced, double? transferd, double open, bool isOrderApproval, bool isPlannedAssemblyOrder)
        {
            sw.WriteLine("<tr>");
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + assemblyOrderNumber + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + assemblyOrderType + "</td>");
            // assemblyOrderIndex, orgUnit and suppNo arrive as doubles and print as whole numbers
            // after Converter.ParseDecimalNvl.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(assemblyOrderIndex).ToString("#0") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(orgUnit).ToString("#0") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(suppNo).ToString("#0") + "</td>");
            // isForeignAO fills the centred "Fremd" column with a checkbox image.
            if (isForeignAO)
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            // Header rows leave the stock cell blank to match the blank header written by
            // AssemblyOrderDetailsStart.
            if (orderType == OrderTypeEnum.OpenAssemblyOrderHeader)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(stockNumber).ToString("#0") + "</td>");
            // quantity is always shown with two decimals and is never greyed, even when it is
            // zero.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(quantity).ToString("#0.00") + "</td>");
            // Exact zero comparison on a double; a value such as 0.0000001 is not greyed but still
            // prints as "0.00".
            if (produced == 0)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\"><font color=\"#7F7F7F\">" + Converter.ParseDecimalNvl(produced).ToString("#0.00") + "</font></td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(produced).ToString("#0.00") + "</td>");
            // A null transferd gives an empty cell, 0 gives a greyed "0.00", and any other value
            // prints normally, e.g. 2.5 as "2.50".
            if (transferd.HasValue)
            {
                if (transferd.Value == 0)
                    sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\"><font color=\"#7F7F7F\">" + Converter.ParseDecimalNvl(transferd.Value).ToString("#0.00") + "</font></td>");
                else
                    sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(transferd.Value).ToString("#0.00") + "</td>");
            }
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "</td>");
            // open is never greyed, unlike produced and transferd, even when it is zero.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(open).ToString("#0.00") + "</td>");
            if (isOrderApproval)
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            if (isPlannedAssemblyOrder)
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");

            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        #endregion

        #region GoodsReceiptDetails

        /// <summary>
        /// Opens a collapsed goods-receipt table with eight columns. Close with OrderDetailsEnd.
        /// </summary>
        public void GoodsReceiptDetailStart(string id, string caption)
        {
            color = "#FFFFC0";
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<a href=\"javascript:toggle('content" + id + "');\"><strong>" + HttpUtility.HtmlEncode(caption) + "</strong></a>");
            sw.WriteLine("<div id=\"content" + id + "\" name=\"content" + id + "\" style=\"overflow:hidden;display:none\">");
            // Eight col widths follow for the eight header cells below.
            sw.WriteLine("<table style=\"width:60%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");

            sw.WriteLine("<col width=\"12%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"12%\">");
            sw.WriteLine("<col width=\"12%\">");
            sw.WriteLine("<col width=\"12%\">");
            sw.WriteLine("<col width=\"12%\">");
            sw.WriteLine("<col width=\"12%\">");
            sw.WriteLine("<col width=\"12%\">");
            //
            sw.WriteLine("<tr>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "ELS-Nummer" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Datum" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Lieferant" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "WePosInx" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Lager" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Menge" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Bestellnummer" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "BePosInx" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// A null order number or position index leaves the cell empty.
        /// </summary>
        public void GoodsReceiptDetail(long purchaseDeliveryNoteNumber, DateTime purchaseDeliveryNoteDate, long supplierNumber, long weposinx, long stockNumber, double quantity, long? purchaseOrderNumber, long? beposinx)
        {
            sw.WriteLine("<tr>");
            // The long identifiers go through Converter.ParseDecimalNvl and "#0", so they print as
            // plain integers with no grouping.
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(purchaseDeliveryNoteNumber).ToString("#0") + "</td>");
            // Only day, month and year are shown; any time of day is dropped.
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + purchaseDeliveryNoteDate.ToString("dd.MM.yyyy") + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(supplierNumber).ToString("#0") + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(weposinx).ToString("#0") + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(stockNumber).ToString("#0") + "</td>");
            // quantity is the only double in this row and the only value printed with decimals.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(quantity).ToString("#0.00") + "</td>");
            if (purchaseOrderNumber.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(purchaseOrderNumber.Value).ToString("#0") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
            if (beposinx.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(beposinx.Value).ToString("#0") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        #endregion

        /// <summary>
        /// Shared closing tags for the order, purchase-order, assembly-order and goods-receipt
        /// sections.
        /// </summary>
        public void OrderDetailsEnd()
        {
            // Any of the four Start methods can be paired with this one because each of them opens
            // paragraph, div and table in the same order.
            sw.WriteLine("</table>");
            sw.WriteLine("</div>");
            sw.WriteLine("</p>");
        }

        /// <summary>
        /// Opens a collapsed table of weekly consumption and weighting. The header row is not
        /// closed; the first RangeDetail row starts a new one. Close with RangeDetailsEnd.
        /// </summary>
        public void RangeDetailsStart(string id, string caption)
        {
            color = "#FFFFC0";
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<a href=\"javascript:toggle('content" + id + "');\"><strong>" + HttpUtility.HtmlEncode(caption) + "</strong></a>");
            sw.WriteLine("<div id=\"content" + id + "\" name=\"content" + id + "\" style=\"overflow:hidden;display:none\">");
            // Three columns of 34, 33 and 33 percent for week, consumption and weighting, in a
            // narrow 30 percent table.
            sw.WriteLine("<table style=\"width:30%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");

            //
            sw.WriteLine("<col width=\"34%\">");
            sw.WriteLine("<col width=\"33%\">");
            sw.WriteLine("<col width=\"33%\">");

            //
            sw.WriteLine("<tr>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Kalenderwoche" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Verbrauch" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Gewichtung" + "</td>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// The week label is written unencoded.
        /// </summary>
        public void RangeDetail(string week, double consumption, double weighting)
        {
            sw.WriteLine("<tr>");
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + week + "</td>");
            // Consumption and weighting both show two decimals, e.g. a weighting of 0.25 appears
            // as "0.25" and 1 as "1.00".
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(consumption).ToString("#0.00") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(weighting).ToString("#0.00") + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Closes the three elements RangeDetailsStart opened, table first.
        /// </summary>
        public void RangeDetailsEnd()
        {
            sw.WriteLine("</table>");
            sw.WriteLine("</div>");
            sw.WriteLine("</p>");
        }

        /// <summary>
        /// Opens a collapsed table of source stocks for a transfer. The "&lt;/tr&gt;" after the
        /// column widths closes no open row. Close with TransferFromStocksEnd.
        /// </summary>
        public void TransferFromStocksStart(string id, string caption)
        {
            color = "#FFFFC0";
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<a href=\"javascript:toggle('content" + id + "');\"><strong>" + HttpUtility.HtmlEncode(caption) + "</strong></a>");
            sw.WriteLine("<div id=\"content" + id + "\" name=\"content" + id + "\" style=\"overflow:hidden;display:none\">");
            sw.WriteLine("<table style=\"width:30%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");

            // Four col widths for the four columns written by the header and by each
            // TransferFromStocksDetail row.
            sw.WriteLine("<col width=\"20%\">");
            sw.WriteLine("<col width=\"20%\">");
            sw.WriteLine("<col width=\"20%\">");
            sw.WriteLine("<col width=\"20%\">");
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Lager" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Dispo-KZ" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Bestand" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Umbuchungsmenge" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// The availability sign is written unencoded in the second column.
        /// </summary>
        public void TransferFromStocksDetail(double stockNumber, double quantity, double transferQuantity, string availabiltySign)
        {
            sw.WriteLine("<tr>");
            // The stock number prints as a whole number after Converter.ParseDecimalNvl.
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(stockNumber).ToString("#0") + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + availabiltySign + "</td>");
            // The stock quantity and the transfer quantity both use two decimals, e.g. 40 as
            // "40.00".
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(quantity).ToString("#0.00") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + Converter.ParseDecimalNvl(transferQuantity).ToString("#0.00") + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        public void TransferFromStocksEnd()
        {
            sw.WriteLine("</table>");
            sw.WriteLine("</div>");
            sw.WriteLine("</p>");
        }

        /// <summary>
        /// Opens a collapsed table of open project stock transfers; the sixth column is an empty
        /// spacer between quantities and unit. Close with OpenProjectStockTransferEnd.
        /// </summary>
        public void OpenProjectStockTransferStart(string id, string caption)
        {
            color = "#FFFFC0";
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<a href=\"javascript:toggle('content" + id + "');\"><strong>" + HttpUtility.HtmlEncode(caption) + "</strong></a>");
            sw.WriteLine("<div id=\"content" + id + "\" name=\"content" + id + "\" style=\"overflow:hidden;display:none\">");
            sw.WriteLine("<table style=\"width:50%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");

            // Nine widths follow, including the 2 percent spacer as the sixth, for the nine header
            // cells below.
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"2%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Liefervorschlag" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Auftrags-Nr." + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Projekt-Nr." + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Offene Menge" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Umbuchungsmenge" + "</td>");
            // An empty header for the spacer column, matching the empty cell each detail row
            // writes at the same position.
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "MEH" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Lager" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Lagerort" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Null order, project or stock location numbers leave their cells empty. The spacer cell
        /// keeps the columns aligned with the header.
        /// </summary>
        public void OpenProjectStockTransferDetail(long proposalNumber, long? orderNumber, long? projetNumber, decimal openQuantity, decimal transferQuantity, string quantityUnit, long stockNumber, long? stockLocationNumber)
        {
            sw.WriteLine("<tr>");
            // proposalNumber is a long formatted directly with "#0", without going through
            // Converter.
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + proposalNumber.ToString("#0") + "</td>");
            // Nullable numbers use plain ToString, which prints a long without grouping, e.g.
            // 120045 as "120045".
            if (orderNumber.HasValue)
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + orderNumber.Value.ToString() + "</td>");
            else
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "" + "</td>");
            if (projetNumber.HasValue)
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + projetNumber.Value.ToString() + "</td>");
            else
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "" + "</td>");
            // Both quantities are decimals formatted directly with two decimals; halves round away
            // from zero.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + openQuantity.ToString("#0.00") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + transferQuantity.ToString("#0.00") + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "" + "</td>");
            // quantityUnit is written without encoding.
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + quantityUnit + "</td>");
            // stockNumber is not nullable and is always shown.
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + stockNumber.ToString() + "</td>");
            if (stockLocationNumber.HasValue)
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + stockLocationNumber.Value.ToString() + "</td>");
            else
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        public void OpenProjectStockTransferEnd()
        {
            sw.WriteLine("</table>");
            sw.WriteLine("</div>");
            sw.WriteLine("</p>");
        }

        #region ItemFile

        /// <summary>
        /// Opens an un-collapsed item-file table with its header row. Unlike other Start methods it
        /// opens no div; ItemFileEntry closes this table itself.
        /// </summary>
        public void ItemFileHeader()
        {
            color = "#FFFFC0";
            // No div and no toggle link are written, so this table is always visible and has no
            // id.
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<table style=\"width:100%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");
            //
            sw.WriteLine("<col width=\"8%\">");
            sw.WriteLine("<col width=\"4%\">");
            sw.WriteLine("<col width=\"6%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"6%\">");
            sw.WriteLine("<col width=\"6%\">");
            sw.WriteLine("<col width=\"8%\">");
            sw.WriteLine("<col width=\"8%\">");
            sw.WriteLine("<col width=\"9%\">");
            sw.WriteLine("<col width=\"9%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"9%\">");
            sw.WriteLine("<col width=\"9%\">");
            sw.WriteLine("<col width=\"9%\">");
            //
            sw.WriteLine("<tr>");
            // The header fixes the cell order of ItemFileEntry: number, code, date, time, stock,
            // location, incoming, outgoing, original incoming, the two flag columns and three
            // averages.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Belegnummer" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "Code" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Datum" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Zeit" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Lager" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Lagerort" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Eingang" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Ausgang" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Eingang Original" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "OE" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "Auftrag" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Mittel EK" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Mittel ESP" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Mittel Kalk-EK" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Writes the single entry row and then closes the table, so each ItemFileHeader takes
        /// exactly one ItemFileEntry. The "Eingang" column shows incomingQuantityForCalculation in
        /// bold and "Eingang Original" shows incomingQuantity, matching the header order.
        /// </summary>
        public void ItemFileEntry(decimal documentNumber, string code, DateTime? date, long stockNumber, decimal? stockLocationNumber, decimal? incomingQuantity, decimal? outgoingQuantity, decimal? incomingQuantityForCalculation, bool isOUSupplier, bool isOrderRelatedGoodsReceipt, decimal avgPurchasePrice, decimal avgCostPrice, decimal avgCalculationPrice)
        {
            sw.WriteLine("<tr>");
            // documentNumber is a decimal printed in bold as a whole number. Decimal "#0" rounds
            // halves away from zero, so 12.5 would show as "13".
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\"><b>" + documentNumber.ToString("#0") + "</b></td>");
            // code is written without encoding.
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + code + "</td>");
            // A null date leaves both the date and time cells empty so the row keeps its column
            // count.
            if (date.HasValue)
            {
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + date.Value.ToString("dd.MM.yyyy") + "</td>");
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + date.Value.ToString("HH:mm") + "</td>");
            }
            else
            {
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "</td>");
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "</td>");
            }
            // stockNumber is a long and is always shown.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + stockNumber.ToString("#0") + "</td>");
            if (stockLocationNumber.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + stockLocationNumber.Value.ToString("#0") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "</td>");
            // The calculation quantity is bold, like the document number and the three averages,
            // which sets it apart from the original incoming quantity. All quantities use three
            // decimals, e.g. 1.5 as "1.500".
            if (incomingQuantityForCalculation.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + incomingQuantityForCalculation.Value.ToString("#0.000") + "</b>" + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "</td>");
            if (outgoingQuantity.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + outgoingQuantity.Value.ToString("#0.000") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "</td>");
            if (incomingQuantity.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + incomingQuantity.Value.ToString("#0.000") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "</td>");
            // isOUSupplier fills the "OE" column and isOrderRelatedGoodsReceipt fills the
            // "Auftrag" column.
            if (isOUSupplier)
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            if (isOrderRelatedGoodsReceipt)
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            // The averages are non-nullable and always printed in bold with three decimals.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + avgPurchasePrice.ToString("#0.000") + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + avgCostPrice.ToString("#0.000") + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + avgCalculationPrice.ToString("#0.000") + "</b>" + "</td>");
            sw.WriteLine("</tr>");
            // Closing the table here lets an ItemFilePositionHeader block follow under the entry
            // before ItemFileEnd closes the paragraph.
            sw.WriteLine("</table>");
            // The flip still runs even though the table is already closed. The next Start method,
            // including ItemFilePositionHeader, resets the colour anyway.
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Opens an indented position table beneath the current item-file entry. Close with
        /// ItemFilePositionEnd, which closes the table, paragraph and div in that order.
        /// </summary>
        public void ItemFilePositionHeader()
        {
            color = "#FFFFC0";
            // The div is opened first, so ItemFilePositionEnd closes it last, after the table and
            // the paragraph.
            sw.WriteLine("<div class=\"marginleft20\">");
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<table style=\"width:90%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");
            //
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"7%\">");
            //
            sw.WriteLine("<tr>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "TYP" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Nummer" + "</td>");
            // This header already contains an HTML character entity, so it is written as it is.
            // Passing it through HtmlEncode would show the entity text literally.
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "W&auml;hrung" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Rabatt" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Menge" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Offene Menge" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "Ohne KFG" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Nettopreis" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Einstandspreis" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Preisdifferenz" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Kalkulationspreis" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Writes one document position. The commercial-approval checkbox applies only to types
        /// "ER" and "ELS"; other types get an empty cell. Type, document number and currency are
        /// written unencoded. The header puts the price difference before the calculation price,
        /// and the cells follow that order.
        /// </summary>
        public void ItemFilePosition(string type, string documentNumber, string currency, decimal finalDiscount, decimal quantity, decimal openQuantity, decimal netPrice, decimal costPrice, decimal calcPrice, decimal? priceDifference, bool withoutCommercialApproval)
        {
            sw.WriteLine("<tr>");
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + type + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + documentNumber + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + currency + "</td>");
            // All decimals in a position row use two places, e.g. a discount of 3 appears as
            // "3.00".
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + finalDiscount.ToString("#0.00") + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + quantity.ToString("#0.00") + "</td>");
            // The open quantity is the only bold value in a position row.
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + openQuantity.ToString("#0.00") + "</b>" + "</td>");
            // The comparison is exact and case-sensitive, so "er" or "ER " gets the empty cell
            // instead of a checkbox.
            if (type == "ER" || type == "ELS")
            {
                if (withoutCommercialApproval)
                    sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
                else
                    sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            }
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + netPrice.ToString("#0.00") + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + costPrice.ToString("#0.00") + "</td>");
            // A null priceDifference leaves its cell empty, while zero prints "0.00".
            if (priceDifference.HasValue)
                sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + priceDifference.Value.ToString("#0.00") + "</td>");
            else
                sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + calcPrice.ToString("#0.00") + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        public void ItemFilePositionEnd()
        {
            sw.WriteLine("</table>");
            sw.WriteLine("</p>");
            sw.WriteLine("</div>");
        }

        /// <summary>
        /// Closes the paragraph opened by ItemFileHeader after the entry and its positions.
        /// </summary>
        public void ItemFileEnd()
        {
            // Call this only after ItemFileEntry has closed the table and any position block has
            // been ended.
            sw.WriteLine("</p>");
        }

        /// <summary>
        /// Opens the running-balance table of item movements with its header row. Close with
        /// ItemFileEndSliding; no div is opened.
        /// </summary>
        public void ItemFileHeaderSliding()
        {
            color = "#FFFFC0";
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<table style=\"width:100%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");

            // Fifteen widths follow for the fifteen header cells below.
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"3%\">");
            sw.WriteLine("<col width=\"15%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"9%\">");
            sw.WriteLine("<col width=\"6%\">");
            sw.WriteLine("<col width=\"6%\">");
            sw.WriteLine("<col width=\"9%\">");
            sw.WriteLine("<col width=\"8%\">");
            sw.WriteLine("<col width=\"4%\">");
            sw.WriteLine("<col width=\"3%\">");
            sw.WriteLine("<col width=\"3%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"8%\">");

            // Header order: number, code, description, date, stock before, in, out, stock after,
            // price, three flags, value, stock value and average. ItemFileEntrySliding writes its
            // cells in the same order.
            sw.WriteLine("<tr>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Belegnummer" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "Code" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Beschreibung" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Datum" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Bestand vor" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Eingang" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Ausgang" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Bestand nach" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Preis" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "KFG" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "OE" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "KB" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Wert" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Lagerwert" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Mittel EK" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Writes one movement with stock before and after, price and values at three decimals. A
        /// null document number, date or price leaves its cell empty; null approval or supplier
        /// flags leave an empty cell rather than an unchecked box. The noValuation flag fills the
        /// "KB" column.
        /// </summary>
        public void ItemFileEntrySliding(decimal? documentNumber, string code, string description, DateTime? date, decimal quantityBefore, decimal incomingQuantity, decimal outgoingQuantity, decimal quantityAfter, decimal? price, bool? withoutCommercialApproval, bool? isOUSupplier, decimal amount, decimal stockAmount, decimal avgPrice, bool noValuation)
        {
            sw.WriteLine("<tr>");
            // A decimal document number prints as a whole number, e.g. 1050 as "1050".
            if (documentNumber.HasValue)
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + documentNumber.Value.ToString("#0") + "</td>");
            else
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "" + "</td>");
            // code is not encoded, unlike the description in the next cell.
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + code + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(description) + "</td>");
            if (date.HasValue)
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + date.Value.ToString("dd.MM.yyyy") + "</td>");
            else
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "" + "</td>");
            // The four quantities are shown exactly as passed, with three decimals, and the method
            // does not check that they agree. For example, 10 before, 2 in and 0 out print as
            // 10.000, 2.000 and 0.000, and the cell after them shows whatever quantityAfter the
            // caller supplies.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + quantityBefore.ToString("#0.000") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + incomingQuantity.ToString("#0.000") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + outgoingQuantity.ToString("#0.000") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + quantityAfter.ToString("#0.000") + "</td>");
            if (price.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + price.Value.ToString("#0.000") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "</td>");
            // withoutCommercialApproval fills the "KFG" column and isOUSupplier fills the "OE"
            // column.
            if (withoutCommercialApproval.HasValue)
            {
                if (withoutCommercialApproval.Value)
                    sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
                else
                    sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            }
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "</td>");
            if (isOUSupplier.HasValue)
            {
                if (isOUSupplier.Value)
                    sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
                else
                    sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            }
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "</td>");
            // noValuation is a plain bool, so the "KB" cell always shows a checkbox image.
            if (noValuation)
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            // amount, stockAmount and avgPrice are passed in; they are not derived here from the
            // quantities and the price.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + amount.ToString("#0.000") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + stockAmount.ToString("#0.000") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + avgPrice.ToString("#0.000") + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Closes the table and the paragraph. ItemFileHeaderSliding opened no div, so none is
        /// closed.
        /// </summary>
        public void ItemFileEndSliding()
        {
            sw.WriteLine("</table>");
            sw.WriteLine("</p>");
        }

        #endregion

        #region ImportPriceList

        /// <summary>
        /// Opens the table for price-list rows of error code 0. salesPrices is indexed 1 to 10, so
        /// it needs at least 11 elements; index 0 is never read. Each true entry adds one width and
        /// one "VK-Preis n" header, and the same array must be passed to each details row so the
        /// columns match. The div style "display:yes" is not a valid display value, so the section
        /// starts visible.
        /// </summary>
        public void ImportPriceListErrorCode0Start(string id, string caption, bool[] salesPrices)
        {
            color = "#FFFFC0";
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<a href=\"javascript:toggle('content" + id + "');\"><strong>" + HttpUtility.HtmlEncode(caption) + "</strong></a>");
            sw.WriteLine("<div id=\"content" + id + "\" name=\"content" + id + "\" style=\"overflow:hidden;display:yes\">");
            sw.WriteLine("<table style=\"width:100%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");

            //
            sw.WriteLine("<col width=\"3%\">");
            sw.WriteLine("<col width=\"3%\">");
            sw.WriteLine("<col width=\"3%\">");
            sw.WriteLine("<col width=\"3%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"9%\">");
            sw.WriteLine("<col width=\"9%\">");
            sw.WriteLine("<col width=\"6%\">");
            sw.WriteLine("<col width=\"2%\">");
            sw.WriteLine("<col width=\"8%\">");
            sw.WriteLine("<col width=\"4%\">");
            sw.WriteLine("<col width=\"1%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"5%\">");
            //
            for (int i = 1; i <= 10; i++)
            {
                // For example, with salesPrices[1] and salesPrices[3] true, two extra widths are
                // written here and the headers below read "VK-Preis 1" and "VK-Preis 3".
                if (salesPrices[i])
                    sw.WriteLine("<col width=\"5%\">");
            }
            // The width for the trailing sales validity column is written whatever salesPrices
            // holds.
            sw.WriteLine("<col width=\"5%\">");

            //
            sw.WriteLine("<tr>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "Lfd" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Lief.-Art.Nr." + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "EAN-Nr" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "LC-Art.Nr." + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Bezeichnung 1" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Bezeichnung 2" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Bezeichnung 3" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Hauptgruppe" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "ARG" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "ARG-Bezeichnung" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Rabatt%" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "PA" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Akt. Listenpreis" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Akt. Preisdatum" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "Neuer Listenpreis" + "</td>");
            // HtmlEncode writes characters in the 160 to 255 range, such as this umlaut, as
            // numeric character references, which render the same under any page encoding.
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode("LP Gültig ab") + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "EK-Preis" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode("EK-Gültig ab") + " </td>");
            for (int i = 1; i <= 10; i++)
            {
                if (salesPrices[i])
                    sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "VK-Preis " + i.ToString() + "</td>");
            }
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode("VK-Gültig ab") + " </td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Writes one price-list row. The cell order follows the header, not the parameter order.
        /// Sales prices are written only for indexes where salesPrices is true, reading salesPrice
        /// at the same index, so salesPrice also needs at least 11 elements. Null values leave
        /// empty cells.
        /// </summary>
        public void ImportPriceListErrorCode0Details(int rowNumber, string supplierItemNumber, string eanNumber, string itemNumber, string description1, string description2, string description3,
            decimal? purchasePrice, DateTime? purchasePriceValidFrom, bool[] salesPrices, decimal?[] salesPrice, DateTime? salesPriceValidFrom, string mainGroup, long? itemDiscountGroupNumber,
            string itemDiscountGroupDescription, decimal? discount, bool isPriceListItem, decimal? currentListPrice, DateTime? currentPriceDate, decimal? newListPrice, DateTime? newPriceDate)
        {
            // Cells follow header order: running number, three item numbers, three descriptions,
            // main group, discount group number and text, discount, list-price flag, current and
            // new list price with their dates, purchase price and date, the enabled sales prices,
            // sales date.
            sw.WriteLine("<tr>");
            sw.WriteLine("<td class=\"style5\" align=\"center\" bgcolor=\"" + color + "\">" + rowNumber.ToString("#0") + "</td>");
            // Free-text fields are encoded in this section, unlike the order and item-file rows.
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(supplierItemNumber) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(eanNumber) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(itemNumber) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(description1) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(description2) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(description3) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(mainGroup) + "</td>");
            if (itemDiscountGroupNumber.HasValue)
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + itemDiscountGroupNumber.Value.ToString("#0") + "</td>");
            else
                sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(itemDiscountGroupDescription) + "</td>");
            // The discount shows two decimals, e.g. 12.5 appears as "12.50". The percent sign is
            // only in the header, not in the cell.
            if (discount.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + discount.Value.ToString("#0.00") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
            // Writes the price-list flag as the integer from ParseInt rather than as a checkbox.
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + Converter.ParseInt(isPriceListItem).ToString() + "</td>");
            if (currentListPrice.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + currentListPrice.Value.ToString("#0.00") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
            if (currentPriceDate.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + currentPriceDate.Value.ToString("dd.MM.yyyy") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
            if (newListPrice.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + newListPrice.Value.ToString("#0.00") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
            if (newPriceDate.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + newPriceDate.Value.ToString("dd.MM.yyyy") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
            // The purchase price and its date are written after the list prices even though they
            // come earlier in the parameter list, because the header puts them there.
            if (purchasePrice.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + purchasePrice.Value.ToString("#0.00") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
            if (purchasePriceValidFrom.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + purchasePriceValidFrom.Value.ToString("dd.MM.yyyy") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
            for (int i = 1; i <= 10; i++)
            {
                // salesPrice[i] is read only when salesPrices[i] is true, so entries for disabled
                // columns may hold anything, including null.
                if (salesPrices[i])
                {
                    if (salesPrice[i].HasValue)
                        sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + salesPrice[i].Value.ToString("#0.00") + "</td>");
                    else
                        sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
                }
            }
            if (salesPriceValidFrom.HasValue)
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + salesPriceValidFrom.Value.ToString("dd.MM.yyyy") + "</td>");
            else
                sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        public void ImportPriceListErrorCode0End()
        {
            sw.WriteLine("</table>");
            sw.WriteLine("</div>");
            sw.WriteLine("</p>");
        }

        /// <summary>
        /// Opens a visible table for price-list rows of error code 1 with five columns. Close with
        /// ImportPriceListErrorCode1End.
        /// </summary>
        public void ImportPriceListErrorCode1Start(string id, string caption)
        {
            color = "#FFFFC0";
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<a href=\"javascript:toggle('content" + id + "');\"><strong>" + HttpUtility.HtmlEncode(caption) + "</strong></a>");
            sw.WriteLine("<div id=\"content" + id + "\" name=\"content" + id + "\" style=\"overflow:hidden;display:yes\">");
            sw.WriteLine("<table style=\"width:60%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");

            //
            sw.WriteLine("<col width=\"4%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"9%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"20%\">");

            //
            sw.WriteLine("<tr>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "Lfd.Nr" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Lieferantenartikelnummer" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "EAN-Nummer" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "LC-Artikelnummer" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Bezeichnung" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Every text cell is encoded, and a null string becomes an empty cell.
        /// </summary>
        public void ImportPriceListErrorCode1Details(int rowNumber, string supplierItemNumber, string eanNumber, string itemNumber, string description)
        {
            sw.WriteLine("<tr>");
            sw.WriteLine("<td class=\"style5\" align=\"center\" bgcolor=\"" + color + "\">" + rowNumber.ToString("#0") + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(supplierItemNumber) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(eanNumber) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(itemNumber) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(description) + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        public void ImportPriceListErrorCode1End()
        {
            sw.WriteLine("</table>");
            sw.WriteLine("</div>");
            sw.WriteLine("</p>");
        }

        /// <summary>
        /// Opens a visible table for price-list rows of error code 2 with seven columns. Close with
        /// ImportPriceListErrorCode2End.
        /// </summary>
        public void ImportPriceListErrorCode2Start(string id, string caption)
        {
            color = "#FFFFC0";
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<a href=\"javascript:toggle('content" + id + "');\"><strong>" + HttpUtility.HtmlEncode(caption) + "</strong></a>");
            sw.WriteLine("<div id=\"content" + id + "\" name=\"content" + id + "\" style=\"overflow:hidden;display:yes\">");
            sw.WriteLine("<table style=\"width:80%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");

            //
            sw.WriteLine("<col width=\"4%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"9%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"20%\">");
            sw.WriteLine("<col width=\"20%\">");
            sw.WriteLine("<col width=\"20%\">");

            //
            sw.WriteLine("<tr>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "Lfd.Nr" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Lieferantenartikelnummer" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "EAN-Nummer" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "LC-Artikelnummer" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Bezeichnung 1" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Bezeichnung 2" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Bezeichnung 3" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// The first columns are the same as in the code 1 details, followed by three description
        /// cells instead of one.
        /// </summary>
        public void ImportPriceListErrorCode2Details(int rowNumber, string supplierItemNumber, string eanNumber, string itemNumber, string description1, string description2, string description3)
        {
            sw.WriteLine("<tr>");
            sw.WriteLine("<td class=\"style5\" align=\"center\" bgcolor=\"" + color + "\">" + rowNumber.ToString("#0") + "</td>");
            // The strings are passed through ParseString before encoding, unlike the EAN number
            // and the code 1 details.
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(Converter.ParseString(supplierItemNumber)) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(eanNumber) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(Converter.ParseString(itemNumber)) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(Converter.ParseString(description1)) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(Converter.ParseString(description2)) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(Converter.ParseString(description3)) + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        public void ImportPriceListErrorCode2End()
        {
            sw.WriteLine("</table>");
            sw.WriteLine("</div>");
            sw.WriteLine("</p>");
        }

        /// <summary>
        /// Opens a visible table of items missing from the import file, with a heading stating that
        /// discontinued, locked and inactive items are left out. Close with
        /// ImportPriceListItemNotInFileEnd.
        /// </summary>
        public void ImportPriceListItemNotInFileStart(string id, string caption)
        {
            color = "#FFFFC0";
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<a href=\"javascript:toggle('content" + id + "');\"><strong>" + HttpUtility.HtmlEncode(caption) + "</strong></a>");
            sw.WriteLine("<div id=\"content" + id + "\" name=\"content" + id + "\" style=\"overflow:hidden;display:yes\">");
            // The heading sits inside the toggled div, so collapsing the section also hides this
            // note.
            sw.WriteLine("<h1>Auslaufartikel, gesperrte Artikel und nicht aktive Artikel werden nicht aufgelistet</h1> ");
            sw.WriteLine("<table style=\"width:70%;\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");

            //
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"20%\">");
            sw.WriteLine("<col width=\"20%\">");
            sw.WriteLine("<col width=\"20%\">");
            sw.WriteLine("<col width=\"20%\">");

            //
            sw.WriteLine("<tr>");
            // The column order differs from the code 1 and code 2 tables: LC-Artikelnummer comes
            // first and the supplier item number last.
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "LC-Artikelnummer" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Bezeichnung 1" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Bezeichnung 2" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Bezeichnung 3" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "Lieferantenartikelnummer" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Writes the five encoded texts in header order; the parameter order already matches it.
        /// </summary>
        public void ImportPriceListItemNotInFileDetails(string itemNumber, string description1, string description2, string description3, string supplierItemNumber)
        {
            sw.WriteLine("<tr>");
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(itemNumber) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(description1) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(description2) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(description3) + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(supplierItemNumber) + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        public void ImportPriceListItemNotInFileEnd()
        {
            sw.WriteLine("</table>");
            sw.WriteLine("</div>");
            sw.WriteLine("</p>");
        }

        #endregion

        #region StockInfo

        /// <summary>
        /// Opens a collapsed per-stock valuation table with a bold header row. Close with
        /// StockInfoEnd.
        /// </summary>
        public void StockInfoStart(string id, string caption)
        {
            color = "#FFFFC0";
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<a href=\"javascript:toggle('content" + id + "');\"><strong>" + HttpUtility.HtmlEncode(caption) + "</strong></a>");
            sw.WriteLine("<div id=\"content" + id + "\" name=\"content" + id + "\" style=\"overflow:hidden;display:none\">");
            // Only this table and the one from ItemFileInfoStart set 2px of left and right padding
            // in the table style.
            sw.WriteLine("<table style=\"width:100%;padding-right:2px;padding-left:2px\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");

            //
            sw.WriteLine("<col width=\"8%\">");
            sw.WriteLine("<col width=\"20%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"9%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"6%\">");
            sw.WriteLine("<col width=\"11%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"10%\">");
            sw.WriteLine("<col width=\"12%\">");

            //
            sw.WriteLine("<tr>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "<b>" + "Lagernummer" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "<b>" + "Lagername" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "<b>" + "Lagerbestand per" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "<b>" + "LB-EK" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "<b>" + "LB-Mittel-Kalk-EK" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "<b>" + "LB-Kalk-EK" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + "Lagerbestand" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + HttpUtility.HtmlEncode("Bestand für Bewertung") + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + "Einkaufspreis" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + "Einstandspreis" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + "Kalkulationspreis" + "</b>" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Writes one stock row. The three bool parameters only set the checkboxes for the three
        /// averaging options; prices are shown with three decimals and quantities with two. A null
        /// last posting date leaves the cell empty.
        /// </summary>
        public void StockInfoPosition(long stockNumber, string stockName, bool avgPurchasePrice, bool avgCalcPP, bool avgCalculationPrice, decimal quantity, decimal totalQuantityForValuation, decimal purchasePrice, decimal costPrice, decimal calculationPrice, DateTime? lastPostingDate)
        {
            sw.WriteLine("<tr>");
            // The parameters arrive in a different order from the header. The cells follow the
            // header: number, name, date, three flags, two quantities, three prices.
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + stockNumber.ToString("#0") + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(stockName) + "</td>");
            // Unlike most dates in the report, the posting date includes the time to the second.
            // The colons in the pattern follow the culture's time separator, while the dots are
            // literal.
            if (lastPostingDate.HasValue)
                sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + lastPostingDate.Value.ToString("dd.MM.yyyy HH:mm:ss") + "</td>");
            else
                sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + "" + "</td>");
            if (avgPurchasePrice)
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            if (avgCalcPP)
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            if (avgCalculationPrice)
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            // Quantities show two decimals and prices three, e.g. 5 as "5.00" and 1.25 as "1.250".
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + quantity.ToString("#0.00") + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + totalQuantityForValuation.ToString("#0.00") + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + purchasePrice.ToString("#0.000") + "</b>" + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + costPrice.ToString("#0.000") + "</b>" + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + calculationPrice.ToString("#0.000") + "</b>" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        public void StockInfoEnd()
        {
            sw.WriteLine("</table>");
            sw.WriteLine("</div>");
            sw.WriteLine("</p>");
        }

        #endregion

        #region ItemFileInfo

        /// <summary>
        /// Opens a collapsed table of item-file movements with running averages. Close with
        /// ItemFileInfoEnd.
        /// </summary>
        public void ItemFileInfoStart(string id, string caption)
        {
            color = "#FFFFC0";
            sw.WriteLine("<p class=\"style4\">");
            sw.WriteLine("<a href=\"javascript:toggle('content" + id + "');\"><strong>" + HttpUtility.HtmlEncode(caption) + "</strong></a>");
            sw.WriteLine("<div id=\"content" + id + "\" name=\"content" + id + "\" style=\"overflow:hidden;display:none\">");
            sw.WriteLine("<table style=\"width:100%;padding-right:2px;padding-left:2px\"");
            sw.WriteLine("cellspacing=\"0\" class=\"style4\" frame=\"border\">");

            //
            sw.WriteLine("<col width=\"3%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"4%\">");
            sw.WriteLine("<col width=\"9%\">");
            sw.WriteLine("<col width=\"4%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"6%\">");
            sw.WriteLine("<col width=\"6%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"5%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"7%\">");
            sw.WriteLine("<col width=\"7%\">");

            //
            sw.WriteLine("<tr>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "<b>" + "Code" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "<b>" + "Belegnummer" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "<b>" + "Belegart" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "<b>" + "Datum" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"left\" bgcolor=\"" + color + "\">" + "<b>" + "Lager" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + "Eingang" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + "Ausgang" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "<b>" + "Ohne KFG" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + "EK-Preis" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + "ESP-Preis" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + "Kalk-EK" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "<b>" + "OE-Lief." + "</b>" + "</td>");
            sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\">" + "<b>" + "Auftrag" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + "Bew.Menge" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + "mittel EK" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + "mittel ESP" + "</b>" + "</td>");
            sw.WriteLine("<td align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + "mittel Kalk-EK" + "</b>" + "</td>");
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        /// <summary>
        /// Writes one movement row. For document types "DÜ" and "PF" the document number cell is
        /// left empty and documentNumber is not read; for other types it must not be null. The
        /// "Auftrag" checkbox is set whenever aposinx has a value. Pass lastLine true for the final
        /// row to show its averages in bold.
        /// </summary>
        public void ItemFileInfoPosition(string code, object documentNumber, string documentType, DateTime date, long stockNumber, decimal inQuantity, decimal outQuantity,
            bool withoutCommercialApproval, decimal purchasePrice, decimal costPrice, decimal calculationPrice, bool isOUSupplier, long? aposinx, decimal quantityForValuation,
            decimal avgPurchasePrice, decimal avgCostPrice, decimal avgCalculationPrice, bool lastLine)
        {
            sw.WriteLine("<tr>");
            // code is written without encoding; documentType in the third cell is encoded.
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + code + "</td>");
            // string equality is ordinal and case-sensitive, so "DÜ" matches only with the capital
            // umlaut and "PF" only in upper case.
            if (documentType == "DÜ" || documentType == "PF")
                sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + "</td>");
            else
                sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + documentNumber.ToString() + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + HttpUtility.HtmlEncode(documentType) + "</td>");
            // The date includes the time to the second. The colons follow the culture's time
            // separator and the dots are literal.
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + date.ToString("dd.MM.yyyy HH:mm:ss") + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"left\" bgcolor=\"" + color + "\">" + stockNumber.ToString() + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + inQuantity.ToString("#0.000") + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + outQuantity.ToString("#0.000") + "</td>");
            if (withoutCommercialApproval)
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + purchasePrice.ToString("#0.000") + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + costPrice.ToString("#0.000") + "</td>");
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + calculationPrice.ToString("#0.000") + "</td>");
            if (isOUSupplier)
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            // Only the presence of aposinx matters here; its value is never shown.
            if (aposinx.HasValue)
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Checked.png\" /></td>");
            else
                sw.WriteLine("<td align=\"center\" bgcolor=\"" + color + "\"><img alt=\"\" src=\"Unchecked.png\" /></td>");
            // The valuation quantity is rounded to a whole number, e.g. 2.6 shows as "3", while
            // the in and out quantities show three decimals.
            sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + quantityForValuation.ToString("#0") + "</td>");
            if (lastLine)
            {
                sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + avgPurchasePrice.ToString("#0.000") + "</b>" + "</td>");
                sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + avgCostPrice.ToString("#0.000") + "</b>" + "</td>");
                sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + "<b>" + avgCalculationPrice.ToString("#0.000") + "</b>" + "</td>");
            }
            else
            {
                sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + avgPurchasePrice.ToString("#0.000") + "</td>");
                sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + avgCostPrice.ToString("#0.000") + "</td>");
                sw.WriteLine("<td class=\"style5\" align=\"right\" bgcolor=\"" + color + "\">" + avgCalculationPrice.ToString("#0.000") + "</td>");
            }
            sw.WriteLine("</tr>");
            if (color == "#FFFFC0")
                color = "#E0E0E0";
            else
                color = "#FFFFC0";
        }

        public void ItemFileInfoEnd()
        {
            sw.WriteLine("</table>");
            sw.WriteLine("</div>");
            sw.WriteLine("</p>");
        }

        #endregion

        /// <summary>
        /// Writes the legend for the document codes used in the item-file sections; the text is
        /// HTML-encoded so its umlauts become entities.
        /// </summary>
        public void LegendeFifo()
        {
            // Uses the style5 paragraph class, the same class as the label cells of the value
            // rows.
            sw.WriteLine("<p class=\"style5\">");
            // The legend is fixed text and is not built from the codes written elsewhere in the
            // report, so it does not change when callers use other codes.
            string text = "Legende: ER = Eingangsrechnung, EG = Eingangsgutschrift, ELS = Eingangslieferschein, RLS = Rücklieferschein, REK = Reklamation, FA = Fertigungsauftrag, UMB = Lagerumbuchung, DÜB = Datenübernahme, PF = Preisfindung, ABW = Abwertung, AST = Artikelstamm";
            sw.WriteLine(HttpUtility.HtmlEncode(text));
            sw.WriteLine("</p>");
        }

    }
}
