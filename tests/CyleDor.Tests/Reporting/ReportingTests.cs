using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using LC.Globals;
using Xunit;
using ReportWriter = WELROFEN.Reporting.Reporting;

namespace CyleDor.Tests.Reporting
{
	/// <summary>
	/// Writes an HTML trace report to a file and reads it back.
	/// </summary>
	public class ReportingTests
	{
		private const string Yellow = "#FFFFC0";
		private const string Grey = "#E0E0E0";

		/// <summary>
		/// A caption table with three rows followed by an order section: rows alternate, each table
		/// starts yellow even after an odd row count, text is encoded and every section is closed.
		/// </summary>
		[Fact]
		public void ReportWithCaptionRowsAndOrderSection()
		{
			string fileName = Path.Combine(Path.GetTempPath(), "cyledor-report-" + Guid.NewGuid().ToString("N") + ".html");
			try
			{
				DateTime start = new DateTime(2024, 5, 6, 7, 8, 9);
				var report = new ReportWriter();
				report.CreateReport(fileName, "Stock & <Run>", new StopClock { StartTime = start, StopTime = start.AddSeconds(2.5) });
				report.CreateReportingCaption("general", false, "Settings <a> & b");
				report.CreateReportingTableRow("Item", "4711 <x>");
				report.CreateReportingTableRow("Stock", "12", "#FF0000");
				report.CreateReportingTableRow("Customer", "Miller & Sons");
				report.SectionEnd();
				report.OrderDetailsStart("orders", "Orders \"open\" <all>", true, true, true, true);
				report.OrderDetail(1001, start, 1, 10, 5, 2, 1, 3, DateTime.MinValue, 20001, false, null, null, true, 5, 0);
				report.OrderDetail(1002, start, 2, 10, 7, 0, 0, 7, start, 20002, true, null, null, false, 0, 0);
				report.OrderDetailsEnd();
				report.CloseReport();

				string html = File.ReadAllText(fileName);

				// Rows alternate and every table starts with the yellow shade.
				var tables = Regex.Matches(html, "<table.*?</table>", RegexOptions.Singleline).Cast<Match>().ToList();
				Assert.Equal(2, tables.Count);
				Assert.Equal(new[] { Yellow, Grey, Yellow }, RowColours(tables[0].Value));
				Assert.Equal(new[] { Yellow, Grey, Yellow }, RowColours(tables[1].Value));

				// Title, caption and cell texts are HTML-encoded.
				Assert.Contains("<title>GARLETIX-LC Stock &amp; &lt;Run&gt; Debugging</title>", html);
				Assert.Contains("STOCK &amp; &lt;RUN&gt; - REPORT", html);
				Assert.Contains("<strong>Settings &lt;a&gt; &amp; b:</strong>", html);
				Assert.Contains("<strong>Orders &quot;open&quot; &lt;all&gt;</strong>", html);
				Assert.Contains("4711 &lt;x&gt;", html);
				Assert.DoesNotContain("<Run>", html);
				Assert.DoesNotContain("<all>", html);

				// Every opened body, paragraph, div, table and row is closed, innermost first.
				var open = new Stack<string>();
				foreach (Match tag in Regex.Matches(html, @"<(/?)(body|p|div|table|tr)\b"))
				{
					if (tag.Groups[1].Value == "")
						open.Push(tag.Groups[2].Value);
					else
						Assert.Equal(open.Pop(), tag.Groups[2].Value);
				}
				Assert.Empty(open);
				Assert.EndsWith("</body>", html.TrimEnd());
			}
			finally
			{
				File.Delete(fileName);
			}
		}

		/// <summary>
		/// The background colour of each row of a table; all cells of a row must share it.
		/// </summary>
		private static string[] RowColours(string table)
		{
			return Regex.Matches(table, "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
				.Select(row => Regex.Matches(row.Groups[1].Value, "bgcolor=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().Single())
				.ToArray();
		}
	}
}
