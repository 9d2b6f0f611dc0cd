using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Text;
using CyleDor.DeliveryNotesService;
using CyleDor.OrdersService;
using CyleDor.PrintService;
using WELROFEN.DBAccess;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.OrderProcessing.Orders;
using Xunit;

namespace CyleDor.Tests.Stubs
{
	/// <summary>
	/// CyleDor's client proxies of the outside servers against their stand-ins, opened in process:
	/// a web order delivered, invoiced and printed as Shop/Orders.cs does it.
	/// </summary>
	public class OutsideServersTests : IDisposable
	{
		private const string BaseAddress = "http://127.0.0.1:8870/";
		private readonly List<ServiceHost> _Hosts = global::OutsideServers.Program.Open(BaseAddress);

		public void Dispose()
		{
			foreach (ServiceHost host in _Hosts)
				host.Abort();
		}

		private static EndpointAddress Address(string svc) => new EndpointAddress(BaseAddress + svc);

		private static string FullConnectionInfo()
		{
			string conn = "Data Source=SYSADM;user id=" + Settings.DbUser + ";password=" + Settings.DbPassword;
			return DBConnect.GenerateFullConnectionInfo(conn, "Oracle", double.NaN, "CyleDor.Tests", new Version(1, 0), Environment.MachineName, "test", 60, true);
		}

		/// <summary>
		/// An order of two positions gets a delivery note with both, its invoice, and the PDFs of
		/// both documents list its items.
		/// </summary>
		[Fact]
		public void OrderIsDeliveredInvoicedAndPrinted()
		{
			long orderNumber = 887000000 + DateTime.Now.Ticks % 1000000;
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(FullConnectionInfo());
				dbConn.CreateCommand();
				dbConn.AddParameter("nummer", GarletixDBType.Number, orderNumber);
				dbConn.ExecuteCommand("INSERT INTO angebote (nummer, angebotsnummer) VALUES (:nummer, :nummer)");
				dbConn.ClearCommand();
				foreach (object[] position in new[] { new object[] { 1, "OS-1", "Ventil", 2 }, new object[] { 2, "OS-2", "Schlauch", 5 } })
				{
					dbConn.AddParameter("aposinx", GarletixDBType.Number, orderNumber * 10 + (int)position[0]);
					dbConn.AddParameter("nummer", GarletixDBType.Number, orderNumber);
					dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, position[1]);
					dbConn.AddParameter("bezeichnung", GarletixDBType.Varchar, position[2]);
					dbConn.AddParameter("stueck", GarletixDBType.Number, position[3]);
					dbConn.ExecuteCommand("INSERT INTO angebotspositionen (aposinx, nummer, artikelnummer, bezeichnung, stueck) VALUES (:aposinx, :nummer, :artikelnummer, :bezeichnung, :stueck)");
					dbConn.ClearCommand();
				}

				var orders = new OrdersClient(new BasicHttpBinding(), Address("Orders.svc"));
				CreateDeliveryNoteResponse deliveryNote = orders.CreateDeliveryNote(new CreateDeliveryNoteRequest { Connection = FullConnectionInfo(), OrderNumber = orderNumber });
				Assert.True(deliveryNote.DeliveryNoteNumber.HasValue, deliveryNote.ErrorMessage);

				var deliveryNotes = new DeliveryNoteClient(new BasicHttpBinding(), Address("DeliveryNote.svc"));
				deliveryNotes.CreateInvoice(new WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CreateInvoiceRequest { Connection = FullConnectionInfo(), DeliveryNoteNumber = deliveryNote.DeliveryNoteNumber.Value });
				dbConn.AddParameter("auftragsnummer", GarletixDBType.Number, orderNumber);
				long invoiceNumber = Convert.ToInt64(dbConn.ExecuteScalar("SELECT max(r.renummer) FROM rechnungen r, repositionen p WHERE r.inx = p.inx AND p.auftragsnummer = :auftragsnummer"));
				dbConn.ClearCommand();

				var print = new PrintServiceSoapClient(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, Address("PrintService.svc"));
				string ex;
				string invoice = Encoding.ASCII.GetString(print.CreatePdfInvoice(dbConn.ConnString, dbConn.DbType, dbConn.DbUser, invoiceNumber, null, out ex));
				Assert.StartsWith("%PDF", invoice);
				string note = Encoding.ASCII.GetString(print.CreatePdfDeliveryNote(FullConnectionInfo(), (long)deliveryNote.DeliveryNoteNumber.Value, null, out ex));
				foreach (string pdf in new[] { invoice, note })
				{
					Assert.Contains("OS-1", pdf);
					Assert.Contains("Schlauch", pdf);
				}

				// No positions: no delivery note, and the reason; no invoice: no PDF, and the reason.
				CreateDeliveryNoteResponse none = orders.CreateDeliveryNote(new CreateDeliveryNoteRequest { Connection = FullConnectionInfo(), OrderNumber = orderNumber + 1 });
				Assert.Equal(ServiceResponseStatus.Error, none.Status);
				Assert.Null(none.DeliveryNoteNumber);
				Assert.Contains((orderNumber + 1).ToString(), none.ErrorMessage);
				Assert.Empty(print.CreatePdfInvoice(dbConn.ConnString, dbConn.DbType, dbConn.DbUser, -orderNumber, null, out ex) ?? new byte[0]);
				Assert.Contains(orderNumber.ToString(), ex);
			}
			finally
			{
				dbConn?.CloseConnection();
			}
		}
	}
}
