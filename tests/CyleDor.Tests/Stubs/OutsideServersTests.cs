/*
 * Opens the orders, delivery-note and print services in process at one local address for each test
 * instance, and Dispose aborts them so the port is free again. The test writes an order with two
 * positions and a second order without any to the database. It then asks the orders service for a
 * delivery note and the delivery-note service for its invoice, finds the invoice number by SQL,
 * and has the print service render both PDFs. Finally it checks the error replies for the empty
 * order and for a missing invoice.
 */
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
using static CyleDor.Tests.Settings;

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

		/// <summary>
		/// An order of two open positions gets a delivery note with both, its invoice, and the PDFs of
		/// both documents list its items.
		/// </summary>
		[Fact]
		public void OrderIsDeliveredInvoicedAndPrinted()
		{
			// Ticks % 1000000 keeps numbers in 887000000..887999999, so repeated runs rarely reuse
			// an order; orderNumber + 1 is the order without positions. Position keys are
			// orderNumber * 10 + 1 and + 2, e.g. 8871234561 and 8871234562, which stay apart
			// across orders.
			long orderNumber = 887000000 + DateTime.Now.Ticks % 1000000;
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(Connection());
				dbConn.CreateCommand();
				Execute("INSERT INTO angebote (nummer, angebotsnummer, auftrag) VALUES (" + orderNumber + ", " + orderNumber + ", 1)",
					"INSERT INTO angebote (nummer, angebotsnummer, auftrag) VALUES (" + (orderNumber + 1) + ", " + (orderNumber + 1) + ", 1)",
					"INSERT INTO angebotspositionen (aposinx, nummer, artikelnummer, bezeichnung, vk_stueck) VALUES (" + (orderNumber * 10 + 1) + ", " + orderNumber + ", 'OS-1', 'Ventil', 2)",
					"INSERT INTO angebotspositionen (aposinx, nummer, artikelnummer, bezeichnung, vk_stueck) VALUES (" + (orderNumber * 10 + 2) + ", " + orderNumber + ", 'OS-2', 'Schlauch', 5)");

				var orders = new OrdersClient(new BasicHttpBinding(), Address("Orders.svc"));
				CreateDeliveryNoteResponse deliveryNote = orders.CreateDeliveryNote(new CreateDeliveryNoteRequest { Connection = Connection(), OrderNumber = orderNumber });
				// The service's error message becomes the failure text, so a missing number shows
				// its reason.
				Assert.True(deliveryNote.DeliveryNoteNumber.HasValue, deliveryNote.ErrorMessage);

				var deliveryNotes = new DeliveryNoteClient(new BasicHttpBinding(), Address("DeliveryNote.svc"));
				deliveryNotes.CreateInvoice(new WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CreateInvoiceRequest { Connection = Connection(), DeliveryNoteNumber = deliveryNote.DeliveryNoteNumber.Value });
				dbConn.AddParameter("auftragsnummer", GarletixDBType.Number, orderNumber);
				// The invoice number is the highest renummer among invoices whose positions carry
				// this order number.
				long invoiceNumber = Convert.ToInt64(dbConn.ExecuteScalar("SELECT max(r.renummer) FROM rechnungen r, repositionen p WHERE r.inx = p.inx AND p.auftragsnummer = :auftragsnummer"));
				dbConn.ClearCommand();

				// A PDF reply can exceed the binding's default limit of 65536 bytes.
				var print = new PrintServiceSoapClient(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, Address("PrintService.svc"));
				string ex;
				// ASCII decoding serves only to search the bytes for text; bytes outside ASCII
				// turn into '?'.
				string invoice = Encoding.ASCII.GetString(print.CreatePdfInvoice(dbConn.ConnString, dbConn.DbType, dbConn.DbUser, invoiceNumber, null, out ex));
				Assert.StartsWith("%PDF", invoice);
				string note = Encoding.ASCII.GetString(print.CreatePdfDeliveryNote(Connection(), (long)deliveryNote.DeliveryNoteNumber.Value, null, out ex));
				foreach (string pdf in new[] { invoice, note })
				{
					Assert.Contains("OS-1", pdf);
					Assert.Contains("Schlauch", pdf);
				}

				// Nothing open: no delivery note, and the reason; no invoice: no PDF, and the reason.
				CreateDeliveryNoteResponse none = orders.CreateDeliveryNote(new CreateDeliveryNoteRequest { Connection = Connection(), OrderNumber = orderNumber + 1 });
				Assert.Equal(ServiceResponseStatus.Error, none.Status);
				Assert.Null(none.DeliveryNoteNumber);
				Assert.Contains((orderNumber + 1).ToString(), none.ErrorMessage);
				// The null reply becomes an empty array, so the assertion accepts null or empty;
				// "-887…" still contains orderNumber's digits.
				Assert.Empty(print.CreatePdfInvoice(dbConn.ConnString, dbConn.DbType, dbConn.DbUser, -orderNumber, null, out ex) ?? new byte[0]);
				Assert.Contains(orderNumber.ToString(), ex);
			}
			finally
			{
				// dbConn stays null if the constructor threw.
				dbConn?.CloseConnection();
			}
		}
	}
}
