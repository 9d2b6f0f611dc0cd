/*
 * Tests the mobile basket service, posted to as JSON through the shared host fixture at 8847. Each
 * test logs in as a database user and works with baskets for a seeded customer with two items on
 * one stock location. xUnit builds a new instance for each test, so the constructor wipes and
 * reseeds the rows every time and Dispose wipes them again. The host itself stays open for the
 * whole class. Results are checked both in the service answers and directly in the tables.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Account;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO;
using WELROFEN.SmartMethods;
using Xunit;
using static CyleDor.Tests.HostFixture;
using static CyleDor.Tests.Settings;

namespace CyleDor.Tests.Mobile
{
	/// <summary>
	/// The mobile basket (TC/Mobile/OrderProcessing/Basket, JSON) in the host (port 8847) against
	/// the database stand-in: user M47USER, customer 884701, items M47-A/M47-B and stock 847 (location
	/// A-01 holds 10 of M47-A and 5 of M47-B); the rows are removed again.
	/// </summary>
	public class MobileBasketTests : IClassFixture<MobileBasketTests.Host>, IDisposable
	{
		/// <summary>The host, opened once for the tests of this class.</summary>
		public sealed class Host : HostFixture
		{
			public Host() : base("http://127.0.0.1:8847/")
			{
			}
		}

		private readonly Host _Fixture;

		/// <summary>
		/// Positions are deleted before their headers because their subqueries find them through
		/// the header rows. Customer 884799 is in the basket delete so that a refused add leaves
		/// nothing behind.
		/// </summary>
		private static readonly string[] CleanUp =
		{
			"drop user if exists M47USER",
			"delete from userrechte where username = 'M47USER'",
			"delete from sessions where username = 'M47USER'",
			"delete from kunden where nummer = 884701",
			"delete from artikelstamm where artikelnummer like 'M47-%'",
			"delete from lagerorte where lager = 847",
			"delete from lagerbestand where lager = 847",
			"delete from warenkorb where kundennummer in (884701, 884799)",
			"delete from lspositionen where lsindex in (select inx from lieferscheine where kundennummer = 884701)",
			"delete from lieferscheine where kundennummer = 884701",
			"delete from angebotspositionen where nummer in (select nummer from angebote where kundennummer = 884701)",
			"delete from angebote where kundennummer = 884701"
		};

		public MobileBasketTests(Host fixture)
		{
			_Fixture = fixture;
			// CleanUp runs first so that rows left by an aborted run do not collide with the
			// inserts below.
			Execute(CleanUp);
			// The login user is created as a database account with a row in userrechte. Stock 847,
			// location 1, is named A-01 and holds 10 of M47-A and 5 of M47-B, with nothing
			// reserved.
			Execute("create user M47USER identified by 'geheim'",
				"grant all on SYSADM.* to M47USER",
				"insert into userrechte (username) values ('M47USER')",
				"insert into kunden (nummer, name1) values (884701, 'M47 Werkstatt')",
				"insert into artikelstamm (nummer, artikelnummer, bezeichnung1, artikelart, mengeneinheit, vk, ustcode) values (884701, 'M47-A', 'Ventil', 'A', 'ST', 12.5, 1)",
				"insert into artikelstamm (nummer, artikelnummer, bezeichnung1, artikelart, mengeneinheit, vk, ustcode) values (884702, 'M47-B', 'Dichtung', 'A', 'ST', 3, 1)",
				"insert into lagerorte (lager, lagerort, lagerortname) values (847, 1, 'A-01')",
				"insert into lagerbestand (lager, lagerort, artnr, bestand, reserviert) values (847, 1, 'M47-A', 10, 0)",
				"insert into lagerbestand (lager, lagerort, artnr, bestand, reserviert) values (847, 1, 'M47-B', 5, 0)");
		}

		public void Dispose()
		{
			Execute(CleanUp);
		}

		private TResponse Basket<TResponse>(string operation, object request)
		{
			return _Fixture.Post<CyleDor.TC.Mobile.OrderProcessing.Basket, TResponse>(operation, request);
		}

		private string Login()
		{
			// The returned connection string is what every later call of the test sends as
			// Connection.
			LoginResponse login = _Fixture.Login("m47user", "geheim");
			Assert.Equal(ResponseStatus.Success, login.Status);
			return login.ConnectionString;
		}

		/// <summary>
		/// Two items put into a new basket at the customer's prices are read back with the
		/// location's name; the order made of the basket carries both lines and their net total,
		/// its delivery note both positions, the location's stock is booked down and the basket is gone.
		/// Items for a customer that does not exist are refused and nothing is put into a basket.
		/// </summary>
		[Fact]
		public void BasketBecomesOrderWithDeliveryNote()
		{
			string connection = Login();
			// With CheckAvailableStockLevel set, 2 of M47-A and 1 of M47-B are within the 10 and 5
			// on stock. Only the first item names its location.
			AddBasketItemsResponse added = Basket<AddBasketItemsResponse>("AddBasketItems", new AddBasketItemsRequest
			{
				Connection = connection,
				CustomerNumber = 884701,
				CheckAvailableStockLevel = true,
				Items = new List<BasketItem>
				{
					new BasketItem { ItemNumber = "M47-A", Quantity = 2, StockNumber = 847, StockLocationName = "A-01" },
					new BasketItem { ItemNumber = "M47-B", Quantity = 1, StockNumber = 847 }
				}
			});
			AssertSuccess(added);
			Assert.NotNull(added.BasketNumber);

			GetBasketResponse basket = Basket<GetBasketResponse>("GetBasket", new GetBasketRequest { Connection = connection, BasketNumber = added.BasketNumber });
			Assert.Equal(884701, basket.Customer.CustomerNumber);
			// Items come back in the order they were added, and the first carries the location
			// name and the description from its item row.
			Assert.Equal(new[] { "M47-A", "M47-B" }, basket.Items.Select(i => i.ItemNumber));
			Assert.Equal("A-01", basket.Items[0].StockLocationName);
			Assert.Equal("Ventil", basket.Items[0].ItemDescription1);

			CreateOrderFromBasketResponse order = Basket<CreateOrderFromBasketResponse>("CreateOrderFromBasket", new CreateOrderFromBasketRequest { Connection = connection, BasketNumber = added.BasketNumber, CreateDeliveryNote = true });
			AssertSuccess(order);
			// The net total of the order is 2 × 12.5 for M47-A plus 1 × 3 for M47-B, which gives
			// 28.
			Assert.Equal(28m, Converter.ParseDecimalNvl(Scalar("select gesamtvk from angebote where kundennummer = 884701 and angebotsnummer = " + order.OrderNumber)));
			Assert.Equal(2L, Converter.ParseLong(Scalar("select count(*) from angebotspositionen p, angebote a where p.nummer = a.nummer and a.angebotsnummer = " + order.OrderNumber)));
			Assert.Equal(2L, Converter.ParseLong(Scalar("select count(*) from lspositionen p, lieferscheine l where p.lsindex = l.inx and l.kundennummer = 884701 and l.lsnummer = " + order.DeliveryNoteNumber)));
			// The delivery note books the stock down: 10 on hand minus 2 delivered leaves 8 of
			// M47-A.
			Assert.Equal(8m, Converter.ParseDecimalNvl(Scalar("select bestand from lagerbestand where lager = 847 and lagerort = 1 and artnr = 'M47-A'")));
			// Once the order is made the basket no longer exists, so GetBasket answers with a null
			// Basket.
			Assert.Null(Basket<GetBasketResponse>("GetBasket", new GetBasketRequest { Connection = connection, BasketNumber = added.BasketNumber }).Basket);

			AddBasketItemsResponse unknown = Basket<AddBasketItemsResponse>("AddBasketItems", new AddBasketItemsRequest
			{
				Connection = connection,
				CustomerNumber = 884799,
				Items = new List<BasketItem> { new BasketItem { ItemNumber = "M47-A", Quantity = 1, StockNumber = 847 } }
			});
			// Customer 884799 has no row, so the add fails with a processing error, and the count
			// below shows that no basket row was written.
			Assert.Equal(ResponseStatus.ProcessingError, unknown.Status);
			Assert.Contains("884799 nicht vorhanden", unknown.Messages.Single().Text);
			Assert.Equal(0L, Converter.ParseLong(Scalar("select count(*) from warenkorb where kundennummer = 884799")));
		}

		/// <summary>An update of a basket with a new delivery date only keeps the basket's customer.</summary>
		[Fact]
		public void BasketUpdateWithoutCustomerSetsDeliveryDate()
		{
			string connection = Login();
			AddBasketItemsResponse added = Basket<AddBasketItemsResponse>("AddBasketItems", new AddBasketItemsRequest { Connection = connection, CustomerNumber = 884701, Items = new List<BasketItem> { new BasketItem { ItemNumber = "M47-A", Quantity = 1, StockNumber = 847 } } });
			AssertSuccess(added);
			// The update sends only the basket number and a delivery date, with no customer.
			AssertSuccess(Basket<UpdateBasketResponse>("UpdateBasket", new UpdateBasketRequest { Connection = connection, BasketNumber = added.BasketNumber, DeliveryDate = new DateTime(2027, 3, 1) }));
			// Reads the customer and delivery date back as one string, showing that the customer
			// survived the update and the new date was stored.
			Assert.Equal("884701 2027-03-01", Scalar("select kundennummer || ' ' || to_char(lieferdatum, 'YYYY-MM-DD') from warenkorb where basketnumber = " + added.BasketNumber));
		}
	}
}
