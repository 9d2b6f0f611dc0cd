// Part of the stand-in for GrapeCity.ActiveReports (see SectionReport.cs): writes the pages of a
// SectionDocument as a real PDF 1.4 file, each line as text in the standard Helvetica font.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GrapeCity.ActiveReports.Export.Pdf.Section
{
	/// <summary>
	/// Exports a laid-out report to PDF: A4 pages, one line of text per report line.
	/// </summary>
	public class PdfExport : IDisposable
	{
		/// <summary>Fonts never to embed; the stand-in embeds none and uses Helvetica.</summary>
		public string NeverEmbedFonts { get; set; }

		/// <summary>Writes the document's pages as a PDF to the stream.</summary>
		public void Export(SectionDocument document, Stream stream)
		{
			_ = document ?? throw new ArgumentNullException(nameof(document));
			_ = stream ?? throw new ArgumentNullException(nameof(stream));
			var pages = new List<Page>(document.Pages);
			if (pages.Count == 0)
				pages.Add(new Page());

			// Objects: 1 catalog, 2 page tree, 3 font, then for each page its page object and content.
			var objects = new List<byte[]>();
			var kids = new StringBuilder();
			for (int i = 0; i < pages.Count; i++)
				kids.Append(4 + 2 * i).Append(" 0 R ");
			objects.Add(Latin1("<< /Type /Catalog /Pages 2 0 R >>"));
			objects.Add(Latin1("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>"));
			objects.Add(Latin1("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"));
			for (int i = 0; i < pages.Count; i++)
			{
				objects.Add(Latin1("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>"));
				var content = new StringBuilder("BT /F1 10 Tf 12 TL 40 800 Td\n");
				foreach (string line in pages[i].Lines)
					content.Append('(').Append(Escape(line)).Append(") '\n");
				content.Append("ET");
				byte[] data = Latin1(content.ToString());
				var streamObject = new MemoryStream();
				Write(streamObject, Latin1("<< /Length " + data.Length + " >>\nstream\n"));
				Write(streamObject, data);
				Write(streamObject, Latin1("\nendstream"));
				objects.Add(streamObject.ToArray());
			}

			var output = new MemoryStream();
			Write(output, Latin1("%PDF-1.4\n"));
			var offsets = new List<long>();
			for (int i = 0; i < objects.Count; i++)
			{
				offsets.Add(output.Length);
				Write(output, Latin1((i + 1) + " 0 obj\n"));
				Write(output, objects[i]);
				Write(output, Latin1("\nendobj\n"));
			}
			long xref = output.Length;
			var table = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
			foreach (long offset in offsets)
				table.Append(offset.ToString("D10")).Append(" 00000 n \n");
			table.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
			Write(output, Latin1(table.ToString()));
			output.Position = 0;
			output.CopyTo(stream);
		}

		/// <summary>Nothing to free.</summary>
		public void Dispose()
		{
		}

		private static string Escape(string text)
		{
			return (text ?? string.Empty).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\t", "    ");
		}

		/// <summary>Bytes of the text in Latin-1 (which WinAnsiEncoding matches for letters such as ä, ö, ü, ß).</summary>
		private static byte[] Latin1(string text)
		{
			var bytes = new byte[text.Length];
			for (int i = 0; i < text.Length; i++)
				bytes[i] = text[i] < 256 ? (byte)text[i] : (byte)'?';
			return bytes;
		}

		private static void Write(Stream stream, byte[] data)
		{
			stream.Write(data, 0, data.Length);
		}
	}
}
