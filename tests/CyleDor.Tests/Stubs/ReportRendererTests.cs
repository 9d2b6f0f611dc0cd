using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using Xunit;

namespace CyleDor.Tests.Stubs
{
	/// <summary>
	/// The report renderer stand-in with a layout that ships with CyleDor.
	/// </summary>
	public class ReportRendererTests
	{
		[Fact]
		public void OrderConfirmationLayoutExportsEveryRowToPdf()
		{
			var ds = new DataSet();
			DataTable positions = ds.Tables.Add("ANGEBOTSPOSITIONEN");
			foreach (string column in new[] { "ARTIKELNUMMER", "BEZEICHNUNG", "VK_STUECK", "VK_PREIS", "GESAMTPREIS" })
				positions.Columns.Add(column);
			positions.Rows.Add("A-100", "Schraube", "2", "1.50", "3.00");
			positions.Rows.Add("B-200", "Mutter", "4", "0.25", "1.00");

			string text;
			using (var report = new SectionReport())
			using (var pdfExport = new PdfExport())
			using (var ms = new MemoryStream())
			{
				report.LoadLayout(Path.Combine(RepositoryRoot(), "006_CyleDor", "Reports", "OffersOrders1.rpx"));
				report.DataSource = ds;
				report.DataMember = "ANGEBOTSPOSITIONEN";
				report.Fields.Add("DOCUMENT_TITLE");
				report.Fields["DOCUMENT_TITLE"].Value = "Auftragsbestätigung";
				report.Run();
				pdfExport.Export(report.Document, ms);
				text = PdfToText(ms.ToArray());
			}

			Assert.Contains("Auftragsbestätigung", text);
			Assert.Contains("A-100 Schraube 2 1.50 3.00", text);
			Assert.Contains("B-200 Mutter 4 0.25 1.00", text);
		}

		private static string RepositoryRoot()
		{
			var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			while (!Directory.Exists(Path.Combine(dir.FullName, "006_CyleDor")))
				dir = dir.Parent;
			return dir.FullName;
		}

		/// <summary>The text of a PDF as poppler's pdftotext reads it.</summary>
		internal static string PdfToText(byte[] pdf)
		{
			string file = Path.GetTempFileName();
			try
			{
				File.WriteAllBytes(file, pdf);
				var start = new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { RedirectStandardOutput = true, UseShellExecute = false, StandardOutputEncoding = System.Text.Encoding.UTF8 };
				using (Process process = Process.Start(start))
				{
					string text = process.StandardOutput.ReadToEnd();
					process.WaitForExit();
					return text;
				}
			}
			finally
			{
				File.Delete(file);
			}
		}
	}
}
