// Stand-in for the outside print server's operations that the mobile services (TC/Mobile) call
// (stock lists, item labels)
// (see Program.cs; opened at PrintServer.svc): it lays the list out with the report renderer
// stand-in and "prints" it by writing the PDF into the printer's folder
// (<PrinterFolder setting, default: Printers beside the program>/<printer name>/).
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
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
	}

	/// <summary>
	/// Prints lists as PDF files into the printer's folder. A failure gives false and its reason
	/// in "ex", as the print server does.
	/// </summary>
	public class PrintServerStandIn : IPrintServerStandIn
	{
		public bool PrintItemListWithStockInfo(string fullConnectionInfo, double stockNumber, double stockLocationNumber, string stockLocationName, string printLayout, string printerName, out string ex)
		{
			ex = string.Empty;
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(fullConnectionInfo);
				dbConn.CreateCommand();
				dbConn.AddParameter("lager", GarletixDBType.Number, stockNumber);
				string sql = "SELECT o.lagerortname, b.artnr AS artikelnummer, a.bezeichnung1 AS bezeichnung, b.bestand AS menge FROM lagerbestand b JOIN lagerorte o ON o.lager = b.lager AND o.lagerort = b.lagerort LEFT JOIN artikelstamm a ON a.artikelnummer = b.artnr WHERE b.lager = :lager AND b.bestand <> 0";
				if (!double.IsNaN(stockLocationNumber))
				{
					sql += " AND b.lagerort = :lagerort";
					dbConn.AddParameter("lagerort", GarletixDBType.Number, stockLocationNumber);
				}
				if (!string.IsNullOrWhiteSpace(stockLocationName))
				{
					sql += " AND upper(o.lagerortname) = upper(:lagerortname)";
					dbConn.AddParameter("lagerortname", GarletixDBType.Varchar, stockLocationName);
				}
				DataTable rows = dbConn.FillTable(sql + " ORDER BY o.lagerortname, b.artnr");
				if (rows.Rows.Count == 0)
				{
					ex = "Im Lager " + stockNumber + " ist kein Bestand.";
					return false;
				}

				string layout = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Layouts", string.IsNullOrWhiteSpace(printLayout) ? "StockList.rpx" : printLayout);
				if (!File.Exists(layout))
				{
					ex = "Das Layout " + printLayout + " existiert nicht.";
					return false;
				}
				Print(layout, "Lagerliste", stockNumber, rows, printerName);
				return true;
			}
			catch (Exception e)
			{
				ex = e.Message;
				return false;
			}
			finally
			{
				dbConn?.CloseConnection();
			}
		}

		public bool PrintItemLabelFromStockLoc(string CONN_STRING, string DB_TYPE, string USER, string itemNr, double stockNumber, string stockLocationName, string serialNo, string lotNo, double quantity, string printLayout, string printerName, out string ex)
		{
			ex = string.Empty;
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(CONN_STRING, DB_TYPE, USER);
				dbConn.CreateCommand();
				dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNr);
				DataTable item = dbConn.FillTable("SELECT artikelnummer, bezeichnung1 AS bezeichnung, CAST(NULL AS VARCHAR2(200)) AS lagerortname, 1 AS menge FROM artikelstamm WHERE artikelnummer = :artikelnummer");
				if (item.Rows.Count == 0)
				{
					ex = "Der Artikel " + itemNr + " existiert nicht.";
					return false;
				}
				DataTable labels = item.Clone();
				for (int i = 0; i < Math.Max(1, double.IsNaN(quantity) ? 1 : (int)quantity); i++)
				{
					DataRow label = labels.Rows.Add(item.Rows[0].ItemArray);
					label["LAGERORTNAME"] = string.Join(" ", new[] { stockLocationName, serialNo, lotNo }.Where(x => !string.IsNullOrWhiteSpace(x)));
				}
				string layout = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Layouts", string.IsNullOrWhiteSpace(printLayout) ? "StockList.rpx" : printLayout);
				if (!File.Exists(layout))
				{
					ex = "Das Layout " + printLayout + " existiert nicht.";
					return false;
				}
				Print(layout, "Etikett", double.IsNaN(stockNumber) ? 0 : stockNumber, labels, printerName);
				return true;
			}
			catch (Exception e)
			{
				ex = e.Message;
				return false;
			}
			finally
			{
				dbConn?.CloseConnection();
			}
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
