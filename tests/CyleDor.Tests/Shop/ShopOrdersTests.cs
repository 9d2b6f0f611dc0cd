using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using CyleDor.Shop;
using LC.Globals;
using Xunit;
using static CyleDor.Tests.Settings;

namespace CyleDor.Tests.Shop
{
	/// <summary>
	/// Shop/Orders.svc, Shop/Vouchers.svc and Shop/UserExit.svc in the host (port 8890) called by SOAP
	/// clients against the database stand-in; each test inserts its own rows (items SO-…, customer,
	/// unit and order number 8890…) and removes them again.
	/// </summary>
	public class ShopOrdersTests
	{
		private const string Base = "http://127.0.0.1:8890/";

		private static readonly string[] Cleanup =
		{
			"delete from angebotspositionen where nummer in (select nummer from angebote where kundennummer = 889001)",
			"delete from angebote where kundennummer = 889001",
			"delete from warenkorb where kundennummer in (889001, 889099)",
			"delete from artikelstamm where nummer in (889001, 889002)",
			"delete from kunden where nummer = 889001",
			"delete from filialen where nummer = 8890",
			"delete from ustsaetze where oe = 8890",
			"delete from aktionsgutscheine where inx = 889001",
			"delete from gutscheine where kundennummer = 889001 or angebotsnummer = 889001 or gutscheinnummer like 'SO-%' or ss_referenz like 'SO-%'",
			"delete from my$aktionspreise where artikelinx = 889001",
			"delete from my$kunden_verkaufssperre where kundennummer = 889001",
			"delete from auf_profkrit where auftragsnummer = 889001",
			"delete from lieferscheine where inx = 889001",
			"delete from lspositionen where lsindex = 889001",
			"delete from bex_nve where inx = 889001",
			"delete from versandarten where versandart = 'SO-POST'",
			"delete from versandkosten where versandart = 'SO-POST'",
			"delete from bonuskampagnen where nummer = 8890"
		};

		/// <summary>
		/// A customer 889001 in unit 8890 (VAT 20 % for code 1) and two items; opens the host and runs
		/// the calls on clients of Orders, Vouchers and UserExit.
		/// </summary>
		private static void WithCustomer(Action<IOrders, IVouchers, IUserExit> calls)
		{
			Execute(Cleanup);
			Execute(
				"insert into filialen (nummer, name1, strasse, plz, ort, land) values (8890, 'Shop Orders Test', 'Weg 1', '1010', 'Wien', 'A')",
				"insert into ustsaetze (oe, ustcode, ustsatz) values (8890, 1, 20)",
				"insert into kunden (nummer, oenr, name1, strasse, plz, ort, land, aktiv, ust_pflicht) values (889001, 8890, 'Orders Customer', 'Gasse 2', '1020', 'Wien', 'A', 1, 1)",
				"insert into artikelstamm (nummer, artikelnummer, bezeichnung1, artikelart, vk, ustcode, aktiv, mengeneinheit, vk_meh, lief_meh) values (889001, 'SO-1', 'Brake disc', 'A', 50, 1, 1, 'STK', 'STK', 'STK')",
				"insert into artikelstamm (nummer, artikelnummer, bezeichnung1, artikelart, vk, ustcode, aktiv, mengeneinheit, vk_meh, lief_meh) values (889002, 'SO-2', 'Brake pad', 'A', 20, 1, 1, 'STK', 'STK', 'STK')");
			var hosts = CyleDor.Host.Program.Open(Base);
			var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
			var orders = new ChannelFactory<IOrders>(binding, Base + "Shop/Orders.svc");
			var vouchers = new ChannelFactory<IVouchers>(binding, Base + "Shop/Vouchers.svc");
			var userExit = new ChannelFactory<IUserExit>(binding, Base + "Shop/UserExit.svc");
			try
			{
				calls(orders.CreateChannel(), vouchers.CreateChannel(), userExit.CreateChannel());
			}
			finally
			{
				orders.Abort();
				vouchers.Abort();
				userExit.Abort();
				hosts.ForEach(h => h.Abort());
				Execute(Cleanup);
			}
		}

		private static CreateOrderRequest OrderRequest(long customerNumber)
		{
			return new CreateOrderRequest
			{
				Connection = Connection(),
				UseWebOrderNumberAsOrderNumber = true,
				Order = new OrderData
				{
					CustomerNumber = customerNumber,
					OUNumber = 8890,
					WebOrderNumber = 889001,
					CurrencyCode = "EUR",
					IsB2B = true,
					Items = new List<OrderItem>
					{
						new OrderItem { ItemIndex = 889001, ItemNumber = "SO-1", Quantity = 2, NetPriceExclusive = 50, NetPriceInclusive = 60, InterfaceReference = "SO-P1" },
						new OrderItem { ItemIndex = 889002, ItemNumber = "SO-2", Quantity = 1, NetPriceExclusive = 20, NetPriceInclusive = 24, InterfaceReference = "SO-P2" }
					}
				}
			};
		}

		/// <summary>
		/// Two items become an order with the web order number; the order is read back with both
		/// positions and totals, and its confirmation PDF lists both items. The same web order again
		/// answers AlreadyExists; an unknown customer is refused; without a connection the call fails.
		/// </summary>
		[Fact]
		public void CreatesAndReadsAnOrderWithItsConfirmation()
		{
			WithCustomer((orders, vouchers, userExit) =>
			{
				CreateOrderResponse created = orders.CreateOrder(OrderRequest(889001));
				Assert.True(created.Status == ResponseStatusType.Success, created.StatusMessage);
				Assert.Equal(889001, created.OrderNumber);
				Assert.Equal(2, created.OrderItemIndices.Count);

				ExportOrderData order = orders.GetOrder(new GetOrderRequest { Connection = Connection(), CustomerNumber = 889001, OrderNumber = 889001 }).Order;
				Assert.Equal(889001, order.CustomerNumber);
				Assert.Equal(new[] { "SO-1", "SO-2" }, order.Items.Select(i => i.ItemNumber).OrderBy(n => n));
				Assert.Equal(120m, order.PriceExclusive);
				Assert.Equal(144m, order.PriceInclusive);

				GetOrderConfirmationResponse confirmation = orders.GetOrderConfirmation(new GetOrderConfirmationRequest { Connection = Connection(), OrderNumber = 889001 });
				Assert.Equal(ResponseStatusType.Success, confirmation.Status);
				string text = PdfText(CyleDor.Common.Compression.Decompress(confirmation.Data));
				Assert.Contains("SO-1", text);
				Assert.Contains("Brake pad", text);

				Assert.Equal(ResponseStatusType.AlreadyExists, orders.CreateOrder(OrderRequest(889001)).Status);
				Assert.Equal(ResponseStatusType.CustomerNotExist, orders.CreateOrder(OrderRequest(889099)).Status);
				CreateOrderRequest withoutConnection = OrderRequest(889001);
				withoutConnection.Connection = "";
				Assert.ThrowsAny<FaultException>(() => orders.CreateOrder(withoutConnection));
			});
		}

		/// <summary>
		/// With the user exit on, the confirmation prints the promotion's price of one position and
		/// keeps the other position, which has no promotion, in the order's totals.
		/// </summary>
		[Fact]
		public void ConfirmationWithUserExitKeepsPositionsWithoutPromotionInTotals()
		{
			WithCustomer((orders, vouchers, userExit) =>
			{
				Assert.Equal(ResponseStatusType.Success, orders.CreateOrder(OrderRequest(889001)).Status);
				Execute("insert into my$aktionspreise (artikelinx, rabatt) values (889001, 10)");
				GetOrderConfirmationResponse confirmation = orders.GetOrderConfirmation(new GetOrderConfirmationRequest { Connection = Connection(), OrderNumber = 889001, UseUserExit = true });
				string text = PdfText(CyleDor.Common.Compression.Decompress(confirmation.Data));
				Assert.Contains("Summe 110.00", text);
				Assert.Contains(" 132.00", text);
			});
		}

		/// <summary>
		/// A promotion voucher is found with its percentage; once the customer has redeemed it, it
		/// is used; an unknown number is not found.
		/// </summary>
		[Fact]
		public void ChecksAVoucherNumber()
		{
			WithCustomer((orders, vouchers, userExit) =>
			{
				Execute("insert into aktionsgutscheine (inx, gutscheinnummer, artikelnummer, typ, prozent, beginn, mehrfach) values (889001, 'SO-V1', 'SO-1', 1, 10, DATE '2020-01-01', 0)");
				CheckVoucherNumberResponse checkedVoucher = vouchers.CheckVoucherNumber(new CheckVoucherNumberRequest { Connection = Connection(), VoucherNumber = "SO-V1", CustomerNumber = 889001, OUNumber = 8890 });
				Assert.Equal(CheckVoucherNumberStatus.Success, checkedVoucher.CheckStatus);
				Voucher voucher = Assert.Single(checkedVoucher.Vouchers);
				Assert.Equal(VoucherType.PromoPercent, voucher.Type);
				Assert.Equal(10m, voucher.Value);

				Execute("insert into gutscheine (inx, gutscheinnummer, artikelnummer, betrag, kundennummer, storno, reserviert) values (889001, 'SO-V1', 'SO-1', -5, 889001, 0, 0)");
				Assert.Equal(CheckVoucherNumberStatus.VoucherCodeAlreadyUsed, vouchers.CheckVoucherNumber(new CheckVoucherNumberRequest { Connection = Connection(), VoucherNumber = "SO-V1", CustomerNumber = 889001, OUNumber = 8890 }).CheckStatus);
				Assert.Equal(CheckVoucherNumberStatus.VoucherCodeNotFound, vouchers.CheckVoucherNumber(new CheckVoucherNumberRequest { Connection = Connection(), VoucherNumber = "SO-NONE", CustomerNumber = 889001, OUNumber = 8890 }).CheckStatus);
			});
		}

		/// <summary>
		/// After creation an order is locked, gets a criterion and a deposit; a delivery note with a
		/// parcel shows in the customer's orders with details with the criterion and tracking link,
		/// and the contract confirmation PDF lists the delivered item.
		/// </summary>
		[Fact]
		public void ManagesAnOrderAfterCreation()
		{
			WithCustomer((orders, vouchers, userExit) =>
			{
				Assert.Equal(ResponseStatusType.Success, orders.CreateOrder(OrderRequest(889001)).Status);
				orders.SetOrderLocked(new SetOrderLockedRequest { Connection = Connection(), OrderNumber = 889001 });
				orders.SetOrderCriterion(new SetOrderCriterionRequest { Connection = Connection(), OrderNumber = 889001, CustomerNumber = 889001, Key = "SO-KEY", Value = "A" });
				orders.SetOrderCriterion(new SetOrderCriterionRequest { Connection = Connection(), OrderNumber = 889001, CustomerNumber = 889099, Key = "SO-KEY", Value = "B" });
				orders.SetOrderDeposit(new SetOrderDepositRequest { Connection = Connection(), OrderNumber = 889001, Deposit = 30 });
				Assert.Equal("1/30.00", Scalar("select gesperrt || '/' || gel_anzahlung from angebote where angebotsnummer = 889001"));

				Execute(
					"insert into lieferscheine (inx, lsnummer, datum, mdtnr) values (889001, 889001, sysdate, 8890)",
					"insert into lspositionen (lsindex, auftragsnummer, artikelnummer, bezeichnung, menge) values (889001, 889001, 'SO-1', 'Brake disc', 2)",
					"insert into bex_nve (inx, lsindex, gewicht, trackinglink, nve) values (889001, 889001, 3.5, 'https://track.example/SO-NVE', 'SO-NVE')");
				ExportOrderWithDetailsData listed = Assert.Single(orders.GetOrdersWithDetails(new GetOrdersWithDetailsRequest { Connection = Connection(), CustomerNumber = 889001, NotDelivered = true, Page = 1, Pagesize = 10, WithCriteria = true, WithTrackingLinks = true }).Orders);
				Assert.Equal(889001, listed.OrderNumber);
				Assert.Equal("A", Assert.Single(listed.Criteria).Value);
				Assert.Equal("SO-NVE", Assert.Single(listed.TrackingLinks).NVE);

				GetContractConfirmationResponse contract = orders.GetContractConfirmation(new GetContractConfirmationRequest { Connection = Connection(), OrderNumber = 889001 });
				Assert.Equal(ResponseStatusType.Success, contract.Status);
				Assert.Contains("Brake disc", PdfText(CyleDor.Common.Compression.Decompress(contract.Data)));
			});
		}

		/// <summary>
		/// A gift card is created for an order position, can be redeemed, is redeemed as far as it
		/// holds (the customer's card is then empty), the held redemption is cancelled again, and
		/// its printout shows the card's number.
		/// </summary>
		[Fact]
		public void CreatesRedeemsAndPrintsAGiftCard()
		{
			WithCustomer((orders, vouchers, userExit) =>
			{
				Guid position = Guid.NewGuid();
				CreateOrderRequest request = OrderRequest(889001);
				request.Order.Items[0].InterfaceReference = position.ToString();
				CreateOrderResponse created = orders.CreateOrder(request);
				long positionIndex = created.OrderItemIndices[position.ToString()];

				CreateGiftCardResponse card = vouchers.CreateGiftCard(new CreateGiftCardRequest { Connection = Connection(), OrderItemIndex = positionIndex, OrderItemID = position });
				Assert.Equal(ResponseStatusType.OK, card.Status);
				Assert.Equal(120m, vouchers.IsGiftCardRedeemable(new IsGiftCardRedeemableRequest { Connection = Connection(), GiftCardNumber = card.GiftCardNumber, Amount = 50 }).AvailableAmount);

				RedeemGiftCardResponse redeemed = vouchers.RedeemGiftCard(new RedeemGiftCardRequest { Connection = Connection(), GiftCardNumber = card.GiftCardNumber, Amount = 200, GiftCardReference = "SO-R1" });
				Assert.Equal(RedeemGiftCardStatus.Success, redeemed.RedeemStatus);
				Assert.Equal(120m, redeemed.AvailableAmount);
				Assert.Equal(0m, Assert.Single(vouchers.GetCustomerGiftCards(new GetCustomerGiftCardsRequest { Connection = Connection(), CustomerNumber = 889001 }).CustomerGiftCards).Amount);
				Assert.Equal(RedeemGiftCardStatus.InsufficientFunds, vouchers.RedeemGiftCard(new RedeemGiftCardRequest { Connection = Connection(), GiftCardNumber = card.GiftCardNumber, Amount = 1, GiftCardReference = "SO-R2" }).RedeemStatus);

				Assert.Equal(CancelGiftCardStatus.Success, vouchers.CancelGiftCard(new CancelGiftCardRequest { Connection = Connection(), GiftCardReference = "SO-R1" }).CancelStatus);
				Assert.Equal(CancelGiftCardStatus.Rejected, vouchers.CancelGiftCard(new CancelGiftCardRequest { Connection = Connection(), GiftCardReference = "SO-R1" }).CancelStatus);
				Assert.Equal(120m, Assert.Single(vouchers.GetCustomerGiftCards(new GetCustomerGiftCardsRequest { Connection = Connection(), CustomerNumber = 889001 }).CustomerGiftCards).Amount);

				GetGiftCardPrintoutResponse printout = vouchers.GetGiftCardPrintout(new GetGiftCardPrintoutRequest { Connection = Connection(), OrderNumber = 889001, OrderItemIndex = positionIndex });
				Assert.Contains(WELROFEN.SmartMethods.Cryption.Decrypt(card.GiftCardNumber), PdfText(CyleDor.Common.Compression.Decompress(printout.Data)));
			});
		}

		/// <summary>
		/// A gift card's check and redemption answer the card's number as it was sent, encrypted.
		/// </summary>
		[Fact]
		public void GiftCardAnswersCarryTheNumberSent()
		{
			WithCustomer((orders, vouchers, userExit) =>
			{
				Execute("insert into gutscheine (inx, gutscheinnummer, artikelnummer, betrag, datum, kundennummer, storno, reserviert) values (889901, 'SO-GC1', 'SO-1', 30, sysdate, 889001, 0, 0)");
				string number = WELROFEN.SmartMethods.Cryption.Encrypt("SO-GC1");
				Assert.Equal("SO-GC1", WELROFEN.SmartMethods.Cryption.Decrypt(vouchers.IsGiftCardRedeemable(new IsGiftCardRedeemableRequest { Connection = Connection(), GiftCardNumber = number, Amount = 10 }).GiftCardNumber));
				Assert.Equal("SO-GC1", WELROFEN.SmartMethods.Cryption.Decrypt(vouchers.RedeemGiftCard(new RedeemGiftCardRequest { Connection = Connection(), GiftCardNumber = number, Amount = 10, GiftCardReference = "SO-R3" }).GiftCardNumber));
			});
		}

		/// <summary>
		/// The Fiat user exit takes a promotion's discount off the net price; the sales block lets
		/// a blocked item not into the customer's basket, another item does.
		/// </summary>
		[Fact]
		public void UserExitsApplyPromotionsAndSalesBlocks()
		{
			WithCustomer((orders, vouchers, userExit) =>
			{
				Execute(
					"insert into my$aktionspreise (artikelinx, rabatt) values (889001, 10)",
					"insert into my$kunden_verkaufssperre (artikelnummer, kundennummer) values ('SO-1', 889001)");
				DoAfterPriceCalculationResponse price = userExit.DoAfterPriceCalculation(new DoAfterPriceCalculationRequest { Connection = Connection(), Type = UserExitType.Fiat, FiatData = new FiatData { ItemID = 889001, CustomerNumber = 889001, NetPriceExclusive = 50 } });
				Assert.Equal(45m, price.FiatResult.NetPriceExclusive);

				DoBeforeInsertIntoBasketResponse blocked = userExit.DoBeforeInsertIntoBasket(new DoBeforeInsertIntoBasketRequest { Connection = Connection(), CustomerNumber = 889001, ItemID = 889001, CheckInsertBasketType = "MY$KUNDEN_VERKAUFSSPERRE" });
				Assert.False(blocked.Result);
				Assert.Equal("State_Denied_MYSKUNDEN_VERKAUFSSPERRE", blocked.StatusText);
				Assert.True(userExit.DoBeforeInsertIntoBasket(new DoBeforeInsertIntoBasketRequest { Connection = Connection(), CustomerNumber = 889001, ItemID = 889002, CheckInsertBasketType = "MY$KUNDEN_VERKAUFSSPERRE" }).Result);
			});
		}

		/// <summary>
		/// A basket of 40 is below the free shipping threshold of 100 and pays the method's costs
		/// and the cash on delivery extra; an order position earns the campaign's points per unit.
		/// </summary>
		[Fact]
		public void CalculatesShipmentCostsAndBonusPoints()
		{
			WithCustomer((orders, vouchers, userExit) =>
			{
				Guid basket = Guid.NewGuid();
				Execute(
					"insert into versandarten (versandart, web) values ('SO-POST', 1)",
					"insert into versandkosten (versandart, ab_wert, kosten, nn_kosten) values ('SO-POST', 0, 5.9, 3)",
					"insert into versandkosten (versandart, ab_wert, kosten, nn_kosten) values ('SO-POST', 100, 0, 3)",
					"insert into warenkorb (inx, taninx, web, web_id, kundennummer, artikelnummer, nettopreis, vk_menge, menge) values (889001, 889001, 1, '" + basket + ";1', 889001, 'SO-2', 20, 2, 2)",
					"insert into bonuskampagnen (nummer, von, faktor, punkte_je_einheit) values (8890, sysdate, 0.01, 2)");
				CalculateShipmentCostsResponse costs = orders.CalculateShipmentCosts(new CalculateShipmentCostsRequest { Connection = Connection(), BasketID = basket, ShippingType = "SO-POST", DeliveryOE = 8890 });
				Assert.True(costs.Success);
				Assert.Equal(5.9m, costs.ShippingCosts);
				Assert.Equal(3m, costs.CashOnDeliveryCosts);

				CalculateBonusPointsResponse points = orders.CalculateBonusPoints(new CalculateBonusPointsRequest { Connection = Connection(), CustomerNumber = 889001, CalculateBonusPointValues = new List<CalculateBonusPointValue> { new CalculateBonusPointValue { ItemNumber = "SO-1", PositionAmount = 50, PositionQuantity = 1 } } });
				Assert.Equal(100m, points.BonusPointsAmount);
			});
		}
	}
}
