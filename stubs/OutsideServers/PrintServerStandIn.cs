// Stand-in for the outside print server's operations that the mobile services (TC/Mobile) call
// (stock lists, item and stock location labels, delivery notes and invoices)
// (see Program.cs; opened at PrintServer.svc): it lays the list out with the report renderer
// stand-in and "prints" it by writing the PDF into the printer's folder
// (<PrinterFolder setting, default: Printers beside the program>/<printer name>/).
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using WELROFEN.DBAccess;

namespace OutsideServers
{
	/// <summary>
	/// The print operations of the print server's contract (PrintServiceSoap) that
	/// LC.Globals.PrintService.PrintService calls.
	/// </summary>
	[ServiceContract(Name = "PrintServiceSoap", Namespace = "http://www.garletix-lc.com/")]
	[XmlSerializerFormat(SupportFaults = true)]
	public interface IPrintServerStandIn
	{
		/// <summary>Prints the items in stock of a stock (or one stock location of it) with their quantities.</summary>
		[OperationContract(Action = "http://www.garletix-lc.com/PrintItemListWithStockInfo", ReplyAction = "*")]
		bool PrintItemListWithStockInfo(string fullConnectionInfo, double stockNumber, double stockLocationNumber, string stockLocationName, string printLayout, string printerName, out string ex);

		/// <summary>Prints labels of an item (quantity: how many), with its stock location and serial/lot number when given.</summary>
		[OperationContract(Action = "http://www.garletix-lc.com/PrintItemLabelFromStockLoc", ReplyAction = "*")]
		bool PrintItemLabelFromStockLoc(string CONN_STRING, string DB_TYPE, string USER, string itemNr, double stockNumber, string stockLocationName, string serialNo, string lotNo, double quantity, string printLayout, string printerName, out string ex);

		/// <summary>Prints the label of a stock location of a stock, found by its number or its name.</summary>
		[OperationContract(Action = "http://www.garletix-lc.com/PrintStockLocationLabel", ReplyAction = "*")]
		bool PrintStockLocationLabel(string fullConnectionInfo, double stockNumber, double stockLocationNumber, string stockLocationName, string printLayout, string printerName, out string ex);

		/// <summary>Prints a delivery note (copies: how many; one when not given).</summary>
		[OperationContract(Action = "http://www.garletix-lc.com/PrintDeliveryNoteWithCopies", ReplyAction = "*")]
		bool PrintDeliveryNoteWithCopies(string CONN_STRING, string DB_TYPE, string USER, double docNr, string printLayout, string printerName, [XmlElement(IsNullable = true)] int? copies, out string ex);

		/// <summary>Prints an invoice (copies: how many; one when not given).</summary>
		[OperationContract(Action = "http://www.garletix-lc.com/PrintInvoiceWithCopies", ReplyAction = "*")]
		bool PrintInvoiceWithCopies(string CONN_STRING, string DB_TYPE, string USER, double docNr, string printLayout, string printerName, [XmlElement(IsNullable = true)] int? copies, out string ex);
	}

	/// <summary>
	/// Prints lists, labels and documents as PDF files into the printer's folder. A failure gives
	/// false and its reason in "ex", as the print server does.
	/// </summary>
	public class PrintServerStandIn : IPrintServerStandIn
	{
		public bool PrintItemListWithStockInfo(string fullConnectionInfo, double stockNumber, double stockLocationNumber, string stockLocationName, string printLayout, string printerName, out string ex)
		{
			return Run(() => new DBConnect(fullConnectionInfo), dbConn =>
			{
				dbConn.AddParameter("lager", GarletixDBType.Number, stockNumber);
				string sql = "SELECT o.lagerortname, b.artnr AS artikelnummer, a.bezeichnung1 AS bezeichnung, b.bestand AS menge FROM lagerbestand b JOIN lagerorte o ON o.lager = b.lager AND o.lagerort = b.lagerort LEFT JOIN artikelstamm a ON a.artikelnummer = b.artnr WHERE b.lager = :lager AND b.bestand <> 0";
				DataTable rows = dbConn.FillTable(sql + LocationFilter(dbConn, stockLocationNumber, stockLocationName) + " ORDER BY o.lagerortname, b.artnr");
				if (rows.Rows.Count == 0)
					return "Im Lager " + stockNumber + " ist kein Bestand.";
				return Print(printLayout, "StockList.rpx", "Lagerliste", stockNumber, rows, printerName, 1);
			}, out ex);
		}

		public bool PrintItemLabelFromStockLoc(string CONN_STRING, string DB_TYPE, string USER, string itemNr, double stockNumber, string stockLocationName, string serialNo, string lotNo, double quantity, string printLayout, string printerName, out string ex)
		{
			return Run(() => new DBConnect(CONN_STRING, DB_TYPE, USER), dbConn =>
			{
				dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNr);
				DataTable item = dbConn.FillTable("SELECT artikelnummer, bezeichnung1 AS bezeichnung, CAST(NULL AS VARCHAR2(200)) AS lagerortname, 1 AS menge FROM artikelstamm WHERE artikelnummer = :artikelnummer");
				if (item.Rows.Count == 0)
					return "Der Artikel " + itemNr + " existiert nicht.";
				DataTable labels = item.Clone();
				for (int i = 0; i < Math.Max(1, double.IsNaN(quantity) ? 1 : (int)quantity); i++)
				{
					DataRow label = labels.Rows.Add(item.Rows[0].ItemArray);
					label["LAGERORTNAME"] = string.Join(" ", new[] { stockLocationName, serialNo, lotNo }.Where(x => !string.IsNullOrWhiteSpace(x)));
				}
				return Print(printLayout, "StockList.rpx", "Etikett", double.IsNaN(stockNumber) ? 0 : stockNumber, labels, printerName, 1);
			}, out ex);
		}

		public bool PrintStockLocationLabel(string fullConnectionInfo, double stockNumber, double stockLocationNumber, string stockLocationName, string printLayout, string printerName, out string ex)
		{
			return Run(() => new DBConnect(fullConnectionInfo), dbConn =>
			{
				dbConn.AddParameter("lager", GarletixDBType.Number, stockNumber);
				DataTable rows = dbConn.FillTable("SELECT o.lagerortname FROM lagerorte o WHERE o.lager = :lager" + LocationFilter(dbConn, stockLocationNumber, stockLocationName));
				if (rows.Rows.Count == 0)
					return "Der Lagerort " + stockLocationName + " existiert im Lager " + stockNumber + " nicht.";
				return Print(printLayout, "StockLocationLabel.rpx", "Lagerortetikett", stockNumber, rows, printerName, 1);
			}, out ex);
		}

		public bool PrintDeliveryNoteWithCopies(string CONN_STRING, string DB_TYPE, string USER, double docNr, string printLayout, string printerName, int? copies, out string ex)
		{
			return Run(() => new DBConnect(CONN_STRING, DB_TYPE, USER), dbConn =>
			{
				DataTable positions = PrintServiceStandIn.DeliveryNotePositions(dbConn, docNr);
				return positions.Rows.Count == 0 ? "Lieferschein " + docNr + " nicht gefunden" : Print(printLayout, "DeliveryNote.rpx", "Lieferschein", docNr, positions, printerName, copies ?? 1);
			}, out ex);
		}

		public bool PrintInvoiceWithCopies(string CONN_STRING, string DB_TYPE, string USER, double docNr, string printLayout, string printerName, int? copies, out string ex)
		{
			return Run(() => new DBConnect(CONN_STRING, DB_TYPE, USER), dbConn =>
			{
				DataTable positions = PrintServiceStandIn.InvoicePositions(dbConn, docNr);
				return positions.Rows.Count == 0 ? "Rechnung " + docNr + " nicht gefunden" : Print(printLayout, "Invoice.rpx", "Rechnung", docNr, positions, printerName, copies ?? 1);
			}, out ex);
		}

		/// <summary>
		/// The conditions on the stock location (lagerorte o) by its number and by its name, where
		/// given, with their parameters.
		/// </summary>
		private static string LocationFilter(DBConnect dbConn, double stockLocationNumber, string stockLocationName)
		{
			string sql = string.Empty;
			if (!double.IsNaN(stockLocationNumber))
			{
				sql += " AND o.lagerort = :lagerort";
				dbConn.AddParameter("lagerort", GarletixDBType.Number, stockLocationNumber);
			}
			if (!string.IsNullOrWhiteSpace(stockLocationName))
			{
				sql += " AND upper(o.lagerortname) = upper(:lagerortname)";
				dbConn.AddParameter("lagerortname", GarletixDBType.Varchar, stockLocationName);
			}
			return sql;
		}

		/// <summary>
		/// Runs the print on a connection of its own: true when it went well, else false with the
		/// reason (the text print gives back, or the error) in ex.
		/// </summary>
		private static bool Run(Func<DBConnect> connect, Func<DBConnect, string> print, out string ex)
		{
			DBConnect dbConn = null;
			try
			{
				dbConn = connect();
				dbConn.CreateCommand();
				ex = print(dbConn);
			}
			catch (Exception e)
			{
				ex = e.Message;
			}
			finally
			{
				dbConn?.CloseConnection();
			}
			return ex.Length == 0;
		}

		/// <summary>
		/// Prints the rows by the layout in Layouts/ (defaultLayout when none is given) as many times
		/// as copies; gives the reason when the layout does not exist, else an empty text.
		/// </summary>
		private static string Print(string printLayout, string defaultLayout, string title, double number, DataTable rows, string printerName, int copies)
		{
			string layout = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Layouts", string.IsNullOrWhiteSpace(printLayout) ? defaultLayout : printLayout);
			if (!File.Exists(layout))
				return "Das Layout " + printLayout + " existiert nicht.";
			for (int i = 0; i < copies; i++)
				Print(layout, title, number, rows, printerName);
			return string.Empty;
		}

		/// <summary>The folder that stands for the printer of the name.</summary>
		public static string PrinterFolder(string printerName)
		{
			string root = ConfigurationManager.AppSettings["PrinterFolder"] ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printers");
			return Path.Combine(root, string.IsNullOrWhiteSpace(printerName) ? "Default" : printerName);
		}

		/// <summary>Lays the rows out by the layout and writes the PDF into the printer's folder.</summary>
		private static void Print(string layout, string title, double number, DataTable rows, string printerName)
		{
			string folder = PrinterFolder(printerName);
			Directory.CreateDirectory(folder);
			File.WriteAllBytes(Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd_HHmmssfff") + "_" + Guid.NewGuid().ToString("N") + ".pdf"), PrintServiceStandIn.Pdf(layout, title, number, rows));
		}
	}
}
