using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;

using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Account;
using TC.Mobile.ConnectionModels.Models.Areas.Administration.Settings;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Customers;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Shipment;
using TC.Mobile.ConnectionModels.Models.Areas.Print.Print;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes.DTO;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Availability;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.GoodsReceived;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Inventory;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockInformation;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockLocations;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Stocks;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockTransfer;
using TC.Mobile.ConnectionModels.Models.Areas.Workflow.QueueMde;
using TC.Mobile.ConnectionModels.Models.Global;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Orders;
using WELROFEN.SmartMethods;
using Xunit;
using static CyleDor.Tests.Settings;

namespace CyleDor.Tests.Mobile
{
	/// <summary>
	/// The mobile services (TC/Mobile) in the host (port 8840) called with JSON posts, against the
	/// database stand-in and the print server stand-in (port 8841); each test inserts its own rows
	/// (user M12USER, items M12-…, stock 812) and removes them again.
	/// </summary>
	public class MobileTests : IClassFixture<MobileTests.Host>
	{
		private readonly Host _Fixture;

		public MobileTests(Host fixture)
		{
			_Fixture = fixture;
		}

		/// <summary>The host and the print server stand-in, opened once for the tests of this class.</summary>
		public sealed class Host : HostFixture
		{
			public Host() : base("http://127.0.0.1:8840/")
			{
				Hosts.AddRange(System.Threading.Tasks.Task.Run(() => global::OutsideServers.Program.Open("http://127.0.0.1:8841/")).Result);
			}
		}

		/// <summary>
		/// Runs the calls with a connection to the stand-in, with user M12USER (a database account with
		/// password geheim, language ENGLISCH), item M12-A and the stock
		/// locations A-01 (10 of M12-A) and B-01 of stock 812 in the stand-in.
		/// </summary>
		private void WithStock(Action<string> calls)
		{
			string[] cleanUp =
			{
				"drop user if exists M12USER",
				"delete from userrechte where username = 'M12USER'",
				"delete from sessions where username = 'M12USER'",
				"delete from artikelstamm where artikelnummer like 'M12-%'",
				"delete from lagerorte where lager = 812",
				"delete from lagerbestand where lager = 812",
				"delete from umlagerungspos where artikelnummer like 'M12-%'",
				"delete from bestellungen where inx = 881201",
				"delete from bestellpositionen where bestellinx = 881201",
				"delete from ls_wepositionen where weindex in (select inx from ls_wareneingang where nummer = 8812501)",
				"delete from ls_wareneingang where nummer = 8812501",
				"delete from invm where anr like 'M12-%'",
				"delete from invpositionen where artikelnummer like 'M12-%'",
				"delete from kunden where nummer in (881201, 881202)",
				"delete from tcm_einstellungen_text where einstellung_id in (select id from tcm_einstellungen where bereich = 'M12')",
				"delete from tcm_einstellungen where bereich = 'M12'",
				"delete from queue_mde where queue = 'M12'",
				"delete from versand_pakete where versandnummer in (select versandnummer from lieferscheine where lsnummer = 8812601)",
				"delete from versand where versandnummer in (select versandnummer from lieferscheine where lsnummer = 8812601)",
				"delete from nve where lsinx = 8812601",
				"delete from packliste_leergut where beleg_inx = 8812601",
				"delete from lieferscheine where lsnummer = 8812601",
				"delete from versandarten where versandart = 'M12POST'",
				"delete from auswahllisten where typ = 'M12'",
				"delete from angebote where nummer = 8812701"
			};
			Execute(cleanUp);
			try
			{
				Execute("create user M12USER identified by 'geheim'",
					"grant all on SYSADM.* to M12USER",
					"insert into userrechte (username, sprache) values ('M12USER', 'ENGLISCH')",
					"insert into artikelstamm (nummer, artikelnummer, bezeichnung1, mengeneinheit) values (881201, 'M12-A', 'Ventil', 'ST')",
					"insert into lagerorte (lager, lagerort, lagerortname) values (812, 1, 'A-01')",
					"insert into lagerorte (lager, lagerort, lagerortname) values (812, 2, 'B-01')",
					"insert into lagerbestand (lager, lagerort, artnr, bestand, reserviert) values (812, 1, 'M12-A', 10, 0)");
				calls(Connection());
			}
			finally
			{
				Execute(cleanUp);
			}
		}

		/// <summary>Runs the calls in WithStock with the test's own rows, which cleanUp removes before and after.</summary>
		private void WithStock(string[] cleanUp, Action<string> calls)
		{
			WithStock(connection =>
			{
				Execute(cleanUp);
				try
				{
					calls(connection);
				}
				finally
				{
					Execute(cleanUp);
				}
			});
		}

		/// <summary>
		/// A login with the user's password gives the connection the other calls run on, the user's
		/// language and a session that is valid until Logoff; a wrong password gets none but the
		/// login error (status Fatal).
		/// </summary>
		[Fact]
		public void LoginGivesConnectionOnlyWithRightPassword()
		{
			WithStock(connection =>
			{
				LoginResponse right = _Fixture.Login("m12user", "geheim");
				Assert.Equal(ResponseStatus.Success, right.Status);
				GetItemStockQuantitiesResponse stock = _Fixture.Post<CyleDor.TC.Mobile.StockManagement.Availability, GetItemStockQuantitiesResponse>("GetItemStockQuantities", new GetItemStockQuantitiesRequest { Connection = right.ConnectionString, ItemNumber = "M12-A" });
				Assert.Equal(10, stock.ItemStockQuantities.Single(x => x.StockNumber == 812).Quantity);
				Assert.Equal("ENGLISCH", right.UserLanguage);
				Assert.True(_Fixture.Post<CyleDor.TC.Mobile.Account, CheckSessionValidResponse>("CheckSessionValid", new CheckSessionValidRequest { Connection = right.ConnectionString }).IsValid);
				Assert.True(_Fixture.Post<CyleDor.TC.Mobile.Account, LogoffResponse>("Logoff", new LogoffRequest { Connection = right.ConnectionString }).IsLoggedOff);
				Assert.False(_Fixture.Post<CyleDor.TC.Mobile.Account, CheckSessionValidResponse>("CheckSessionValid", new CheckSessionValidRequest { Connection = right.ConnectionString }).IsValid);

				LoginResponse login = _Fixture.Login("m12user", "falsch");
				Assert.Equal(ResponseStatus.Fatal, login.Status);
				Assert.Null(login.ConnectionString);
				Assert.Equal("Garletix Login error! Unknown user or wrong password.", login.Messages.Single().Text);
			});
		}

		/// <summary>
		/// An item is found by its number and its stock is listed per stock location; moving 4 from
		/// A-01 to B-01 leaves 6 and 4, and moving 7 more from A-01 is refused with nothing booked.
		/// </summary>
		[Fact]
		public void ItemIsFoundAndStockIsTransferred()
		{
			WithStock(connection =>
			{
				SearchItemsResponse search = _Fixture.Post<CyleDor.TC.Mobile.MasterData.Items, SearchItemsResponse>("SearchItems", new SearchItemsRequest { Connection = connection, ItemNumber = "M12-A" });
				Assert.Equal("Ventil", search.Items.Single().Description1);

				Func<QuickTransferRequest> transfer = () => new QuickTransferRequest
				{
					Connection = connection,
					CheckItemStockLevel = true,
					Items = new List<QuickTransferItem> { new QuickTransferItem { ItemNumber = "M12-A", Quantity = 4, SourceStockNumber = 812, SourceStockLocationName = "A-01", TargetStockNumber = 812, TargetStockLocationName = "B-01" } }
				};
				QuickTransferResponse moved = _Fixture.Post<CyleDor.TC.Mobile.StockManagement.StockTransfer, QuickTransferResponse>("QuickTransfer", transfer());
				Assert.Null(moved.Messages);
				Assert.NotNull(moved.StockTransferNoteNumber);

				QuickTransferRequest tooMuch = transfer();
				tooMuch.Items[0].Quantity = 7;
				QuickTransferResponse refused = _Fixture.Post<CyleDor.TC.Mobile.StockManagement.StockTransfer, QuickTransferResponse>("QuickTransfer", tooMuch);
				Assert.Equal(ResponseStatus.ProcessingError, refused.Status);
				Assert.Contains("reicht für die Umlagerung von 7 nicht aus", refused.Messages.Single().Text);

				GetItemStockQuantitiesResponse stock = _Fixture.Post<CyleDor.TC.Mobile.StockManagement.Availability, GetItemStockQuantitiesResponse>("GetItemStockQuantities", new GetItemStockQuantitiesRequest { Connection = connection, ItemNumber = "M12-A" });
				Assert.Equal(new[] { "A-01:6", "B-01:4" }, stock.ItemStockQuantities.Where(x => x.StockNumber == 812).Select(x => x.StockLocationName + ":" + x.Quantity.Value.ToString("0")).OrderBy(x => x));
			});
		}

		/// <summary>
		/// The stock summary of stock 812 and two labels of M12-A go to the print server, which
		/// prints them as PDFs on the printers named in the requests.
		/// </summary>
		[Fact]
		public void StockSummaryIsPrintedAsPdf()
		{
			WithStock(connection =>
			{
				string printer = "M12-" + Guid.NewGuid().ToString("N");
				PrintStockSummaryResponse printed = _Fixture.Post<CyleDor.TC.Mobile.StockManagement.Stocks, PrintStockSummaryResponse>("PrintStockSummaryRequest", new PrintStockSummaryRequest { Connection = connection, StockNumber = 812, PrinterName = printer });
				Assert.Null(printed.Messages);
				string pdf = Directory.GetFiles(global::OutsideServers.PrintServerStandIn.PrinterFolder(printer), "*.pdf").Single();
				string text = System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf));
				Assert.StartsWith("%PDF", text);
				Assert.Contains("M12-A", text);
				Directory.Delete(Path.GetDirectoryName(pdf), true);

				PrintItemLabelsResponse labels = _Fixture.Post<CyleDor.TC.Mobile.Print.Print, PrintItemLabelsResponse>("PrintItemLabels", new PrintItemLabelsRequest { Connection = connection, ItemNumber = "M12-A", Quantity = 2, PrinterName = printer });
				Assert.Null(labels.Messages);
				pdf = Directory.GetFiles(global::OutsideServers.PrintServerStandIn.PrinterFolder(printer), "*.pdf").Single();
				Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf)), "M12-A").Count);
				Directory.Delete(Path.GetDirectoryName(pdf), true);
			});
		}
	
		/// <summary>
		/// A purchase delivery note created for a purchase order takes the positions still open
		/// (ordered 5 of M12-A, none delivered; M12-B fully delivered); its number cannot be used twice.
		/// Finished with the position put onto B-01, the 5 are in stock there and delivered on the order.
		/// </summary>
		[Fact]
		public void PurchaseDeliveryNoteIsCreatedForPurchaseOrder()
		{
			WithStock(connection =>
			{
				Execute("insert into bestellungen (inx, bestellnummer, lieferantennummer, abgeschlossen) values (881201, 8812001, 70001, 0)",
					"insert into bestellpositionen (inx, bestellinx, artikelnummer, bezeichnung, stueck, geliefert, lager) values (8812011, 881201, 'M12-A', 'Ventil', 5, 0, 812)",
					"insert into bestellpositionen (inx, bestellinx, artikelnummer, bezeichnung, stueck, geliefert, lager) values (8812012, 881201, 'M12-B', 'Kappe', 3, 3, 812)");
				var request = new CreatePurchaseDeliveryNoteFromPurchaseOrderRequest { Connection = connection, PurchaseOrderNumber = 8812001, PurchaseDeliveryNoteNumber = 8812501 };
				CreatePurchaseDeliveryNoteFromPurchaseOrderResponse created = _Fixture.Post<CyleDor.TC.Mobile.OrderProcessing.PurchaseOrders, CreatePurchaseDeliveryNoteFromPurchaseOrderResponse>("CreatePurchaseDeliveryNoteFromPurchaseOrder", request);
				Assert.Null(created.Messages);
				Assert.Equal("M12-A:5:8812011:70001", Scalar("select p.artikelnummer || ':' || round(p.stueck) || ':' || p.beposinx || ':' || w.lieferantennummer from ls_wareneingang w, ls_wepositionen p where p.weindex = w.inx and w.nummer = 8812501"));

				CreatePurchaseDeliveryNoteFromPurchaseOrderResponse again = _Fixture.Post<CyleDor.TC.Mobile.OrderProcessing.PurchaseOrders, CreatePurchaseDeliveryNoteFromPurchaseOrderResponse>("CreatePurchaseDeliveryNoteFromPurchaseOrder", request);
				Assert.Equal(ResponseStatus.ProcessingError, again.Status);
				Assert.Contains("8812501 existiert bereits", again.Messages.Single().Text);
				Assert.Equal(8812001, _Fixture.Post<CyleDor.TC.Mobile.StockManagement.GoodsReceived, GetGoodsReceivedNoteResponse>("GetGoodsReceivedNote", new GetGoodsReceivedNoteRequest { Connection = connection, PurchaseDeliveryNoteNumber = 8812501 }).PurchaseOrderNumber);

				var position = new PurchaseDeliveryNoteItem { Weposinx = Convert.ToInt64(Scalar("select p.weposinx from ls_wareneingang w, ls_wepositionen p where p.weindex = w.inx and w.nummer = 8812501")), ItemNumber = "M12-A", Quantity = 5, StockNumber = 812, StockLocationName = "B-01" };
				FinishPurchaseDeliveryNoteResponse finished = _Fixture.Post<CyleDor.TC.Mobile.OrderProcessing.PurchaseDeliveryNotes, FinishPurchaseDeliveryNoteResponse>("FinishPurchaseDeliveryNote", new FinishPurchaseDeliveryNoteRequest { Connection = connection, PurchaseDeliveryNoteNumber = 8812501, ItemList = new List<PurchaseDeliveryNoteItem> { position } });
				Assert.Null(finished.Messages);
				Assert.Equal("5:5", Scalar("select round(b.bestand) || ':' || round(p.geliefert) from lagerbestand b, bestellpositionen p where b.lager = 812 and b.lagerort = 2 and b.artnr = 'M12-A' and p.inx = 8812011"));
			});
		}
	
		/// <summary>
		/// Counted quantities add up on one count list (3 + 2 at A-01), and a loss count opens an
		/// inventory that lists the item with what was counted.
		/// </summary>
		[Fact]
		public void CountedItemsAddUp()
		{
			WithStock(connection =>
			{
				Func<decimal, long?, InventoryMode, AddInventoryItemResponse> count = (quantity, list, mode) => _Fixture.Post<CyleDor.TC.Mobile.StockManagement.Inventory, AddInventoryItemResponse>("AddInventoryItem",
					new AddInventoryItemRequest { Connection = connection, ItemNumber = "M12-A", StockNumber = 812, StockLocationName = "A-01", Quantity = quantity, SerialLotQuantities = new List<SerialLotQuantity>(), AllowMultipleEntries = true, InventoryMode = mode, CountListNumber = list });
				AddInventoryItemResponse first = count(3, null, InventoryMode.Count);
				Assert.Equal(5, count(2, first.CountListNumber, InventoryMode.Count).SumItemQuantity);

				AddInventoryItemResponse waste = count(1, null, InventoryMode.WasteCount);
				GetInventoryItemsResponse items = _Fixture.Post<CyleDor.TC.Mobile.StockManagement.Inventory, GetInventoryItemsResponse>("GetInventoryItems", new GetInventoryItemsRequest { Connection = connection, InventoryNumber = waste.InventoryNumber });
				Assert.Equal("M12-A:1", items.Items.Select(x => x.ItemNumber + ":" + x.Quantity.Value.ToString("0")).Single());
			});
		}
	
		/// <summary>
		/// A setting given at the first start is kept once (a second value for it is ignored) and
		/// read back with its value.
		/// </summary>
		[Fact]
		public void SettingsAreInitialisedOnce()
		{
			WithStock(connection =>
			{
				Func<string, InitSettingsRequest> init = value => new InitSettingsRequest { Connection = connection, Settings = new List<Setting> { new Setting { Section = "M12", Key = "Drucker", ValueType = SettingsValueType.String, StringValue = new StringSetting { Value = value } } } };
				Assert.Null(_Fixture.Post<CyleDor.TC.Mobile.Administration.Settings, InitSettingsResponse>("InitSettings", init("P1")).Messages);
				Assert.Null(_Fixture.Post<CyleDor.TC.Mobile.Administration.Settings, InitSettingsResponse>("InitSettings", init("P2")).Messages);
				GetSettingsResponse settings = _Fixture.Post<CyleDor.TC.Mobile.Administration.Settings, GetSettingsResponse>("GetSettings", new GetSettingsRequest { Connection = connection });
				Assert.Equal("P1", settings.Settings.Single(x => x.Section == "M12").StringValue.Value);
			});
		}

		/// <summary>A search text finding one customer answers with the customer itself.</summary>
		[Fact]
		public void CustomerIsFoundByName()
		{
			WithStock(connection =>
			{
				Execute("insert into kunden (nummer, name1) values (881201, 'M12 Gartenbau')", "insert into kunden (nummer, name1) values (881202, 'M12 Bäckerei')");
				SearchCustomerResponse found = _Fixture.Post<CyleDor.TC.Mobile.MasterData.Customers, SearchCustomerResponse>("SearchCustomer", new SearchCustomerRequest { Connection = connection, SearchText = "m12 garten" });
				Assert.Null(found.Customers);
				Assert.Equal(881201, found.Customer.CustomerNumber);
			});
		}
	
		/// <summary>
		/// The MDE queue (SOAP) hands its task out once, to the user logged in; finishing it twice is
		/// refused.
		/// </summary>
		[Fact]
		public void QueueTaskIsTakenOnce()
		{
			WithStock(_ =>
			{
				string connection = _Fixture.Login("m12user", "geheim").ConnectionString;
				Execute("insert into queue_mde (inx, queue, daten, status, angelegt) values (881201, 'M12', 'Kommissionierung 7', 0, sysdate)");
				var factory = new ChannelFactory<CyleDor.TC.Mobile.Workflow.IQueueMde>(new BasicHttpBinding(), _Fixture.Address(typeof(CyleDor.TC.Mobile.Workflow.QueueMde)).ToString());
				try
				{
					var queue = factory.CreateChannel();
					GetNextTaskFromQueueMdeResponse task = queue.GetNextTaskFromQueueMde(new GetNextTaskFromQueueMdeRequest { Connection = connection, QueueName = "M12" });
					Assert.Equal("881201:Kommissionierung 7:M12USER", task.TaskInx + ":" + task.TaskData + ":" + Scalar("select username from queue_mde where inx = 881201"));
					Assert.Null(queue.GetNextTaskFromQueueMde(new GetNextTaskFromQueueMdeRequest { Connection = connection, QueueName = "M12" }).TaskInx);
					Assert.Null(queue.FinishQueueMdeTask(new FinishQueueMdeTaskRequest { Connection = connection, TaskInx = 881201 }).Messages);
					Assert.Contains("nicht in Arbeit", queue.FinishQueueMdeTask(new FinishQueueMdeTaskRequest { Connection = connection, TaskInx = 881201 }).Messages.Single().Text);
				}
				finally
				{
					factory.Abort();
				}
			});
		}
	
		/// <summary>
		/// A delivery note with two pallets goes into a closed shipment with one NVE (SSCC, 18
		/// digits) per pallet; without a shipping agency there are no labels, which the answer says,
		/// naming the shipping type and the shipment.
		/// </summary>
		[Fact]
		public void DeliveryNoteIsShippedWithNvePerPallet()
		{
			WithStock(connection =>
			{
				Execute("insert into versandarten (versandart) values ('M12POST')",
					"insert into lieferscheine (inx, lsnummer, versandart) values (8812601, 8812601, 'M12POST')",
					"insert into packliste_leergut (inx, beleg_inx, belegart, gewicht) values (8812601, 8812601, 1, 12.5)",
					"insert into packliste_leergut (inx, beleg_inx, belegart, gewicht) values (8812602, 8812601, 1, 7.5)");
				CreateNewShipmentResponse shipped = _Fixture.Post<CyleDor.TC.Mobile.OrderProcessing.Shipment, CreateNewShipmentResponse>("CreateNewShipment", new CreateNewShipmentRequest { Connection = connection, DeliveryNoteNumber = 8812601 });
				Assert.False(shipped.ShippingLabelsPrinted);
				Assert.Equal("Zur Versandart M12POST ist kein Versanddienstleister hinterlegt; für den Versand " + Converter.ParseLong(Scalar("select versandnummer from lieferscheine where lsnummer = 8812601"))
					+ " wurden keine Versandetiketten erstellt.", shipped.Messages.Single().Text);
				Assert.Equal("1:1:2:18", Scalar("select l.versendet || ':' || v.abgeschlossen || ':' || count(*) || ':' || min(length(n.nve)) from lieferscheine l, versand v, nve n, packliste_leergut p where v.versandnummer = l.versandnummer and p.beleg_inx = l.inx and n.inx = p.bex_nve_inx and l.lsnummer = 8812601 group by l.versendet, v.abgeschlossen"));
			});
		}
	
		/// <summary>
		/// A position added with a serial number and one finished with a lot are booked into stock:
		/// the serial number is available at the location, the lot holds the quantity there.
		/// </summary>
		[Fact]
		public void PurchaseDeliveryNoteBooksSerialNumberAndLot()
		{
			WithStock(new[] { "delete from artikelstamm where artikelnummer like 'M17-%'", "delete from lagerorte where lager = 817", "delete from lagerbestand where lager = 817",
				"delete from seriennummern where artikelnummer like 'M17-%'", "delete from chargen where artikelnummer like 'M17-%'", "delete from ls_wepositionen where weindex = 881701", "delete from ls_wareneingang where inx = 881701" }, connection =>
			{
				Execute("insert into artikelstamm (nummer, artikelnummer, bezeichnung1, mengeneinheit, seriennummernpflicht) values (881701, 'M17-S', 'Pumpe', 'ST', 1)",
					"insert into artikelstamm (nummer, artikelnummer, bezeichnung1, mengeneinheit) values (881702, 'M17-L', 'Kleber', 'ST')",
					"insert into lagerorte (lager, lagerort, lagerortname) values (817, 1, 'L-01')",
					"insert into ls_wareneingang (inx, nummer, lieferantennummer, abgeschlossen) values (881701, 8817001, 70001, 0)");
				AddNewPurchaseDeliveryNoteItemResponse added = _Fixture.Post<CyleDor.TC.Mobile.OrderProcessing.PurchaseDeliveryNotes, AddNewPurchaseDeliveryNoteItemResponse>("AddNewPurchaseDeliveryNoteItem", new AddNewPurchaseDeliveryNoteItemRequest { Connection = connection, PurchaseDeliveryNoteNumber = 8817001,
					Item = new PurchaseDeliveryNoteItem { ItemNumber = "M17-S", Quantity = 1, StockNumber = 817, StockLocationName = "L-01", SerialLotQuantities = new List<SerialLotQuantity> { new SerialLotQuantity { SerialLotNumber = "SN-1701", Quantity = 1 } } } });
				Assert.Null(added.Messages);
				FinishPurchaseDeliveryNoteResponse finished = _Fixture.Post<CyleDor.TC.Mobile.OrderProcessing.PurchaseDeliveryNotes, FinishPurchaseDeliveryNoteResponse>("FinishPurchaseDeliveryNote", new FinishPurchaseDeliveryNoteRequest { Connection = connection, PurchaseDeliveryNoteNumber = 8817001,
					ItemList = new List<PurchaseDeliveryNoteItem> { new PurchaseDeliveryNoteItem { ItemNumber = "M17-L", Quantity = 4, StockNumber = 817, StockLocationName = "L-01", SerialLotQuantities = new List<SerialLotQuantity> { new SerialLotQuantity { SerialLotNumber = "CH-1701", Quantity = 4 } } } } });
				Assert.Null(finished.Messages);
				Assert.Equal("1:4", Scalar("select round(s.bestand) || ':' || round(l.bestand) from lagerbestand s, lagerbestand l where s.lager = 817 and s.lagerort = 1 and s.artnr = 'M17-S' and l.lager = 817 and l.lagerort = 1 and l.artnr = 'M17-L'"));
				Assert.Equal("1:1:4", Scalar("select s.lagerort || ':' || s.verfuegbar || ':' || round(c.menge) from seriennummern s, chargen c where s.artikelnummer = 'M17-S' and s.seriennummer = 'SN-1701' and s.lager = 817 and c.artikelnummer = 'M17-L' and c.chargennummer = 'CH-1701' and c.lager = 817 and c.lagerort = 1"));
			});
		}

		/// <summary>A select list comes in its order; an order found alone by its keyword comes with its head data.</summary>
		[Fact]
		public void SelectListAndOrderAreLookedUp()
		{
			WithStock(connection =>
			{
				Execute("insert into auswahllisten (typ, wert, text, sortierung) values ('M12', 'B', 'Bahn', 2)", "insert into auswahllisten (typ, wert, text, sortierung) values ('M12', 'L', 'LKW', 1)",
					"insert into angebote (nummer, angebotsnummer, kundennummer, auftrag, kennwort, ort) values (8812701, 8812701, 70001, 1, 'M12 Umbau', 'Graz')");
				GetSelectListResponse list = _Fixture.Post<CyleDor.TC.Mobile.Global, GetSelectListResponse>("GetSelectList", new GetSelectListRequest { Connection = connection, Type = "M12" });
				Assert.Equal("L:LKW B:Bahn", string.Join(" ", list.SelectList.Select(x => x.Value + ":" + x.Text)));
				SearchOrderResponse order = _Fixture.Post<CyleDor.TC.Mobile.OrderProcessing.Orders, SearchOrderResponse>("SearchOrder", new SearchOrderRequest { Connection = connection, SearchText = "m12 umbau" });
				Assert.Equal("8812701 Graz", order.Order.OrderNumber + " " + order.Order.City);
			});
		}
	
		/// <summary>A stock location is found by its name; an item is put away where most of it is.</summary>
		[Fact]
		public void StockLocationIsFoundAndSuggested()
		{
			WithStock(connection =>
			{
				ExistsStockLocationResponse location = _Fixture.Post<CyleDor.TC.Mobile.StockManagement.StockLocations, ExistsStockLocationResponse>("ExistsStockLocation", new ExistsStockLocationRequest { Connection = connection, StockNumber = 812, StockLocationName = "b-01" });
				Assert.Equal("True 2 B-01", location.IsStockLocationAvailable + " " + location.StockLocationNumber + " " + location.StockLocationName);
				GetSuggestedItemStorageStockLocationResponse suggested = _Fixture.Post<CyleDor.TC.Mobile.StockManagement.StockInformation, GetSuggestedItemStorageStockLocationResponse>("GetSuggestedItemStorageStockLocation", new GetSuggestedItemStorageStockLocationRequest { Connection = connection, ItemNumber = "M12-A", StockNumber = 812 });
				Assert.Equal("A-01", suggested.SuggestedStockLocationName);
			});
		}

		/// <summary>
		/// A stock location given by number and name without a stock is found in the name's stock; a
		/// location number in a stock that does not exist answers that the stock is not there.
		/// </summary>
		[Fact]
		public void StockLocationIsFoundByNumberAndName()
		{
			WithStock(connection =>
			{
				ExistsStockLocationResponse location = _Fixture.Post<CyleDor.TC.Mobile.StockManagement.StockLocations, ExistsStockLocationResponse>("ExistsStockLocation", new ExistsStockLocationRequest { Connection = connection, StockLocationNumber = 2, StockLocationName = "b-01" });
				Assert.Equal("True 812 2", location.IsStockLocationAvailable + " " + location.StockNumber + " " + location.StockLocationNumber);
				ExistsStockLocationResponse noStock = _Fixture.Post<CyleDor.TC.Mobile.StockManagement.StockLocations, ExistsStockLocationResponse>("ExistsStockLocation", new ExistsStockLocationRequest { Connection = connection, StockNumber = 899, StockLocationNumber = 1 });
				Assert.Equal("False False", noStock.IsStockAvailable + " " + noStock.IsStockLocationAvailable);
			});
		}

		/// <summary>A label whose text has no language of its own is localised for any language.</summary>
		[Fact]
		public void GenericTextIsLocalisedForAnyLanguage()
		{
			WithStock(new[] { "delete from lokalisierung where dll_nr = 881201" }, connection =>
			{
				Execute("insert into lokalisierung (dll_nr, text) values (881201, 'Speichern')", "insert into lokalisierung (dll_nr, text, language) values (881201, 'Save', 'ENGLISCH')");
				Func<string, string> localise = language => _Fixture.Post<CyleDor.TC.Mobile.Global, LocaliseResponse>("Localise", new LocaliseRequest { Connection = connection, Code = 881201, LocaliseLanguage = language }).Text;
				Assert.Equal("Save Speichern", localise("ENGLISCH") + " " + localise("ITALIENISCH"));
			});
		}

		/// <summary>The texts of the PDFs printed on the printer (its folder is removed).</summary>
		private static string[] Printed(string printer)
		{
			string folder = global::OutsideServers.PrintServerStandIn.PrinterFolder(printer);
			string[] texts = Directory.GetFiles(folder, "*.pdf").Select(x => System.Text.Encoding.UTF8.GetString(File.ReadAllBytes(x))).ToArray();
			Directory.Delete(folder, true);
			return texts;
		}

		/// <summary>
		/// The label of stock location b-01 is printed as a PDF naming B-01. A consignment (2 of
		/// M12-A picked) made into notes, with invoices and printers in the settings, prints its
		/// delivery note and its invoice with the position.
		/// </summary>
		[Fact]
		public void StockLocationLabelAndConsignmentNotesArePrinted()
		{
			string[] cleanUp =
			{
				"delete from grundlagen_werte where name in ('Printing.DeliveryNotePrinterName', 'Printing.InvoicePrinterName', 'Documents.InvoiceWithDeliveryNote')",
				"delete from repositionen where auftragsnummer = 881701",
				"delete from rechnungen where lsnummer in (select lsnummer from lieferscheine where kundennummer = 881701)",
				"delete from lspositionen where auftragsnummer = 881701",
				"delete from lieferscheine where kundennummer = 881701",
				"delete from kommpositionen where kommnr = 881701",
				"delete from kommissionen where kommnr = 881701",
				"delete from angebotspositionen where nummer = 881701",
				"delete from angebote where nummer = 881701"
			};
			Action reloadSettings = () =>
			{
				var dbConn = Connect();
				try
				{
					LCServiceBase.Cache.GetErpSystemSettings(this, dbConn, true);
				}
				finally
				{
					dbConn.CloseConnection();
				}
			};
			WithStock(connection =>
			{
				string printer = "M12-" + Guid.NewGuid().ToString("N");
				PrintStockLocationLabelResponse label = _Fixture.Post<CyleDor.TC.Mobile.StockManagement.StockLocations, PrintStockLocationLabelResponse>("PrintStockLocationLabel", new PrintStockLocationLabelRequest { Connection = connection, StockNumber = 812, StockLocationName = "b-01", PrinterName = printer });
				Assert.Null(label.Messages);
				Assert.Contains("B-01", Printed(printer).Single());

				Execute(cleanUp);
				try
				{
					Execute("insert into grundlagen_werte (name, wert) values ('Printing.DeliveryNotePrinterName', '" + printer + "')",
						"insert into grundlagen_werte (name, wert) values ('Printing.InvoicePrinterName', '" + printer + "')",
						"insert into grundlagen_werte (name, wert) values ('Documents.InvoiceWithDeliveryNote', '1')",
						"insert into lagerbestand (lager, lagerort, artnr, bestand, reserviert) values (812, 0, 'M12-A', 10, 0)",
						"insert into angebote (nummer, angebotsnummer, kundennummer, auftrag) values (881701, 881701, 881701, 1)",
						"insert into angebotspositionen (aposinx, nummer, artikelnummer, bezeichnung, vk_stueck, kommissioniert) values (881701, 881701, 'M12-A', 'Ventil', 2, 2)",
						"insert into kommissionen (kommnr, auftragsnummer, datum, vollstaendig) values (881701, 881701, sysdate, 1)",
						"insert into kommpositionen (kommnr, aposinx, artikelnummer, menge, lager, gepickt) values (881701, 881701, 'M12-A', 2, 812, 2)");
					reloadSettings();
					var notes = _Fixture.Post<CyleDor.TC.Mobile.OrderProcessing.Consignment, global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment.CreateNotesFromDeliveryProposalResponse>("CreateNotesFromDeliveryProposal",
						new global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment.CreateNotesFromDeliveryProposalRequest { Connection = connection, DeliveryProposalNumber = 881701 });
					Assert.True(notes.IsNotePrinted && notes.IsInvoicePrinted, notes.PrintDeliveryNoteErrorMessage?.Text + notes.PrintInvoiceErrorMessage?.Text);
					string[] printed = Printed(printer);
					Assert.Equal(2, printed.Length);
					Assert.Contains(printed, x => x.Contains("Lieferschein") && x.Contains(notes.NoteNumber.ToString()) && x.Contains("M12-A"));
					Assert.Contains(printed, x => x.Contains("Rechnung") && x.Contains(notes.InvoiceNumber.ToString()) && x.Contains("M12-A"));
				}
				finally
				{
					Execute(cleanUp);
					reloadSettings();
				}
			});
		}

		/// <summary>
		/// A complete transfer out of a stock location that stock 812 does not have answers message
		/// 7787 of the language file, naming the stock and the location.
		/// </summary>
		[Fact]
		public void TransferFromUnknownLocationNamesStockAndLocation()
		{
			WithStock(connection =>
			{
				ExecuteCompleteStockTransferResponse answer = _Fixture.Post<CyleDor.TC.Mobile.StockManagement.StockTransfer, ExecuteCompleteStockTransferResponse>("ExecuteCompleteStockTransfer", new ExecuteCompleteStockTransferRequest { Connection = connection, SourceStockNumber = 812, SourceStockLocationName = "X-99", TargetStockNumber = 812, TargetStockLocationName = "B-01" });
				Assert.Equal("Der Lagerort X-99 existiert im Lager 812 nicht!", answer.Messages.Single().Text);
			});
		}
	}
}
