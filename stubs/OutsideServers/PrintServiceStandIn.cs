// Stand-in for the outside PrintService (see Program.cs): makes the PDF of an invoice or a delivery
// note from its positions in the database, laid out by the report renderer stand-in with the
// layouts in Layouts/.
using System;
using System.Data;
using System.IO;
using System.ServiceModel;
using CyleDor.PrintService;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using WELROFEN.DBAccess;

namespace OutsideServers
{
	/// <summary>
	/// The operations of the print server's contract (PrintServiceSoap) that CyleDor calls, on the
	/// proxy's own message types.
	/// </summary>
	[ServiceContract(Name = "PrintServiceSoap", Namespace = "http://www.garletix-lc.com/")]
	[XmlSerializerFormat(SupportFaults = true)]
	public interface IPrintServiceStandIn
	{
		/// <summary>The PDF of an invoice.</summary>
		[OperationContract(Action = "http://www.garletix-lc.com/CreatePdfInvoice", ReplyAction = "*")]
		CreatePdfInvoiceResponse CreatePdfInvoice(CreatePdfInvoiceRequest request);

		/// <summary>The PDF of a delivery note.</summary>
		[OperationContract(Action = "http://www.garletix-lc.com/CreatePdfDeliveryNote", ReplyAction = "*")]
		CreatePdfDeliveryNoteResponse CreatePdfDeliveryNote(CreatePdfDeliveryNoteRequest request);
	}

	/// <summary>
	/// Prints invoices and delivery notes as PDF. A document that is not found gives no PDF and its
	/// reason in "ex", as the print server does.
	/// </summary>
	public class PrintServiceStandIn : IPrintServiceStandIn
	{
		public CreatePdfInvoiceResponse CreatePdfInvoice(CreatePdfInvoiceRequest request)
		{
			_ = request ?? throw new ArgumentNullException(nameof(request));
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(request.CONN_STRING, request.DB_TYPE, request.USER);
				dbConn.CreateCommand();
				DataTable positions = InvoicePositions(dbConn, request.invoiceNumber);
				if (positions.Rows.Count == 0)
					return new CreatePdfInvoiceResponse(null, "Rechnung " + request.invoiceNumber + " nicht gefunden");
				return new CreatePdfInvoiceResponse(Pdf("Invoice.rpx", "Rechnung", request.invoiceNumber, positions), string.Empty);
			}
			finally
			{
				dbConn?.CloseConnection();
			}
		}

		public CreatePdfDeliveryNoteResponse CreatePdfDeliveryNote(CreatePdfDeliveryNoteRequest request)
		{
			_ = request ?? throw new ArgumentNullException(nameof(request));
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(request.fullConnectionInfo);
				dbConn.CreateCommand();
				DataTable positions = DeliveryNotePositions(dbConn, request.deliveryNoteNumber);
				if (positions.Rows.Count == 0)
					return new CreatePdfDeliveryNoteResponse(null, "Lieferschein " + request.deliveryNoteNumber + " nicht gefunden");
				return new CreatePdfDeliveryNoteResponse(Pdf("DeliveryNote.rpx", "Lieferschein", request.deliveryNoteNumber, positions), string.Empty);
			}
			finally
			{
				dbConn?.CloseConnection();
			}
		}

		/// <summary>The positions of the invoice of the number (none when there is no such invoice).</summary>
		internal static DataTable InvoicePositions(DBConnect dbConn, double invoiceNumber)
		{
			dbConn.AddParameter("renummer", GarletixDBType.Number, invoiceNumber);
			return dbConn.FillTable("SELECT p.auftragsnummer, p.artikelnummer, p.bezeichnung, p.menge FROM rechnungen r, repositionen p WHERE r.inx = p.inx AND r.renummer = :renummer ORDER BY p.artikelnummer");
		}

		/// <summary>The positions of the delivery note of the number (none when there is no such delivery note).</summary>
		internal static DataTable DeliveryNotePositions(DBConnect dbConn, double deliveryNoteNumber)
		{
			dbConn.AddParameter("lsnummer", GarletixDBType.Number, deliveryNoteNumber);
			return dbConn.FillTable("SELECT p.auftragsnummer, p.artikelnummer, p.bezeichnung, p.menge FROM lieferscheine l, lspositionen p WHERE l.inx = p.lsindex AND l.lsnummer = :lsnummer ORDER BY p.artikelnummer");
		}

		/// <summary>The document's positions laid out by the layout (a file in Layouts/ or a full path), with its title and number.</summary>
		internal static byte[] Pdf(string layout, string title, double number, DataTable positions)
		{
			using (var report = new SectionReport())
			using (var pdfExport = new PdfExport())
			using (var ms = new MemoryStream())
			{
				report.LoadLayout(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Layouts", layout));
				report.DataSource = positions;
				report.Fields.Add("DOCUMENT_TITLE").Value = title;
				report.Fields.Add("NUMMER").Value = number;
				report.Run();
				pdfExport.Export(report.Document, ms);
				return ms.ToArray();
			}
		}
	}
}
