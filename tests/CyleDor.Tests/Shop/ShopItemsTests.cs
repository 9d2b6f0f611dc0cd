using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using CyleDor.Shop;
using Xunit;
using static CyleDor.Tests.Settings;

namespace CyleDor.Tests.Shop
{
	/// <summary>
	/// Shop/Items.svc, Shop/Update.svc and Shop/Devices.svc in the host (port 8860) called by SOAP
	/// clients against the database stand-in; each test inserts its own rows (item SI-…,
	/// index/warehouse/unit 8860…) and removes them again.
	/// </summary>
	public class ShopItemsTests
	{
		private const string Base = "http://127.0.0.1:8860/";

		private static readonly string[] Cleanup =
		{
			"delete from artikelstamm where nummer in (886001, 886002)",
			"delete from lager where nummer = 8860",
			"delete from lagerbestand where lager = 8860",
			"delete from ustsaetze where oe = 8860",
			"delete from sonderpreise where oe = 8860",
			"delete from webshop_update where id = 886001",
			"delete from webshop_update_status where id = 886001",
			"delete from kunden where nummer between 886001 and 886004",
			"delete from staffelrabatte where inx = 886001",
			"delete from bestellpositionen where inx in (886001, 886002)",
			"delete from alief where artikelnummer = 'SI-2'",
			"delete from lieferant where nummer = 8860",
			"delete from tour_tage where tournr = 8860",
			"delete from tour_kunden where tournr = 8860",
			"delete from geraete where inx between 886001 and 886003",
			"delete from ersatzteile where geraete_id like 'SI-%'",
			"delete from artikeltext where artikelnummer like 'SI-%'",
			"delete from laenderkennzeichen where land = 'SI9'",
			"delete from artikelstamm_oe where artikelnummer like 'SI-%'",
			"delete from filialen where nummer in (8860, 8861)",
			"delete from kritsettings where inx = 886001",
			"delete from art_profkrit where kritinx = 886001"
		};

		/// <summary>
		/// Inserts an item in warehouse 8860 (7 on stock, 2 reserved, VAT 20 % in unit 8860, special
		/// price 12 with VAT), opens the host and runs the calls on clients of Items and Update.
		/// </summary>
		private static void WithItem(Action<IItems, IUpdate> calls)
		{
			Execute(Cleanup);
			Execute(
				"insert into artikelstamm (nummer, artikelnummer, bezeichnung1, artikelart, vk, vk2, ustcode, aktiv, show_net, lager, md) values (886001, 'SI-1', 'Valve', 'A', 9.5, 8, 1, 1, 1, 8860, sysdate)",
				"insert into lager (nummer, aktiv) values (8860, 1)",
				"insert into lagerbestand (lager, lagerort, artnr, bestand, reserviert) values (8860, 1, 'SI-1', 7, 2)",
				"insert into ustsaetze (oe, ustcode, ustsatz) values (8860, 1, 20)",
				"insert into sonderpreise (code, artikelnummer, oe, sonderpreis_inkl) values (14, 'SI-1', 8860, 12)");
			var hosts = CyleDor.Host.Program.Open(Base);
			var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
			var items = new ChannelFactory<IItems>(binding, Base + "Shop/Items.svc");
			var update = new ChannelFactory<IUpdate>(binding, Base + "Shop/Update.svc");
			try
			{
				calls(items.CreateChannel(), update.CreateChannel());
			}
			finally
			{
				items.Abort();
				update.Abort();
				hosts.ForEach(h => h.Abort());
				Execute(Cleanup);
			}
		}

		/// <summary>
		/// The item is found by its number with its stock; its price carries the unit's VAT rate and
		/// the special price without VAT; its stock and what is free of reservations are read per
		/// warehouse; without a connection the call fails.
		/// </summary>
		[Fact]
		public void FindsItemsWithPricesAndStock()
		{
			WithItem((items, update) =>
			{
				GetItemsResponse found = items.GetItems(new GetItemsRequest { Connection = Connection(), Filter = new ItemFilter { ItemNumber = "SI-1" }, WithStockData = true });
				ItemData item = Assert.Single(found.ItemData);
				Assert.Equal(886001, item.Index);
				Assert.Equal(7m, item.StockData.Single(x => x.StockNumber == 8860).Quantity);

				ItemPrices prices = items.GetPrice(Connection(), "SI-1", 8860);
				Assert.Equal(9.5m, prices.SalesPrice1);
				Assert.Equal(20m, prices.VATRate);
				Assert.Equal(10m, prices.ItemPrice.PriceExclusive);

				GetStockResponse stock = items.GetStock(new GetStockRequest { Connection = Connection(), ItemIndex = 886001, StockNumber = 8860 });
				Assert.Equal(7m, stock.Quantity);
				Assert.Equal(5m, stock.DisposableQuantity);

				Assert.ThrowsAny<FaultException>(() => items.GetItems(new GetItemsRequest { Connection = "" }));
			});
		}

		/// <summary>
		/// An item with a web text in a language but no row of label and statistic texts is read
		/// with that language's information.
		/// </summary>
		[Fact]
		public void ReadsLanguageInformationWithoutBaseTexts()
		{
			WithItem((items, update) =>
			{
				Execute("insert into laenderkennzeichen (land, iso) values ('SI9', 'SX')",
					"insert into artikeltext (inx, artikelnummer, sprache, web, bezeichnung1, user1) values (886001, 'SI-1', 'SI9', 1, 'Ventil', 'Gelb')");
				ItemData item = items.GetItem(new GetItemRequest { Connection = Connection(), ItemIndex = 886001 }).ItemData;
				Assert.Equal("Gelb", item.Informations["sx"].User1);
			});
		}

		/// <summary>
		/// Statuses are given for the requested item only, with the requested unit only.
		/// </summary>
		[Fact]
		public void GivesStatusesOfRequestedItemsAndUnits()
		{
			WithItem((items, update) =>
			{
				Execute("insert into artikelstamm (nummer, artikelnummer, aktiv) values (886002, 'SI-2', 1)",
					"insert into artikelstamm_oe (artikelnummer, oe, show_net) values ('SI-1', 8860, 1)",
					"insert into artikelstamm_oe (artikelnummer, oe, show_net) values ('SI-1', 8861, 0)");
				GetItemStatusesResponse found = items.GetItemStatuses(new GetItemStatusesRequest { Connection = Connection(), ItemIndizes = new List<long> { 886001 }, OUNumbers = new List<int> { 8860 } });
				ItemStatusData status = Assert.Single(found.ItemStatuses);
				Assert.Equal(886001, status.ItemIndex);
				Assert.Equal(new[] { 8860 }, status.OUValues.Keys);
			});
		}

		/// <summary>
		/// Items changed since a date are listed, those before it are not; a change row is handed
		/// to an application until it confirms it.
		/// </summary>
		[Fact]
		public void AsksForChangesSinceADate()
		{
			WithItem((items, update) =>
			{
				Assert.Contains(update.GetItemChanges(new GetItemChangesRequest { Connection = Connection(), LastRequestDate = DateTime.Today.AddDays(-1) }).ItemData, x => x.Index == 886001);
				Assert.DoesNotContain(update.GetItemChanges(new GetItemChangesRequest { Connection = Connection(), LastRequestDate = DateTime.Today.AddDays(1) }).ItemData, x => x.Index == 886001);

				Execute("insert into webshop_update (id, createdate, type, referenceindex, oe, isduplicate) values (886001, sysdate, 0, 886001, 8860, 0)");
				Guid application = Guid.NewGuid();
				GetChangesResponse changes = update.GetChanges(new GetChangesRequest { Connection = Connection(), ApplicationID = application });
				Assert.Contains(changes.UpdateData, x => x.ID == 886001);
			});
		}

		/// <summary>
		/// Criteria asked for without a filter come with the values items have.
		/// </summary>
		[Fact]
		public void GivesCriteriaWithoutFilter()
		{
			WithItem((items, update) =>
			{
				Execute("insert into kritsettings (inx, kriterium, bezeichnung, suchkategorie) values (886001, 'SI-K', 'Colour', 'SI')",
					"insert into art_profkrit (artikelinx, kritinx, kriterium, wert) values (886001, 886001, 'SI-K', 'red')");
				ItemCriterion criterion = items.GetCriteria(new GetCriteriaRequest { Connection = Connection() }).List.Single(x => x.Index == 886001);
				Assert.Equal(886001, criterion.Values.Single(x => x.Value == "red").ItemIndizes.Single());
			});
		}

		/// <summary>
		/// A unit-less enabling of an item is delivered once for each branch, with the branch's own
		/// web flag.
		/// </summary>
		[Fact]
		public void ItemEnablingWithoutUnitReachesEveryBranch()
		{
			WithItem((items, update) =>
			{
				Execute("insert into filialen (nummer, name1) values (8860, 'Branch A')",
					"insert into filialen (nummer, name1) values (8861, 'Branch B')",
					"insert into artikelstamm_oe (artikelnummer, oe, show_net) values ('SI-1', 8861, 0)",
					"insert into webshop_update (id, createdate, type, referenceindex, oe, valuenumber, isduplicate) values (886001, sysdate, 2, 886001, 0, 1, 0)");
				var statuses = update.GetChanges(new GetChangesRequest { Connection = Connection(), ApplicationID = Guid.NewGuid() }).UpdateData.Where(x => x.ID == 886001).Cast<UpdateItemStatusData>().ToList();
				Assert.True(statuses.Single(x => x.OUNumber == 8860).IsEnabled);
				Assert.False(statuses.Single(x => x.OUNumber == 8861).IsEnabled);
			});
		}

		/// <summary>
		/// A customer's price starts from the sales price of its price group, takes its discount,
		/// and from a tier's quantity on the tier's price; the special price applies only when lower.
		/// </summary>
		[Fact]
		public void CustomerPriceTakesGroupTierAndDiscount()
		{
			WithItem((items, update) =>
			{
				Execute("insert into kunden (nummer, preisgruppe, rabatt) values (886001, 2, 10)",
					"insert into staffelrabatte (inx, code, artikelnummer, oe, menge, einzelpreis) values (886001, 2, 'SI-1', 8860, 5, 6)");
				ItemCustomerPrice one = items.GetCustomerPrice(Connection(), "SI-1", 886001, "EUR", 8860, 1, null);
				Assert.Equal(8m, one.GrossPriceExclusive);
				Assert.Equal(7.2m, one.NetPriceExclusive);
				Assert.Equal(8.64m, one.NetPriceInclusive);
				Assert.False(one.IsSpecialPrice);

				ItemCustomerPrice ten = items.GetCustomerPrice(Connection(), "SI-1", 886001, "EUR", 8860, 10, null);
				Assert.Equal(6m, ten.GrossPriceExclusive);
				Assert.Equal(5.4m, ten.NetPriceExclusive);
			});
		}

		/// <summary>
		/// Stock short: the date of the open purchase line that covers the request (a done line is
		/// passed over), else the item supplier's lead time, else the supplier's; stock enough:
		/// the customer's next tour day reachable before its order deadline, with its time window.
		/// </summary>
		[Fact]
		public void DeliveryDateFromPurchaseOrderSupplierOrTour()
		{
			WithItem((items, update) =>
			{
				Execute("insert into bestellpositionen (inx, bestellinx, artikelnummer, stueck, geliefert, lager, erledigt, lieferdatum_ok) values (886001, 8860, 'SI-1', 9, 0, 8860, 1, date '2030-03-01')",
					"insert into bestellpositionen (inx, bestellinx, artikelnummer, stueck, geliefert, lager, lieferdatum_ok) values (886002, 8860, 'SI-1', 6, 1, 8860, date '2030-03-20')",
					"insert into artikelstamm (nummer, artikelnummer, aktiv, lager, lieferantennummer) values (886002, 'SI-2', 1, 8860, 8860)",
					"insert into alief (artikelnummer, liefnummer, lieferzeit) values ('SI-2', 8860, 5)",
					"insert into lieferant (nummer, lieferzeit) values (8860, 14)",
					"insert into tour_tage (tournr, wochentag, bestellende_tag, bestellende_zeit, von, bis) values (8860, 6, 5, timestamp '2000-01-01 12:00:00', timestamp '2000-01-01 08:00:00', timestamp '2000-01-01 12:00:00')",
					"insert into tour_kunden (tournr, wochentag, kundennummer) values (8860, 6, 886001)");
				DateTime wednesday = new DateTime(2030, 1, 2, 10, 0, 0);
				GetDeliveryDateResponse ordered = items.GetDeliveryDate(new GetDeliveryDateRequest { Connection = Connection(), ItemIndex = 886001, Quantity = 12, DateTime = wednesday });
				Assert.Equal(DeliveryDateStatus.DateFound, ordered.DeliveryDateStatus);
				Assert.Equal(new DateTime(2030, 3, 20), ordered.DeliveryDate);

				GetDeliveryDateRequest lead = new GetDeliveryDateRequest { Connection = Connection(), ItemIndex = 886002, Quantity = 1, DateTime = wednesday, UseItemSupplierDeliveryTime = true, UseSupplierDeliveryTime = true };
				Assert.Equal(5, items.GetDeliveryDate(lead).DeliveryTime);
				lead.UseItemSupplierDeliveryTime = false;
				GetDeliveryDateResponse supplier = items.GetDeliveryDate(lead);
				Assert.Equal(DeliveryDateStatus.DeliveryTimeFound, supplier.DeliveryDateStatus);
				Assert.Equal(14, supplier.DeliveryTime);

				GetDeliveryDateResponse tour = items.GetDeliveryDate(new GetDeliveryDateRequest { Connection = Connection(), ItemIndex = 886001, Quantity = 1, CustomerNumber = 886001, DateTime = wednesday, UseTourCalculation = true });
				Assert.Equal(DeliveryDateStatus.TourDateFound, tour.DeliveryDateStatus);
				Assert.Equal(new DateTime(2030, 1, 4, 10, 0, 0), tour.DeliveryDate);
				Assert.Equal(TimeSpan.FromHours(8), tour.TimeFrom);
			});
		}

		/// <summary>
		/// With no order due, the stock on hand is available at once.
		/// </summary>
		[Fact]
		public void DynamicAvailabilityFindsStockOnHand()
		{
			WithItem((items, update) =>
			{
				GetDynamicAvailabilityResponse found = items.GetDynamicAvailability(new GetDynamicAvailabilityRequest { Connection = Connection(), ItemIndex = 886001, StockNumbers = new List<long> { 8860 } });
				Assert.True(found.HasFound);
				Assert.Equal(7m, found.QuantityAvailable);
			});
		}

		/// <summary>
		/// Customers changed since a date are listed with their data, an older one is not.
		/// </summary>
		[Fact]
		public void AsksForCustomerChangesSinceADate()
		{
			WithItem((items, update) =>
			{
				Execute("insert into kunden (nummer, name1, ort, md) values (886002, 'Huber', 'Linz', sysdate)",
					"insert into kunden (nummer, name1, ort, md) values (886003, 'Maier', 'Wels', sysdate - 1)",
					"insert into kunden (nummer, name1, ort, md) values (886004, 'Alt', 'Steyr', date '2020-01-01')");
				GetCustomerChangesResponse changes = update.GetCustomerChanges(new GetCustomerChangesRequest { Connection = Connection(), LastRequestDate = DateTime.Today.AddDays(-2) });
				Assert.Equal("Huber", changes.CustomerData.Single(x => x.CustomerNumber == 886002).CompanyName);
				Assert.Equal("Wels", changes.CustomerData.Single(x => x.CustomerNumber == 886003).City);
				Assert.DoesNotContain(changes.CustomerData, x => x.CustomerNumber == 886004);
			});
		}

		/// <summary>
		/// The devices shown on the web are listed with their numbered fields and their spare parts.
		/// </summary>
		[Fact]
		public void ListsDevicesWithSpareParts()
		{
			WithItem((items, update) =>
			{
				Execute("insert into geraete (inx, geraet, web, geraete_id, text_01, zahl_30) values (886001, 'Boiler', 1, 'SI-A', 'cellar', 3)",
					"insert into geraete (inx, geraet, web, geraete_id) values (886002, 'Heat pump', 1, 'SI-B')",
					"insert into geraete (inx, geraet, web, geraete_id) values (886003, 'Old tank', 0, 'SI-C')",
					"insert into ersatzteile (geraete_id, artikelnummer, teilebezeichnung, kategorie, freigabe) values ('SI-A', 'SI-1', 'Valve', 'Hydraulics', 1)");
				var factory = new ChannelFactory<IDevices>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, Base + "Shop/Devices.svc");
				try
				{
					var devices = factory.CreateChannel().GetDevices(new GetDevicesRequest { Connection = Connection(), Filter = new DeviceFilter() }).DeviceData.Where(x => x.Index >= 886001 && x.Index <= 886003).OrderBy(x => x.Index).ToList();
					Assert.Equal(new long[] { 886001, 886002 }, devices.Select(x => x.Index));
					Assert.Equal("cellar", devices[0].Texts[1]);
					Assert.Equal(3m, devices[0].Numbers[30]);
					SparePartData part = Assert.Single(devices[0].SpareParts);
					Assert.Equal(886001, part.ItemIndex);
					Assert.True(part.Approval);
					Assert.Null(devices[1].SpareParts);
				}
				finally
				{
					factory.Abort();
				}
			});
		}
	}
}
