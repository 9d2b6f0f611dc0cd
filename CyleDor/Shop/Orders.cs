/*
 * Serves the web shop's order operations against the order tables, opening a fresh DBConnect per
 * call that each public method closes in its finally block. CreateOrder is the write path: inside
 * one ReadCommitted transaction it stages item, shipping, charge, voucher and gift-card rows in
 * warenkorb under a single taninx, hands that basket to Basket.Functions.CreateDocument, then adds
 * criteria, texts and voucher records to the new document and commits only if creation succeeded.
 * The other methods read back orders, positions, tracking data and documents, render order and
 * contract confirmations as compressed PDFs with ActiveReports, update single order fields, and
 * compute shipping costs or bonus points. Statements are SQL strings whose named parameters are
 * added to the connection object just before the matching execute call, so the order of
 * AddParameter and execute calls matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using WELROFEN.DBAccess;
using LC.Globals;
using LC.Globals.DTO;
using LC.Globals.Enumerations;
using LC.LCFunctions.MasterData.Banks;
using LC.LCFunctions.MasterData.BonusCampaigns;
using LC.LCFunctions.MasterData.Customers;
using LC.LCFunctions.MasterData.Items;
using LC.LCFunctions.MasterData.OrganisationUnits;
using LC.LCFunctions.MasterData.SalesRepresentatives;
using LC.LCFunctions.Print;
using LC.LCFunctions.UserExit;
using LC.LCFunctions.UserExit.Types.Fiat;
using WELROFEN.SmartMethods;
using CyleDor.Common;
using CyleDor.OrdersService;
using CyleDor.Shop.Common;
using LC.LCFunctions;
using LC.LCFunctions.Basket;
using LC.LCFunctions.OrderProcessing;
using WELROFEN.SharedObjects.TC.OrderProcessing;
using WELROFEN.SharedObjects.TC.OrderProcessing.Orders;
using Constants = WELROFEN.Globals.Constants;
using Converter = WELROFEN.SmartMethods.Converter;
using SystemSettings = LC.Globals.DTO.SystemSettings;

namespace CyleDor.Shop
{
	/// <summary>
	/// Order methods of shopping.
	/// </summary>
	public class Orders : IOrders
	{
		/// <summary>
		/// Accepts only a comma-separated list of column names, each starting with a letter or
		/// underscore and made of letters, digits, underscores and dots, each optionally followed
		/// by asc or desc in any case. GetOrdersWithDetails splices request.Sorting directly into
		/// ORDER BY, so a value that does not match, for example "a.eea desc; x", is replaced by
		/// the default " a.eea desc ", while "a.eea desc, a.nummer" passes unchanged.
		/// </summary>
		private static readonly Regex SortingPattern = new Regex(@"^\s*[A-Za-z_][A-Za-z0-9_.]*(\s+(asc|desc))?(\s*,\s*[A-Za-z_][A-Za-z0-9_.]*(\s+(asc|desc))?)*\s*$", RegexOptions.IgnoreCase);

		#region CreateOrder

		/// <summary>
		/// Turns a basket into an order.
		/// </summary>
		/// <param name="request">The request data.</param>
		/// <returns>Indicates whether this method works.</returns>
		public CreateOrderResponse CreateOrder(CreateOrderRequest request)
		{
			// Voucher discounts arrive as positive amounts; multiplying by this -1 turns them into
			// negative basket prices and a negative gutscheine amount, so a 5.00 discount becomes
			// a -5.00 line.
			int negative = -1;
			CreateOrderResponse response = new CreateOrderResponse();
			// The response starts as Error and becomes Success only after CreateDocument reports
			// OK, so any path that neither returns early nor throws without a successful creation,
			// such as a null creation response, reports Error.
			response.SetStatus(ResponseStatusType.Error, string.Empty);
			// Argument checks run before any connection opens and throw instead of returning a
			// status; Order.Items must be non-null but may be empty, in which case only charge,
			// voucher and gift-card lines reach the basket.
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("request.Connection");
			}
			if (request.Order == null)
			{
				throw new ArgumentNullException("request.Order");
			}
			if (request.Order.Items == null)
			{
				throw new ArgumentNullException("request.Order.Items");
			}

			// Two connections to the same database: MainDBConn carries the transaction and every
			// write in this method, DBConnHelper is only handed on to InsertOrderItemIntoBasket.
			// Both start as null so the finally block closes only what was actually opened.
			DBConnect MainDBConn = null;
			DBConnect DBConnHelper = null;
			try
			{
				MainDBConn = new DBConnect(request.Connection);
				// This ReadCommitted transaction spans the duplicate check, all basket inserts,
				// document creation and the follow-up updates; it is committed near the end and
				// only when CreateDocument returned OK.
				MainDBConn.BeginTransaction(IsolationLevel.ReadCommitted);
				DBConnHelper = new DBConnect(request.Connection);
				SystemSettings systemSettings = Core.GetSystemSettings(MainDBConn);

				// 1 check if web_id order already exists
				string alreadyExistsSql = "SELECT angebotsnummer FROM angebote WHERE web_auftrag = :web_auftrag AND (bestellnummer_kd = :bestellnummer OR dok_ss_referenz = :bestellnummer) AND kundennummer = :kundennummer AND ap=:ap";
				// Duplicate detection: a web order (web_auftrag 1, created by the web order
				// program in ap) of the same customer whose bestellnummer_kd or dok_ss_referenz
				// equals the reference string counts as already placed. The same string, suffix
				// included, is later written into PurchaseOrderNumberCustomer and
				// InterfaceReference of the new document.
				MainDBConn.AddParameter("web_auftrag", GarletixDBType.Number, 1);
				MainDBConn.AddParameter("kundennummer", GarletixDBType.Number, request.Order.CustomerNumber);
				MainDBConn.AddParameter("ap", GarletixDBType.Number, LC.LCFunctions.Basket.Functions.WebOrderProgram);
				// Partial deliveries use the web order number with "_t" appended, so web order
				// 12345 becomes "12345_t" and a full and a partial order with the same web number
				// are checked and stored as different references.
				string ponr = request.Order.WebOrderNumber.ToString();
				if (request.Order.IsPartialDelivery)
				{
					ponr += "_t";
				}

				MainDBConn.AddParameter("bestellnummer", GarletixDBType.Varchar, ponr);
				object returnValue = MainDBConn.ExecuteScalar(alreadyExistsSql);

				long alreadyExistsOrderNumber;
				// When a matching document exists its number is returned with AlreadyExists and
				// nothing is inserted; the transaction stays uncommitted and both connections
				// close in finally.
				if (returnValue != null && long.TryParse(returnValue.ToString(), out alreadyExistsOrderNumber))
				{
					response.OrderNumber = alreadyExistsOrderNumber;
					response.SetStatus(ResponseStatusType.AlreadyExists, alreadyExistsOrderNumber.ToString());
					return response;
				}

				// 2 ou exists?
				if (!OrganisationUnits.Exists(MainDBConn, request.Order.OUNumber, false))
				{
					// An unknown organisational unit is a hard error: the generic catch below logs
					// it and returns status Exception with this message, not a dedicated status.
					throw new Exception(string.Format("Requested organizational ({0}) unit not found", request.Order.OUNumber));
				}

				// 3 customer exists?
				Customer customer = LC.LCFunctions.MasterData.Customers.Customers.GetCustomer(MainDBConn, request.Order.CustomerNumber);
				// Missing and disabled customers are business outcomes reported by status with the
				// customer number as message, not exceptions; an IsEnabled of null counts as
				// disabled because only true passes the check.
				if (customer == null)
				{
					response.SetStatus(ResponseStatusType.CustomerNotExist, request.Order.CustomerNumber.ToString());
					return response;
				}
				if (customer.IsEnabled != true)
				{
					response.SetStatus(ResponseStatusType.CustomerDisabled, request.Order.CustomerNumber.ToString());
					return response;
				}

				// One new TANINX value is shared by every warenkorb row inserted below and is
				// later passed to CreateDocument as TanInx, so all basket rows of this call carry
				// the same key.
				double tanInx = MainDBConn.NeuerIndex("TANINX", true);
				// Organisational unit choice: with UseCustomerOrganizationalUnit the customer's
				// stored unit is used, null if the customer has none; otherwise the order's
				// OUNumber when positive, else null. The same value feeds item pricing, the
				// gift-card tax lookup and the document.
				double? orgUnit = null;
				if (request.UseCustomerOrganizationalUnit)
				{
					long? customerOrgUnit = LC.LCFunctions.MasterData.Customers.Customers.GetCustomerOU(MainDBConn, request.Order.CustomerNumber);
					orgUnit = customerOrgUnit == null ? (double?)null : (double)customerOrgUnit;
				}
				else if (request.Order.OUNumber > 0)
				{
					orgUnit = request.Order.OUNumber;
				}

				// NaN stands for no sales representative; only an explicit
				// InsertSalesRepFromCustomer of true replaces it with the customer's
				// representative number parsed as a double, while false or null keep NaN.
				double saleRepIndex = double.NaN;
				if (request.Order.InsertSalesRepFromCustomer.HasValue)
				{
					if (request.Order.InsertSalesRepFromCustomer.Value)
					{
						saleRepIndex = Converter
							.ParseDouble(
								SalesRepresentatives.GetSalesRepNumberFromCustomer(MainDBConn,
									request.Order.CustomerNumber));
					}
				}

				// 4 insert into basket
				DateTime serverDate = DateTime.Now;
				// Each order item goes into warenkorb through the shared basket routine with the
				// same date, taninx, customer, organisational unit and currency, so all item lines
				// of one order share those values; the null arguments leave optional inputs unset.
				foreach (OrderItem item in request.Order.Items)
				{
					Functions.Basket.InsertOrderItemIntoBasket(
						MainDBConn,
						DBConnHelper,
						systemSettings,
						item,
						customer,
						serverDate,
						tanInx,
						request.UseMasterDataStockNumber,
						request.UseBaseStockNumberOnSubItems,
						saleRepIndex,
						Converter.ParseInt(orgUnit),
						request.Order.CurrencyCode,
						null,
						null,
						request.WriteFollowUpItemInformation,
						null,
						request.Order.CustomerMainNumber);
				}
				// Shipping line: added only when both net and gross delivery prices are present
				// and non-zero and a purchase price is also given, and only if a sale item for
				// shipment costs is configured. It is the only charge line that writes a purchase
				// price into ek.
				if (request.Order.DeliveryPriceExclusive is decimal && request.Order.DeliveryPriceInclusive is decimal && (decimal)request.Order.DeliveryPriceExclusive != decimal.Zero && (decimal)request.Order.DeliveryPriceInclusive != decimal.Zero)
				{
					if (request.Order.DeliveryPurchasePriceExclusive is decimal)
					{
						string carriageItemNumber = systemSettings.ShipmentCosts.ItemNumberForSale;
						if (!string.IsNullOrEmpty(carriageItemNumber))
						{
							// INSERT ... SELECT copies artikelnummer, the unit columns and lager
							// from artikelstamm, so if the configured item number is not in
							// artikelstamm no row is inserted and no error is raised. The same
							// price goes into brutto and netto columns with rabatt 0, quantities
							// and factors 1, code "A" and zusatz set.
							string insertCommand = "insert into warenkorb (ad, inx, taninx, datum, kundennummer, artikelnummer, code, ok, bruttopreis, bruttopreis_inkl, rabatt, nettopreis, nettopreis_inkl, menge, vk_menge, lief_menge, faktor, lm_faktor, mengeneinheit, vk_meh, lief_meh, vk_preis_pf, lager, zusatz, ek) select :ad, :inx, :taninx, :datum, :kundennummer, artikelnummer, :code, :ok, :bruttopreis, :bruttopreis_inkl, :rabatt, :nettopreis, :nettopreis_inkl, :menge, :vk_menge, :lief_menge, :faktor, :lm_faktor, mengeneinheit, mengeneinheit, mengeneinheit, :nettopreis, lager, :zusatz, :ek from artikelstamm where artikelnummer = :artikelnummer";
							MainDBConn.AddParameter("ad", GarletixDBType.Date, serverDate);
							// Each basket row needs its own index drawn fresh from the WKINX
							// sequence per insert, while taninx stays shared across the whole
							// order.
							MainDBConn.AddParameter("inx", GarletixDBType.Number, MainDBConn.NeuerIndex("WKINX", true));
							MainDBConn.AddParameter("taninx", GarletixDBType.Number, tanInx);
							MainDBConn.AddParameter("datum", GarletixDBType.Date, serverDate);
							MainDBConn.AddParameter("kundennummer", GarletixDBType.Number, request.Order.CustomerNumber);
							MainDBConn.AddParameter("artikelnummer", GarletixDBType.Varchar, carriageItemNumber);
							MainDBConn.AddParameter("code", GarletixDBType.Varchar, "A");
							MainDBConn.AddParameter("ok", GarletixDBType.Bool, 1);
							MainDBConn.AddParameter("bruttopreis", GarletixDBType.Number, (decimal)request.Order.DeliveryPriceExclusive);
							MainDBConn.AddParameter("bruttopreis_inkl", GarletixDBType.Number, (decimal)request.Order.DeliveryPriceInclusive);
							MainDBConn.AddParameter("rabatt", GarletixDBType.Number, 0);
							MainDBConn.AddParameter("nettopreis", GarletixDBType.Number, (decimal)request.Order.DeliveryPriceExclusive);
							MainDBConn.AddParameter("nettopreis_inkl", GarletixDBType.Number, (decimal)request.Order.DeliveryPriceInclusive);
							MainDBConn.AddParameter("menge", GarletixDBType.Number, 1);
							MainDBConn.AddParameter("vk_menge", GarletixDBType.Number, 1);
							MainDBConn.AddParameter("lief_menge", GarletixDBType.Number, 1);
							MainDBConn.AddParameter("faktor", GarletixDBType.Number, 1);
							MainDBConn.AddParameter("lm_faktor", GarletixDBType.Number, 1);
							MainDBConn.AddParameter("zusatz", GarletixDBType.Bool, 1);
							MainDBConn.AddParameter("ek", GarletixDBType.Number, (decimal)request.Order.DeliveryPurchasePriceExclusive);
							MainDBConn.ExecuteCommand(insertCommand);
						}
					}
				}
				// Cash-on-delivery line, same shape as the shipping line but without a purchase
				// price, using the configured collect-on-delivery item; both COD prices must be
				// present and non-zero, otherwise the line is skipped silently.
				if (request.Order.DeliveryCODPriceExclusive is decimal && request.Order.DeliveryCODPriceInclusive is decimal && (decimal)request.Order.DeliveryCODPriceExclusive != decimal.Zero && (decimal)request.Order.DeliveryCODPriceInclusive != decimal.Zero)
				{
					string codItemNumber = systemSettings.ShipmentCosts.CollectOnDeliveryItemNumber;
					if (!string.IsNullOrEmpty(codItemNumber))
					{
						string insertCommand = "insert into warenkorb (ad, inx, taninx, datum, kundennummer, artikelnummer, code, ok, bruttopreis, bruttopreis_inkl, rabatt, nettopreis, nettopreis_inkl, menge, vk_menge, lief_menge, faktor, lm_faktor, mengeneinheit, vk_meh, lief_meh, vk_preis_pf, lager, zusatz) select :ad, :inx, :taninx, :datum, :kundennummer, artikelnummer, :code, :ok, :bruttopreis, :bruttopreis_inkl, :rabatt, :nettopreis, :nettopreis_inkl, :menge, :vk_menge, :lief_menge, :faktor, :lm_faktor, mengeneinheit, mengeneinheit, mengeneinheit, :nettopreis, lager, :zusatz from artikelstamm where artikelnummer = :artikelnummer";
						MainDBConn.AddParameter("ad", GarletixDBType.Date, serverDate);
						MainDBConn.AddParameter("inx", GarletixDBType.Number, MainDBConn.NeuerIndex("WKINX", true));
						MainDBConn.AddParameter("taninx", GarletixDBType.Number, tanInx);
						MainDBConn.AddParameter("datum", GarletixDBType.Date, serverDate);
						MainDBConn.AddParameter("kundennummer", GarletixDBType.Number, request.Order.CustomerNumber);
						MainDBConn.AddParameter("artikelnummer", GarletixDBType.Varchar, codItemNumber);
						MainDBConn.AddParameter("code", GarletixDBType.Varchar, "A");
						MainDBConn.AddParameter("ok", GarletixDBType.Bool, 1);
						MainDBConn.AddParameter("bruttopreis", GarletixDBType.Number, (decimal)request.Order.DeliveryCODPriceExclusive);
						MainDBConn.AddParameter("bruttopreis_inkl", GarletixDBType.Number, (decimal)request.Order.DeliveryCODPriceInclusive);
						MainDBConn.AddParameter("rabatt", GarletixDBType.Number, 0);
						MainDBConn.AddParameter("nettopreis", GarletixDBType.Number, (decimal)request.Order.DeliveryCODPriceExclusive);
						MainDBConn.AddParameter("nettopreis_inkl", GarletixDBType.Number, (decimal)request.Order.DeliveryCODPriceInclusive);
						MainDBConn.AddParameter("menge", GarletixDBType.Number, 1);
						MainDBConn.AddParameter("vk_menge", GarletixDBType.Number, 1);
						MainDBConn.AddParameter("lief_menge", GarletixDBType.Number, 1);
						MainDBConn.AddParameter("faktor", GarletixDBType.Number, 1);
						MainDBConn.AddParameter("lm_faktor", GarletixDBType.Number, 1);
						MainDBConn.AddParameter("zusatz", GarletixDBType.Bool, 1);
						MainDBConn.ExecuteCommand(insertCommand);
					}
				}
				// Additional charges line, following the same rules as the COD line but using the
				// configured expense item; a zero in either the net or the gross amount skips it.
				if (request.Order.ChargesExclusive is decimal && request.Order.ChargesInclusive is decimal && (decimal)request.Order.ChargesExclusive != decimal.Zero && (decimal)request.Order.ChargesInclusive != decimal.Zero)
				{
					string expenseItemNumber = systemSettings.ShipmentCosts.ExpenseItemNumber;
					if (!string.IsNullOrEmpty(expenseItemNumber))
					{
						string insertCommand = "INSERT INTO warenkorb (ad, inx, taninx, datum, kundennummer, artikelnummer, code, ok, bruttopreis, bruttopreis_inkl, rabatt, nettopreis, nettopreis_inkl, menge, vk_menge, lief_menge, faktor, lm_faktor, mengeneinheit, vk_meh, lief_meh, vk_preis_pf, lager, zusatz) SELECT :ad, :inx, :taninx, :datum, :kundennummer, artikelnummer, :code, :ok, :bruttopreis, :bruttopreis_inkl, :rabatt, :nettopreis, :nettopreis_inkl, :menge, :vk_menge, :lief_menge, :faktor, :lm_faktor, mengeneinheit, mengeneinheit, mengeneinheit, :nettopreis, lager, :zusatz FROM artikelstamm WHERE artikelnummer = :artikelnummer";
						MainDBConn.AddParameter("ad", GarletixDBType.Date, serverDate);
						MainDBConn.AddParameter("inx", GarletixDBType.Number, MainDBConn.NeuerIndex("WKINX", true));
						MainDBConn.AddParameter("taninx", GarletixDBType.Number, tanInx);
						MainDBConn.AddParameter("datum", GarletixDBType.Date, serverDate);
						MainDBConn.AddParameter("kundennummer", GarletixDBType.Number, request.Order.CustomerNumber);
						MainDBConn.AddParameter("artikelnummer", GarletixDBType.Varchar, expenseItemNumber);
						MainDBConn.AddParameter("code", GarletixDBType.Varchar, "A");
						MainDBConn.AddParameter("ok", GarletixDBType.Bool, 1);
						MainDBConn.AddParameter("bruttopreis", GarletixDBType.Number, (decimal)request.Order.ChargesExclusive);
						MainDBConn.AddParameter("bruttopreis_inkl", GarletixDBType.Number, (decimal)request.Order.ChargesInclusive);
						MainDBConn.AddParameter("rabatt", GarletixDBType.Number, 0);
						MainDBConn.AddParameter("nettopreis", GarletixDBType.Number, (decimal)request.Order.ChargesExclusive);
						MainDBConn.AddParameter("nettopreis_inkl", GarletixDBType.Number, (decimal)request.Order.ChargesInclusive);
						MainDBConn.AddParameter("menge", GarletixDBType.Number, 1);
						MainDBConn.AddParameter("vk_menge", GarletixDBType.Number, 1);
						MainDBConn.AddParameter("lief_menge", GarletixDBType.Number, 1);
						MainDBConn.AddParameter("faktor", GarletixDBType.Number, 1);
						MainDBConn.AddParameter("lm_faktor", GarletixDBType.Number, 1);
						MainDBConn.AddParameter("zusatz", GarletixDBType.Bool, 1);
						MainDBConn.ExecuteCommand(insertCommand);
					}
				}
				// Each redeemed voucher with an item number becomes a basket line priced at its
				// discount times -1, so DiscountExclusive 10 and DiscountInclusive 12 give -10 net
				// and -12 gross. Vouchers without an item number add no basket line and are also
				// skipped when gutscheine rows are written after creation.
				if (request.Order.RedeemedVouchers != null)
				{
					foreach (RedeemedVoucher voucher in request.Order.RedeemedVouchers)
					{
						if (!string.IsNullOrEmpty(voucher.ItemNumber))
						{
							string insertCommand = "INSERT INTO warenkorb (ad, inx, taninx, datum, kundennummer, artikelnummer, code, ok, bruttopreis, bruttopreis_inkl, rabatt, nettopreis, nettopreis_inkl, menge, vk_menge, lief_menge, faktor, lm_faktor, mengeneinheit, vk_meh, lief_meh, vk_preis_pf, lager, zusatz) SELECT :ad, :inx, :taninx, :datum, :kundennummer, artikelnummer, :code, :ok, :bruttopreis, :bruttopreis_inkl, :rabatt, :nettopreis, :nettopreis_inkl, :menge, :vk_menge, :lief_menge, :faktor, :lm_faktor, mengeneinheit, mengeneinheit, mengeneinheit, :nettopreis, lager, :zusatz FROM artikelstamm WHERE artikelnummer = :artikelnummer";
							MainDBConn.AddParameter("ad", GarletixDBType.Date, serverDate);
							MainDBConn.AddParameter("inx", GarletixDBType.Number, MainDBConn.NeuerIndex("WKINX", true));
							MainDBConn.AddParameter("taninx", GarletixDBType.Number, tanInx);
							MainDBConn.AddParameter("datum", GarletixDBType.Date, serverDate);
							MainDBConn.AddParameter("kundennummer", GarletixDBType.Number, request.Order.CustomerNumber);
							MainDBConn.AddParameter("artikelnummer", GarletixDBType.Varchar, voucher.ItemNumber);
							MainDBConn.AddParameter("code", GarletixDBType.Varchar, "A");
							MainDBConn.AddParameter("ok", GarletixDBType.Bool, 1);
							MainDBConn.AddParameter("bruttopreis", GarletixDBType.Number, voucher.DiscountExclusive * negative);
							MainDBConn.AddParameter("bruttopreis_inkl", GarletixDBType.Number, voucher.DiscountInclusive * negative);
							MainDBConn.AddParameter("rabatt", GarletixDBType.Number, 0);
							MainDBConn.AddParameter("nettopreis", GarletixDBType.Number, voucher.DiscountExclusive * negative);
							MainDBConn.AddParameter("nettopreis_inkl", GarletixDBType.Number, voucher.DiscountInclusive * negative);
							MainDBConn.AddParameter("menge", GarletixDBType.Number, 1);
							MainDBConn.AddParameter("vk_menge", GarletixDBType.Number, 1);
							MainDBConn.AddParameter("lief_menge", GarletixDBType.Number, 1);
							MainDBConn.AddParameter("faktor", GarletixDBType.Number, 1);
							MainDBConn.AddParameter("lm_faktor", GarletixDBType.Number, 1);
							MainDBConn.AddParameter("zusatz", GarletixDBType.Bool, 1);
							MainDBConn.ExecuteCommand(insertCommand);
						}
					}
				}
				// Gift cards are looked up by reference among rows with reserviert 1 and storno 0,
				// and only the first matching row is used. A card whose item number, card number
				// or amount is missing, or whose item is not in master data, adds nothing and does
				// not fail the order.
				if (request.GiftCardReferences != null)
				{
					foreach (string giftCardReference in request.GiftCardReferences)
					{
						string sqlGiftCard = "SELECT artikelnummer, gutscheinnummer, betrag FROM gutscheine WHERE ss_referenz = :ss_referenz AND reserviert = :reserviert_von AND storno = :storno ";
						MainDBConn.AddParameter("ss_referenz", GarletixDBType.Varchar, giftCardReference);
						MainDBConn.AddParameter("reserviert_von", GarletixDBType.Bool, 1);
						MainDBConn.AddParameter("storno", GarletixDBType.Bool, 0);
						DataTable giftCards = MainDBConn.FillTable(sqlGiftCard);

						if (giftCards.HasValues())
						{
							string giftCardItemNumber = giftCards.Rows[0]["ARTIKELNUMMER"].ParseString();
							string voucherNumber = giftCards.Rows[0]["GUTSCHEINNUMMER"].ParseString();
							double amount = giftCards.Rows[0]["BETRAG"].ParseDouble();
							if (!string.IsNullOrWhiteSpace(giftCardItemNumber) && !string.IsNullOrWhiteSpace(voucherNumber) && !double.IsNaN(amount))
							{
								Item item = LC.LCFunctions.MasterData.Items.Items.GetItem(MainDBConn, giftCardItemNumber);
								if (item != null)
								{
									// Unlike the other charge lines this one also writes
									// bezeichnung2 with the card number, ustcode from the item and
									// rabattfaehig 0, and it fills either the net or the gross
									// price columns but never both.
									string insertCommand = "INSERT INTO warenkorb (ad, inx, taninx, datum, kundennummer, artikelnummer, bezeichnung2, code, ok, bruttopreis, bruttopreis_inkl, rabatt, ustcode, nettopreis, nettopreis_inkl, menge, vk_menge, lief_menge, faktor, lm_faktor, mengeneinheit, vk_meh, lief_meh, vk_preis_pf, lager, zusatz, rabattfaehig) SELECT :ad, :inx, :taninx, :datum, :kundennummer, artikelnummer, :bezeichnung2, :code, :ok, :bruttopreis, :bruttopreis_inkl, :rabatt, :ustcode, :nettopreis, :nettopreis_inkl, :menge, :vk_menge, :lief_menge, :faktor, :lm_faktor, mengeneinheit, mengeneinheit, mengeneinheit, :nettopreis, lager, :zusatz, :rabattfaehig FROM artikelstamm WHERE artikelnummer = :artikelnummer";
									MainDBConn.AddParameter("ad", GarletixDBType.Date, serverDate);
									MainDBConn.AddParameter("inx", GarletixDBType.Number, MainDBConn.NeuerIndex("WKINX", true));
									MainDBConn.AddParameter("taninx", GarletixDBType.Number, tanInx);
									MainDBConn.AddParameter("datum", GarletixDBType.Date, serverDate);
									MainDBConn.AddParameter("kundennummer", GarletixDBType.Number, request.Order.CustomerNumber);
									MainDBConn.AddParameter("artikelnummer", GarletixDBType.Varchar, giftCardItemNumber);
									MainDBConn.AddParameter("bezeichnung2", GarletixDBType.Varchar, voucherNumber);
									MainDBConn.AddParameter("code", GarletixDBType.Varchar, "A");
									MainDBConn.AddParameter("ok", GarletixDBType.Bool, 1);
									MainDBConn.AddParameter("rabatt", GarletixDBType.Number, 0);
									MainDBConn.AddParameter("ustcode", GarletixDBType.Bool, item.VATCode);

									// The default price schema decides which columns carry the
									// amount. Under Netto the card amount is converted with
									// ExklUst using the item's VAT rate when the order is with
									// VAT, or when IsWithVAT is unset and the customer is
									// VAT-mandatory, and the _inkl columns stay null; under any
									// other schema the amount goes unchanged into the _inkl
									// columns and the net ones stay null.
									if (systemSettings.Documents.DefaultPriceSchema == PriceSchemaEnum.Netto)
									{
										if (request.Order.IsWithVAT == true || (!request.Order.IsWithVAT.HasValue && customer.IsVATMandatory.HasValue && customer.IsVATMandatory.Value))
										{
											int deliveryUstCode = Converter.ParseInt(item.VATCode);
											// Tax rates are built per organisational unit, so the
											// orgUnit chosen earlier affects the rate; the table
											// is indexed by the item's VAT code parsed to int.
											SalesTax taxes = new SalesTax(Constants.DocumentTypes.Undefined, double.NaN, orgUnit, systemSettings);
											double ustSatz = taxes.salesTax[deliveryUstCode];
											amount = WELROFEN.SmartMethods.TCSBConstants.Calculator.ExklUst(amount, ustSatz);
										}
										MainDBConn.AddParameter("bruttopreis", GarletixDBType.Number, amount);
										MainDBConn.AddParameter("bruttopreis_inkl", GarletixDBType.Number, null);
										MainDBConn.AddParameter("nettopreis", GarletixDBType.Number, amount);
										MainDBConn.AddParameter("nettopreis_inkl", GarletixDBType.Number, null);
									}
									else
									{
										MainDBConn.AddParameter("bruttopreis", GarletixDBType.Number, null);
										MainDBConn.AddParameter("bruttopreis_inkl", GarletixDBType.Number, amount);
										MainDBConn.AddParameter("nettopreis", GarletixDBType.Number, null);
										MainDBConn.AddParameter("nettopreis_inkl", GarletixDBType.Number, amount);
									}
									MainDBConn.AddParameter("menge", GarletixDBType.Number, 1);
									MainDBConn.AddParameter("vk_menge", GarletixDBType.Number, 1);
									MainDBConn.AddParameter("lief_menge", GarletixDBType.Number, 1);
									MainDBConn.AddParameter("faktor", GarletixDBType.Number, 1);
									MainDBConn.AddParameter("lm_faktor", GarletixDBType.Number, 1);
									MainDBConn.AddParameter("zusatz", GarletixDBType.Bool, 1);
									MainDBConn.AddParameter("rabattfaehig", GarletixDBType.Bool, 0);
									MainDBConn.ExecuteCommand(insertCommand);
								}
							}
						}
					}
				}
				// A non-null Repair block marks the document as a repair order and triggers the
				// reparatur update once the document exists.
				bool repairOrder = request.Order.Repair != null;
				CreateDocumentRequest createDocumentRequest = new CreateDocumentRequest();
				// The delivery term becomes empty when missing, while the payment term stays as
				// given and may be null.
				string deliveryTerm = request.Order.DeliveryTerm ?? string.Empty;
				string paymentTerm = request.Order.PaymentTerm;
				// Terms are cleared only when all conditions hold together: a different-address
				// setting of type InvoiceAddress, an invoice address number, and
				// ConditionsFromInvoice set to true; any null along the way leaves the order's
				// terms in place.
				if (customer.DifferentInvoiceAddress.HasValue)
				{
					if (customer.DifferentInvoiceAddress.Value == Customer.DifferentAddressType.InvoiceAddress)
					{
						if (customer.DifferentInvoiceAddressNumber.HasValue)
						{
							if (customer.ConditionsFromInvoice.HasValue)
							{
								if (customer.ConditionsFromInvoice.Value)
								{
									// apply invoice address terms
									deliveryTerm = string.Empty;
									paymentTerm = string.Empty;
								}
							}
						}
					}
				}

				createDocumentRequest.Category = request.Order.Category;
				createDocumentRequest.CheckCreditLimit = true;
				createDocumentRequest.CreateProgram = APType.WebShop;
				createDocumentRequest.CustomerNumber = request.Order.CustomerNumber;
				createDocumentRequest.MainCustomerNumber = request.Order.CustomerMainNumber;
				// Pickup at the main customer uses CustomerMainNumber as delivery address with
				// AddressFrom set to DifferentAddress; when the flag is false or unset, the
				// order's own DeliveryAddressNumber, possibly null, is used.
				if (request.Order.IsPickupMainCustomer.HasValue)
				{
					if (request.Order.IsPickupMainCustomer.Value)
					{
						createDocumentRequest.DeliveryAddressNumber = (double?)request.Order.CustomerMainNumber;
						createDocumentRequest.DeliveryAddressFrom = AddressFromEnum.DifferentAddress;
					}
					else
					{
						createDocumentRequest.DeliveryAddressNumber = request.Order.DeliveryAddressNumber == null ? (double?)null : (double)request.Order.DeliveryAddressNumber;
					}
				}
				else
				{
					createDocumentRequest.DeliveryAddressNumber = request.Order.DeliveryAddressNumber == null ? (double?)null : (double)request.Order.DeliveryAddressNumber;
				}

				createDocumentRequest.DeliveryMode = request.Order.DeliveryMode;
				createDocumentRequest.DeliveryTerm = deliveryTerm;
				createDocumentRequest.DeliveryDate = request.Order.DeliveryTime;
				// IsOffer switches the created document from order to quotation; every other field
				// is built the same way.
				if (request.IsOffer)
				{
					createDocumentRequest.DocumentType = CreateDocumentDocumentTypes.Quotation;
				}
				else
				{
					createDocumentRequest.DocumentType = CreateDocumentDocumentTypes.Order;
				}

				// Free-form addresses are passed as the tab-separated strings from
				// ConvertOrderAddress. An address that is present but lacks company or name,
				// street, city or a resolvable country yields null, and the exception here aborts
				// the whole order through the generic catch.
				if (request.Order.InvoiceAddress != null)
				{
					createDocumentRequest.FreeInvoiceAddress = ConvertOrderAddress(MainDBConn, request.Order.InvoiceAddress);

					if (string.IsNullOrEmpty(createDocumentRequest.FreeInvoiceAddress))
					{
						throw new Exception("Cannot create order: Incomplete invoice address data");
					}
				}
				if (request.Order.DeliveryAddress != null)
				{
					createDocumentRequest.FreeDeliveryAddress = ConvertOrderAddress(MainDBConn, request.Order.DeliveryAddress);

					if (string.IsNullOrEmpty(createDocumentRequest.FreeDeliveryAddress))
					{
						throw new Exception("Cannot create order: Incomplete delivery address data");
					}
				}
				if (request.Order.GuestCustomerAddress != null)
				{
					createDocumentRequest.FreeHeadAddress = ConvertOrderAddress(MainDBConn, request.Order.GuestCustomerAddress);

					if (string.IsNullOrEmpty(createDocumentRequest.FreeHeadAddress))
					{
						throw new Exception("Cannot create order: Incomplete head address data");
					}
				}
				// A null invoice address number is passed through as null; otherwise the long is
				// widened to double for the document request.
				createDocumentRequest.InvoiceAddressNumber = request.Order.InvoiceAddressNumber == null ? (double?)null : (double)request.Order.InvoiceAddressNumber;
				createDocumentRequest.IsCashSalesInvoice = false;
				createDocumentRequest.IsCommission = false;
				createDocumentRequest.IsEInvoice = request.Order.IsEInvoice;
				createDocumentRequest.IsRepairOrder = repairOrder;
				createDocumentRequest.IsWebOrder = true;
				createDocumentRequest.Keyword = request.Order.Keyword;
				createDocumentRequest.OrganisationUnit = orgUnit;
				createDocumentRequest.PaymentTerm = paymentTerm;
				// taninx ties the document request to the warenkorb rows inserted above.
				createDocumentRequest.TanInx = Converter.ParseLong(tanInx);
				createDocumentRequest.PriceSchema = (int)systemSettings.Documents.DefaultPriceSchema;
				// The customer's own order number is cut to 240 characters; the web order number,
				// with the partial-delivery suffix added below, becomes both the customer purchase
				// order number and the interface reference, the same string the duplicate check
				// compared.
				createDocumentRequest.PurchaseOrderNumber = Converter.StringCut(request.Order.CustomOrderNumber, 240);
				createDocumentRequest.PurchaseOrderNumberCustomer = request.Order.WebOrderNumber.ToString();
				createDocumentRequest.InterfaceReference = request.Order.WebOrderNumber.ToString();
				if (request.Order.IsPartialDelivery)
				{
					createDocumentRequest.PurchaseOrderNumberCustomer += "_t";
					createDocumentRequest.InterfaceReference += "_t";
				}

				createDocumentRequest.Currency = request.Order.CurrencyCode;
				createDocumentRequest.DeliveryType = 3;
				createDocumentRequest.PaymentTypePayed = request.Order.PaymentTerm;
				createDocumentRequest.IsLocked = request.Order.IsLocked;
				// Shipping information is just the order's ShippingInformation cut to 2000
				// characters; concatenating onto an empty string turns a null value into an empty
				// one.
				string internalTextsAsShippingInformation = string.Empty;
				internalTextsAsShippingInformation += request.Order.ShippingInformation;
				createDocumentRequest.ShippingInformation = Converter.StringCut(internalTextsAsShippingInformation, 2000);
				// The ISO language code is mapped to the internal language code only when given;
				// otherwise Language keeps its default.
				if (!string.IsNullOrWhiteSpace(request.Order.LanguageISOCode))
				{
					createDocumentRequest.Language = Core.GetLanguageCode(MainDBConn, request.Order.LanguageISOCode);
				}
				createDocumentRequest.IsWithVAT = request.Order.IsWithVAT;
				createDocumentRequest.IsEUCustomer = request.Order.IsDeliveredToEUCountry;
				createDocumentRequest.AgentIndex = request.Order.AgentIndex;
				// The contact person index is passed only when the request opts in with
				// UseContactPerson.
				if (request.UseContactPerson)
				{
					createDocumentRequest.ContactPersonInx = request.Order.ContactPersonIndex;
				}
				createDocumentRequest.CustomerMobileNumber = request.Order.CustomerPhoneNumber;
				createDocumentRequest.InternalText = request.Order.InternalText;
				// With UseWebOrderNumberAsOrderNumber the web order number is requested as the
				// document number instead of leaving numbering to CreateDocument.
				if (request.UseWebOrderNumberAsOrderNumber)
				{
					createDocumentRequest.UseDocumentNumber = request.Order.WebOrderNumber;
				}
				// This replaces the PriceSchema set from the default schema above, so the final
				// value depends only on IsB2B: B2B orders are created Netto, all others Brutto.
				if (request.Order.IsB2B)
				{
					createDocumentRequest.PriceSchema = (int)PriceSchemaEnum.Netto;
				}
				else
				{
					createDocumentRequest.PriceSchema = (int)PriceSchemaEnum.Brutto;
				}
				createDocumentRequest.DisposalCode = request.Order.DisposalCode;
				// CreateDocument runs on the transactional connection and builds the document from
				// the taninx basket; its OK flag decides whether the follow-up steps run and
				// whether the transaction is committed.
				CreateDocumentResponse webOrderCreationResponse = LC.LCFunctions.Basket.Functions.CreateDocument(MainDBConn, systemSettings, createDocumentRequest, true);
				if (webOrderCreationResponse != null)
				{
					if (webOrderCreationResponse.OK)
					{
						// DocumentNumber is parsed through its string form into a long; the
						// follow-up statements address the new document through
						// response.OrderNumber or DocumentNumber as angebotsnummer.
						response.OrderNumber = long.Parse(webOrderCreationResponse.DocumentNumber.ToString());
						response.SetStatus(ResponseStatusType.Success, string.Empty);
						// Maps each position's interface reference ss_referenz to its position
						// index aposinx, letting the caller match its own items to the created
						// positions; positions without a reference are skipped and for a repeated
						// reference the first row read wins.
						response.OrderItemIndices = new Dictionary<string, long>();
						string orderItemSql = "SELECT p.aposinx, p.ss_referenz FROM angebotspositionen p, angebote a WHERE p.nummer = a.nummer AND a.angebotsnummer = :angebotsnummer";
						MainDBConn.CreateCommand();
						MainDBConn.AddParameter("angebotsnummer", GarletixDBType.Number, webOrderCreationResponse.DocumentNumber);
						DataTable itemIndiceTable = MainDBConn.FillTable(orderItemSql);
						if (itemIndiceTable.HasValues())
						{
							foreach (DataRow row in itemIndiceTable.Rows)
							{
								string itemInterfaceReference = Converter.ParseStringN(row["SS_REFERENZ"]);
								if (!string.IsNullOrEmpty(itemInterfaceReference) && !response.OrderItemIndices.ContainsKey(itemInterfaceReference))
								{
									response.OrderItemIndices.Add(itemInterfaceReference, Converter.ParseLong(row["APOSINX"]));
								}
							}
						}
						// Gift cards used in the basket are released from the reservation
						// (reserviert 0) and bound to the new order number and customer; the WHERE
						// clause matches the same reserved, non-cancelled rows the lookup read
						// before creation.
						if (request.GiftCardReferences != null)
						{
							foreach (string giftCardReference in request.GiftCardReferences)
							{
								string sqlGiftCard = "UPDATE gutscheine SET reserviert = :reserviert_auf, angebotsnummer = :angebotsnummer, kundennummer = :kundennummer WHERE ss_referenz = :ss_referenz AND reserviert = :reserviert_von AND storno = :storno";
								MainDBConn.CreateCommand();
								MainDBConn.AddParameter("reserviert_auf", GarletixDBType.Bool, 0);
								MainDBConn.AddParameter("angebotsnummer", GarletixDBType.Number, response.OrderNumber);
								MainDBConn.AddParameter("kundennummer", GarletixDBType.Number, createDocumentRequest.CustomerNumber);
								MainDBConn.AddParameter("ss_referenz", GarletixDBType.Varchar, giftCardReference);
								MainDBConn.AddParameter("reserviert_von", GarletixDBType.Bool, 1);
								MainDBConn.AddParameter("storno", GarletixDBType.Bool, 0);
								MainDBConn.ExecuteCommand(sqlGiftCard);
							}
						}
						// Each optional reference from the web order is stored as one auf_profkrit
						// row under a fixed criterion key, each with a fresh AUF_PROFKRIT index;
						// empty values write nothing. SetOrderCriterion and GetOrdersWithDetails
						// read and write the same table.
						if (!string.IsNullOrEmpty(request.Order.PriceSearchEngine))
						{
							string sqlPriceSearchEngine = "INSERT INTO auf_profkrit (auftragsnummer, inx, kriterium, wert) VALUES (:auftragsnummer, :inx, :kriterium, :wert)";
							MainDBConn.AddParameter("auftragsnummer", GarletixDBType.Number, response.OrderNumber);
							MainDBConn.AddParameter("inx", GarletixDBType.Number, MainDBConn.NeuerIndex("AUF_PROFKRIT", true));
							MainDBConn.AddParameter("kriterium", GarletixDBType.Varchar, "#00SEARCHENGINE");
							MainDBConn.AddParameter("wert", GarletixDBType.Varchar, request.Order.PriceSearchEngine);
							MainDBConn.ExecuteCommand(sqlPriceSearchEngine);
						}
						if (!string.IsNullOrEmpty(request.Order.TransactionNumber))
						{
							string sqlTransactionNumber = "INSERT INTO auf_profkrit (auftragsnummer, inx, kriterium, wert) VALUES (:auftragsnummer, :inx, :kriterium, :wert)";
							MainDBConn.AddParameter("auftragsnummer", GarletixDBType.Number, response.OrderNumber);
							MainDBConn.AddParameter("inx", GarletixDBType.Number, MainDBConn.NeuerIndex("AUF_PROFKRIT", true));
							MainDBConn.AddParameter("kriterium", GarletixDBType.Varchar, "#02TRANSACTION_NUMBER");
							MainDBConn.AddParameter("wert", GarletixDBType.Varchar, request.Order.TransactionNumber);
							MainDBConn.ExecuteCommand(sqlTransactionNumber);
						}
						if (!string.IsNullOrEmpty(request.Order.PayPalTransactionID))
						{
							string sqlTransactionNumber = "INSERT INTO auf_profkrit (auftragsnummer, inx, kriterium, wert) VALUES (:auftragsnummer, :inx, :kriterium, :wert)";
							MainDBConn.AddParameter("auftragsnummer", GarletixDBType.Number, response.OrderNumber);
							MainDBConn.AddParameter("inx", GarletixDBType.Number, MainDBConn.NeuerIndex("AUF_PROFKRIT", true));
							MainDBConn.AddParameter("kriterium", GarletixDBType.Varchar, "#03PAYPAL_TRANSACTION_ID");
							MainDBConn.AddParameter("wert", GarletixDBType.Varchar, request.Order.PayPalTransactionID);
							MainDBConn.ExecuteCommand(sqlTransactionNumber);
						}
						if (!string.IsNullOrEmpty(request.Order.DPDParcelShopID))
						{
							string sqlDPDParcelShopID = "INSERT INTO auf_profkrit (auftragsnummer, inx, kriterium, wert) VALUES (:auftragsnummer, :inx, :kriterium, :wert)";
							MainDBConn.AddParameter("auftragsnummer", GarletixDBType.Number, response.OrderNumber);
							MainDBConn.AddParameter("inx", GarletixDBType.Number, MainDBConn.NeuerIndex("AUF_PROFKRIT", true));
							MainDBConn.AddParameter("kriterium", GarletixDBType.Varchar, "#04DPD_PARCELSHOP_ID");
							MainDBConn.AddParameter("wert", GarletixDBType.Varchar, request.Order.DPDParcelShopID);
							MainDBConn.ExecuteCommand(sqlDPDParcelShopID);
						}
						if (!string.IsNullOrEmpty(request.Order.WirecardReferenceNumber))
						{
							string sqlWirecardReferenceNumber = "INSERT INTO auf_profkrit (auftragsnummer, inx, kriterium, wert) VALUES (:auftragsnummer, :inx, :kriterium, :wert)";
							MainDBConn.AddParameter("auftragsnummer", GarletixDBType.Number, response.OrderNumber);
							MainDBConn.AddParameter("inx", GarletixDBType.Number, MainDBConn.NeuerIndex("AUF_PROFKRIT", true));
							MainDBConn.AddParameter("kriterium", GarletixDBType.Varchar, "#05WIRECARD_REFERENCE_NUMBER");
							MainDBConn.AddParameter("wert", GarletixDBType.Varchar, request.Order.WirecardReferenceNumber);
							MainDBConn.ExecuteCommand(sqlWirecardReferenceNumber);
						}
						if (!string.IsNullOrEmpty(request.Order.SOFORTTransactionNumber))
						{
							string sqlTransactionNumber = "INSERT INTO auf_profkrit (auftragsnummer, inx, kriterium, wert) VALUES (:auftragsnummer, :inx, :kriterium, :wert)";
							MainDBConn.AddParameter("auftragsnummer", GarletixDBType.Number, response.OrderNumber);
							MainDBConn.AddParameter("inx", GarletixDBType.Number, MainDBConn.NeuerIndex("AUF_PROFKRIT", true));
							MainDBConn.AddParameter("kriterium", GarletixDBType.Varchar, "#06SOFORT_TRANSACTION_NUMBER");
							MainDBConn.AddParameter("wert", GarletixDBType.Varchar, request.Order.SOFORTTransactionNumber);
							MainDBConn.ExecuteCommand(sqlTransactionNumber);
						}
						if (!string.IsNullOrEmpty(request.Order.CustomerEmail))
						{
							string sqlEmailCriteria = "INSERT INTO auf_profkrit (auftragsnummer, inx, kriterium, wert) VALUES (:auftragsnummer, :inx, :kriterium, :wert)";
							MainDBConn.AddParameter("auftragsnummer", GarletixDBType.Number, response.OrderNumber);
							MainDBConn.AddParameter("inx", GarletixDBType.Number, MainDBConn.NeuerIndex("AUF_PROFKRIT", true));
							MainDBConn.AddParameter("kriterium", GarletixDBType.Varchar, "WEBSHOP_EMAIL");
							MainDBConn.AddParameter("wert", GarletixDBType.Varchar, request.Order.CustomerEmail);
							MainDBConn.ExecuteCommand(sqlEmailCriteria);
						}
						// Automatic consignment runs only when the document's shipping mode has
						// auto_komm set and the document has a tour number, gesperrt 0 and auftrag
						// 1; the partial-delivery flag is passed negated.
						if (request.UseAutomaticConsignment)
						{
							string sqlDelDlyReg = "SELECT v.auto_komm FROM versandarten v, angebote a WHERE v.versandart = a.versandart AND a.angebotsnummer = :angebotsnummer AND a.tournr IS NOT NULL AND a.gesperrt = 0 AND a.auftrag = 1";
							MainDBConn.CreateCommand();
							MainDBConn.AddParameter("angebotsnummer", GarletixDBType.Number, response.OrderNumber);
							bool DelDlyReg = Converter.ParseBool(MainDBConn.ExecuteScalar(sqlDelDlyReg), true);
							if (DelDlyReg == true)
							{
								LC.LCFunctions.OrderProcessing.Orders.Functions.CreateConsignmentByOrderNumber(MainDBConn, response.OrderNumber, !request.Order.IsPartialDelivery, systemSettings, true);
							}
						}
						// Repair texts and the ten user fields are written to the reparatur row
						// whose nummer is the internal nummer of the new document.
						if (repairOrder)
						{
							string repairSql = "UPDATE reparatur SET annahmetext = :annahmetext, erltext = :erltext, user1 = :user1, user2 = :user2, user3 = :user3, user4 = :user4, user5 = :user5, user6 = :user6, user7 = :user7, user8 = :user8, user9 = :user9, user10 = :user10 WHERE nummer = (SELECT a.nummer FROM angebote a WHERE a.angebotsnummer = :angebotsnummer)";
							MainDBConn.CreateCommand();
							MainDBConn.AddParameter("annahmetext", GarletixDBType.Varchar, request.Order.Repair.ExecutionText);
							MainDBConn.AddParameter("erltext", GarletixDBType.Varchar, request.Order.Repair.ExecutedText);
							MainDBConn.AddParameter("user1", GarletixDBType.Varchar, request.Order.Repair.User1);
							MainDBConn.AddParameter("user2", GarletixDBType.Varchar, request.Order.Repair.User2);
							MainDBConn.AddParameter("user3", GarletixDBType.Varchar, request.Order.Repair.User3);
							MainDBConn.AddParameter("user4", GarletixDBType.Varchar, request.Order.Repair.User4);
							MainDBConn.AddParameter("user5", GarletixDBType.Varchar, request.Order.Repair.User5);
							MainDBConn.AddParameter("user6", GarletixDBType.Varchar, request.Order.Repair.User6);
							MainDBConn.AddParameter("user7", GarletixDBType.Varchar, request.Order.Repair.User7);
							MainDBConn.AddParameter("user8", GarletixDBType.Varchar, request.Order.Repair.User8);
							MainDBConn.AddParameter("user9", GarletixDBType.Varchar, request.Order.Repair.User9);
							MainDBConn.AddParameter("user10", GarletixDBType.Varchar, request.Order.Repair.User10);
							MainDBConn.AddParameter("angebotsnummer", GarletixDBType.Number, webOrderCreationResponse.DocumentNumber);
							MainDBConn.ExecuteCommand(repairSql);
						}
						// Price code maintenance: the pkz with pkz_code 4 is looked up, and if one
						// exists it is stamped on positions of the new document whose
						// preisoriginal is 0 or null, or whose preis reaches the value in the
						// customer's price column of artikelstamm, limited to positions with
						// folgeartikel2 0 or null.
						if (request.MaintainPriceCode)
						{
							string priceCodeItemsExistsSql = "SELECT pkz FROM pkz WHERE pkz_code = :pkz_code";
							MainDBConn.CreateCommand();
							MainDBConn.AddParameter("pkz_code", GarletixDBType.Bool, 4);
							string webPriceCode = Converter.ParseStringN(MainDBConn.ExecuteScalar(priceCodeItemsExistsSql));
							if (!string.IsNullOrEmpty(webPriceCode))
							{
								// The price column follows the customer's price class: class 3
								// compares against vk3, while class 1, anything lower, or no class
								// uses vk. The name is formatted into the SQL because column names
								// cannot be bound as parameters.
								string priceColumnName = "vk";
								if (customer.PriceClass.HasValue)
								{
									if (customer.PriceClass.Value > 1)
									{
										priceColumnName = string.Format("vk{0}", customer.PriceClass.Value);
									}
								}
								string priceCodeItemsUpdateSql = string.Format("UPDATE angebotspositionen SET pkz = :pkz WHERE (NVL(preisoriginal, 0) = :preisoriginal OR NVL(preis, 0) >= (SELECT NVL({0}, 0) FROM artikelstamm WHERE artikelnummer = angebotspositionen.artikelnummer)) AND nummer = (SELECT nummer FROM angebote WHERE angebotsnummer = :angebotsnummer) AND NVL(folgeartikel2, 0) = :folgeartikel2", priceColumnName);
								MainDBConn.CreateCommand();
								MainDBConn.AddParameter("pkz", GarletixDBType.Varchar, webPriceCode);
								MainDBConn.AddParameter("preisoriginal", GarletixDBType.Bool, 0);
								MainDBConn.AddParameter("angebotsnummer", GarletixDBType.Number, response.OrderNumber);
								MainDBConn.AddParameter("folgeartikel2", GarletixDBType.Bool, 0);
								MainDBConn.ExecuteCommand(priceCodeItemsUpdateSql);
							}
						}
						// The web head text is appended below any existing kopftextab with a line
						// break in between, so existing "A" and new "B" give "A", newline, "B"; an
						// empty existing text gives just "B".
						if (!string.IsNullOrEmpty(request.Order.HeadText))
						{
							string sqlKopftextab = "SELECT kopftextab FROM angebote WHERE angebotsnummer = :angebotsnummer";
							MainDBConn.CreateCommand();
							MainDBConn.AddParameter("angebotsnummer", GarletixDBType.Number, response.OrderNumber);
							string databaseKopftextab = Converter.ParseStringN(MainDBConn.ExecuteScalar(sqlKopftextab)) ?? string.Empty;
							if (databaseKopftextab.Length > 0)
							{
								databaseKopftextab += Environment.NewLine;
							}
							databaseKopftextab += request.Order.HeadText;
							string sqlKopftextabUpdate = "UPDATE angebote SET kopftextab = :kopftextab WHERE angebotsnummer = :angebotsnummer";
							MainDBConn.CreateCommand();
							MainDBConn.AddParameter("kopftextab", GarletixDBType.Varchar, databaseKopftextab);
							MainDBConn.AddParameter("angebotsnummer", GarletixDBType.Number, response.OrderNumber);
							MainDBConn.ExecuteCommand(sqlKopftextabUpdate);
						}
						// The agreement text is placed before any existing vereinbarung, separated
						// by a line break, the opposite order to the head text above.
						if(!string.IsNullOrEmpty(request.Order.Agreement))
						{
							string sqlVereinbarung = "SELECT vereinbarung FROM angebote WHERE angebotsnummer = :angebotsnummer";
							MainDBConn.CreateCommand();
							MainDBConn.AddParameter("angebotsnummer", GarletixDBType.Number, response.OrderNumber);
							string databaseVereinbarung = Converter.ParseStringN(MainDBConn.ExecuteScalar(sqlVereinbarung)) ?? string.Empty;
							if (databaseVereinbarung.Length > 0)
							{
								databaseVereinbarung = Environment.NewLine + databaseVereinbarung;
							}
							databaseVereinbarung = request.Order.Agreement + databaseVereinbarung;
							string sqlVereinbarungUpdate = "UPDATE angebote SET vereinbarung = :vereinbarung WHERE angebotsnummer = :angebotsnummer";
							MainDBConn.CreateCommand();
							MainDBConn.AddParameter("vereinbarung", GarletixDBType.Varchar, databaseVereinbarung);
							MainDBConn.AddParameter("angebotsnummer", GarletixDBType.Number, response.OrderNumber);
							MainDBConn.ExecuteCommand(sqlVereinbarungUpdate);
						}
						// Each redeemed voucher with both item and voucher number is recorded in
						// gutscheine with the gross discount as a negative amount, storno 0 and
						// reserviert 0, under the order's customer and a fresh GS_INX index.
						if (request.Order.RedeemedVouchers != null)
						{
							foreach (RedeemedVoucher voucher in request.Order.RedeemedVouchers)
							{
								if (voucher != null && !string.IsNullOrEmpty(voucher.ItemNumber) && !string.IsNullOrEmpty(voucher.VoucherNumber))
								{
									long gsInx = MainDBConn.NeuerIndex("GS_INX", true);
									string insertCommand = "INSERT INTO gutscheine (inx, artikelnummer, betrag, datum, gutscheinnummer, kundennummer, storno, reserviert) VALUES (:inx, :artikelnummer, :betrag, :datum, :gutscheinnummer, :kundennummer, :storno, :reserviert)";
									MainDBConn.AddParameter("inx", GarletixDBType.Number, gsInx);
									MainDBConn.AddParameter("artikelnummer", GarletixDBType.Varchar, voucher.ItemNumber);
									MainDBConn.AddParameter("betrag", GarletixDBType.Number, voucher.DiscountInclusive * negative);
									MainDBConn.AddParameter("datum", GarletixDBType.Date, DateTime.Now);
									MainDBConn.AddParameter("gutscheinnummer", GarletixDBType.Varchar, voucher.VoucherNumber);
									MainDBConn.AddParameter("kundennummer", GarletixDBType.Number, request.Order.CustomerNumber);
									MainDBConn.AddParameter("storno", GarletixDBType.Number, 0);
									MainDBConn.AddParameter("reserviert", GarletixDBType.Number, 0);
									MainDBConn.ExecuteCommand(insertCommand);
								}
							}
						}
					}
					else
					{
						// On a failed creation the MessageID from CreateDocument becomes the
						// status message, and the commit below is skipped.
						response.SetStatus(ResponseStatusType.Error, webOrderCreationResponse.MessageID.ToString());
					}
				}

				// The order's bank details replace IBAN and BIC of the customer's first bank
				// account only when IBAN changes are allowed for that customer; this runs whether
				// or not the document was created, on the transactional connection.
				bool changed = false;
				if (request.Order.BankAccount != null && BankAccounts.IsIBANChangingAllowed(MainDBConn, request.Order.CustomerNumber))
				{
					customer.BankAccount1.IBAN = request.Order.BankAccount.IBAN;
					customer.BankAccount1.Swift = request.Order.BankAccount.BIC;
					changed = true;
				}

				if (changed)
				{
					LC.LCFunctions.MasterData.Customers.Customers.UpdateCustomer(MainDBConn, systemSettings, customer, true, true);
				}

				// Commit happens only after a successful creation, so without it every insert and
				// update above, the customer update included, stays uncommitted when the
				// connection closes in finally.
				if (webOrderCreationResponse != null && webOrderCreationResponse.OK)
				{
					MainDBConn.Commit();
					// Delivery note and invoice are created through separate services after the
					// commit, outside this transaction; an invoice is requested only when a
					// delivery note number comes back. An exception here is caught below and
					// reported as Exception although the order itself is already committed.
					if (request.CreateDeliveryNoteAndInvoice)
					{
						OrdersClient ordersClient = new OrdersClient();
						WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteResponse deliveryNoteResponse = ordersClient.CreateDeliveryNote(new WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteRequest { Connection = request.Connection, OrderNumber = webOrderCreationResponse.DocumentNumber });
						if (deliveryNoteResponse != null && deliveryNoteResponse.DeliveryNoteNumber.HasValue)
						{
							CyleDor.DeliveryNotesService.DeliveryNoteClient deliveryNotesService = new CyleDor.DeliveryNotesService.DeliveryNoteClient();
							deliveryNotesService.CreateInvoice(new WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CreateInvoiceRequest { Connection = request.Connection, DeliveryNoteNumber = deliveryNoteResponse.DeliveryNoteNumber.Value });
						}
					}
				}
			}
			catch (CreditLimitExceededException)
			{
				// CheckCreditLimit is set on the document request; a CreditLimitExceededException
				// from anywhere in the try block is reported by status only, without logging.
				response.SetStatus(ResponseStatusType.CreditLimitExceeded, string.Empty);
			}
			catch (Exception ex)
			{
				// Any other failure is logged and returned as Exception with the full exception
				// text; nothing is rethrown, so callers must check the status.
				LCServiceBase.SystemLog.LogEvent(this, ex);
				response.SetStatus(ResponseStatusType.Exception, ex.ToString());
			}
			finally
			{
				// Closing runs on every path, including the early returns for duplicates and
				// customer checks.
				if (MainDBConn != null)
				{
					MainDBConn.CloseConnection();
				}
				if (DBConnHelper != null)
				{
					DBConnHelper.CloseConnection();
				}
			}

			return response;
		}

		/// <summary>
		/// Turns an order address into the tab-separated single-string form used for the free
		/// invoice, delivery and head addresses of a document, resolving the ISO country code
		/// through country master data. It returns null when the company or name, street, city or
		/// resolved country code is blank, which CreateOrder treats as an incomplete address; the
		/// postcode is not required.
		/// </summary>
		private string ConvertOrderAddress(DBConnect dbConn, OrderAddressData addressData)
		{
			string result = null;
			if (dbConn == null)
			{
				throw new ArgumentNullException("dbConn");
			}
			if (addressData == null)
			{
				throw new ArgumentNullException("addressData");
			}
			// First and last name are joined with one space, so a missing part still leaves that
			// space; StringCut then limits the result to 40 characters.
			string firstAndLastname = string.Format("{0} {1}", addressData.Firstname, addressData.Lastname);
			string firma = addressData.CompanyName;
			string firma2 = null;

			// remove leading and trailing whitespaces and cut
			firstAndLastname = firstAndLastname.StringCut(40);
			firma = firma.StringCut(40);

			// Without a company the person's name becomes the first name line and the second stays
			// null; with a company the company is first and the name moves to the second line.
			if (string.IsNullOrWhiteSpace(firma))
			{
				firma = firstAndLastname;
			}
			else
			{
				firma2 = firstAndLastname;
			}

			string countryCode = null;
			if (!string.IsNullOrWhiteSpace(addressData.CountryISOCode))
			{
				countryCode = LC.LCFunctions.MasterData.Countries.Country.GetCountryCodeFromIsoCode(dbConn, addressData.CountryISOCode);
			}

			if (!string.IsNullOrWhiteSpace(firma) && !string.IsNullOrWhiteSpace(addressData.Street)
				&& !string.IsNullOrWhiteSpace(addressData.City) && !string.IsNullOrWhiteSpace(countryCode))
			{
				// Ten tab-separated fields in this order: company or name, empty, second name
				// line, street up to 60, empty, country code, postcode up to 10, city up to 30,
				// email up to 128, phone up to 40; a null second line formats as an empty field.
				result = string.Format("{0}\t\t{1}\t{2}\t\t{3}\t{4}\t{5}\t{6}\t{7}", firma, firma2, addressData.Street.StringCut(60), countryCode, addressData.PostCode.StringCut(10), addressData.City.StringCut(30), addressData.EmailAddress.StringCut(128), addressData.Phonenumber.StringCut(40));
			}
			return result;
		}
		#endregion

		/// <summary>
		/// Sets the order deposit for a specified order.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <returns>A success status.</returns>
		public SetOrderDepositResponse SetOrderDeposit(SetOrderDepositRequest request)
		{
			SetOrderDepositResponse response = new SetOrderDepositResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}

			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("request.Connection");
			}

			DBConnect DBConn = null;
			try
			{
				DBConn = new DBConnect(request.Connection);
				// The deposit is written only when the sperren lookup for this document under
				// modul 9 parses to false; otherwise the method returns without any change and
				// without setting a status.
				string sql = "SELECT 1 FROM sperren WHERE modul = 9 AND dokument=:dokument";
				DBConn.CreateCommand();
				DBConn.AddParameter("dokument", GarletixDBType.Number, request.OrderNumber);

				if (!Converter.ParseBool(DBConn.ExecuteScalar(sql), true))
				{
					// Success requires at least one angebote row matching the order number; an
					// unknown order leaves the status unset, and exceptions propagate to the
					// caller after the connection closes.
					string updateDepositSql = "UPDATE angebote SET gel_anzahlung = :gel_anzahlung WHERE angebotsnummer = :angebotsnummer";
					DBConn.AddParameter("gel_anzahlung", GarletixDBType.Number, request.Deposit);
					DBConn.AddParameter("angebotsnummer", GarletixDBType.Number, request.OrderNumber);
					bool isUpdated = DBConn.ExecuteCommand(updateDepositSql) > 0;
					if (isUpdated)
					{
						response.SetStatus(ResponseStatusType.Success, string.Empty);

						// A transaction number is stored as a criterion only after a successful
						// deposit update, under the same key CreateOrder uses for its transaction
						// number.
						if (!string.IsNullOrEmpty(request.TransactionNumber))
						{
							string sqlTransactionNumber = "INSERT INTO auf_profkrit (auftragsnummer, inx, kriterium, wert) VALUES (:auftragsnummer, :inx, :kriterium, :wert)";
							DBConn.AddParameter("auftragsnummer", GarletixDBType.Number, request.OrderNumber);
							DBConn.AddParameter("inx", GarletixDBType.Number, DBConn.NeuerIndex("AUF_PROFKRIT", true));
							DBConn.AddParameter("kriterium", GarletixDBType.Varchar, "#02TRANSACTION_NUMBER");
							DBConn.AddParameter("wert", GarletixDBType.Varchar, request.TransactionNumber);
							DBConn.ExecuteCommand(sqlTransactionNumber);
						}
					}
				}
			}
			finally
			{
				if (DBConn != null)
				{
					DBConn.CloseConnection();
				}
			}
			return response;
		}

		/// <summary>Gets the order confirmation.</summary>
		/// <param name="request">The request.</param>
		/// <returns>The order confirmation document.</returns>
		public GetOrderConfirmationResponse GetOrderConfirmation(GetOrderConfirmationRequest request)
		{
			GetOrderConfirmationResponse response = new GetOrderConfirmationResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("request.Connection");
			}
			// Order numbers must be positive; zero and negative values throw before any connection
			// opens.
			if (request.OrderNumber <= 0)
			{
				throw new ArgumentException("Order number cannot be even or less to zero", "request.OrderNumber");
			}
			DBConnect DBConn = null;
			try
			{
				DBConn = new DBConnect(request.Connection);
				SystemSettings settings = Core.GetSystemSettings(DBConn);
				long? orderCustomerNumber = null;

				// The order's customer number serves as existence check and as the customer handed
				// to the price user exit; no row yields OrderNotExists.
				string existsSql = "SELECT kundennummer FROM angebote WHERE angebotsnummer = :angebotsnummer";
				DBConn.CreateCommand();
				DBConn.AddParameter("angebotsnummer", GarletixDBType.Number, request.OrderNumber);
				orderCustomerNumber = Converter.ParseLongN(DBConn.ExecuteScalar(existsSql));

				if (orderCustomerNumber.HasValue)
				{
					bool useLayoutPerOrgUnit = false;
					string printSourceInfo;
					// GetPrintSource builds the print DataSet for an order confirmation and
					// reports through useLayoutPerOrgUnit whether item pictures are loaded further
					// down.
					DataSet ds = OffersOrder.GetPrintSource(DBConn, request.OrderNumber, Constants.PrintTypes.OrderConfirmation, false, settings, null, out useLayoutPerOrgUnit, out printSourceInfo);
					// The layout name is the request's Layout if given, else DRUCKLAYOUT from the
					// first row of the first table.
					string rptLayout = request.Layout;

					if (string.IsNullOrWhiteSpace(rptLayout) && ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
					{
						rptLayout = ds.Tables[0].Rows[0]["DRUCKLAYOUT"].ParseStringN();
					}

					string assemblyPath = AppDomain.CurrentDomain.BaseDirectory;
					string reportPath = Path.Combine(assemblyPath, "Reports");

					// The file name is WebOrderConfirm.rpx without a layout, otherwise the layout
					// name plus OffersOrders1.rpx, so layout "X" gives XOffersOrders1.rpx.
					string rptFilename = "WebOrderConfirm.rpx";
					if (!string.IsNullOrWhiteSpace(rptLayout))
					{
						rptFilename = rptLayout + "OffersOrders1.rpx";
					}

					// A file under Reports in a folder named after the database takes priority and
					// is kept as full path; useDomainLayout then records that a layout file was
					// found.
					bool useDomainLayout = false;
					if (!string.IsNullOrWhiteSpace(DBConn.Database))
					{
						string checkFile = Path.Combine(reportPath, DBConn.Database, rptFilename);
						if (File.Exists(checkFile))
						{
							rptFilename = checkFile;
							useDomainLayout = true;
						}
					}

					// If Reports holds a file named with the document's mdtnr as prefix, such as
					// 2XOffersOrders1.rpx for mdtnr 2, that variant is chosen.
					string getMDTLogoSql = "select mdtnr from angebote where angebotsnummer = :angebotsnummer";
					DBConn.AddParameter("angebotsnummer", GarletixDBType.Number, request.OrderNumber);
					object mdtLogoCheck = DBConn.ExecuteScalar(getMDTLogoSql);
					if (mdtLogoCheck != null && File.Exists(Path.Combine(reportPath, mdtLogoCheck.ToString() + rptFilename)))
					{
						rptFilename = mdtLogoCheck.ToString() + rptFilename;
					}

					// Without a database-specific file the name is resolved under Reports;
					// useDomainLayout stays false if that file is missing too, which selects the
					// built-in Shop/Reports/WebOrderConfirm.rpx below.
					if (!useDomainLayout)
					{
						rptFilename = Path.Combine(reportPath, rptFilename);
						useDomainLayout = File.Exists(rptFilename);
					}

					bool retrieveReport = false;
					GrapeCity.ActiveReports.SectionReport sectionReport = null;
					if (ds != null && ds.Tables.Count > 0)
					{
						#region Apply special parameters

						// The KOPIE and ORIGINAL title texts are read first, then cleared, then
						// refilled from print settings: DescribeOriginals puts the original text
						// into KOPIE, and DescribeCopies with InvoicesDescribeCopies puts the copy
						// text there, winning when both apply. ORIGINAL always ends empty, and
						// DOK_TITEL and DOK_TITEL2 must each hold a row.
						int object_with_original_copy = 0;
						bool secondDoc = true;
						string copy = string.Empty;
						string original = string.Empty;

						if (object_with_original_copy == 0)
						{
							copy = ds.Tables["DOK_TITEL"].Rows[0]["KOPIE"].ToString();
							original = ds.Tables["DOK_TITEL2"].Rows[0]["ORIGINAL"].ToString();
						}
						ds.Tables["DOK_TITEL"].Rows[0]["KOPIE"] = "";
						ds.Tables["DOK_TITEL2"].Rows[0]["ORIGINAL"] = "";
						if (settings.Printing.DescribeOriginals && object_with_original_copy == 0)
						{
							ds.Tables["DOK_TITEL"].Rows[0]["KOPIE"] = original;
						}
						if (settings.Printing.DescribeCopies)
						{
							if (object_with_original_copy > 0 || settings.Printing.InvoicesDescribeCopies & secondDoc)
							{
								ds.Tables["DOK_TITEL"].Rows[0]["KOPIE"] = copy;
							}
						}
						// AcceptChanges marks the edited title values as the DataSet's current
						// state before it is bound to the report.
						ds.AcceptChanges();

						#endregion Apply special parameters

						#region pictures
						// With layouts per organisational unit each position row gets its picture
						// bytes in ARTIKELBILD, or DBNull when no picture is found for the item
						// and picture name.
						if (useLayoutPerOrgUnit == true)
						{
							foreach (DataRow row in ds.Tables["ANGEBOTSPOSITIONEN"].Rows)
							{
								string picture = row["BILD"].ToString();
								byte[] itemPicture = PictureFunctions.GetItemPictureByName(DBConn, row["ARTIKELNUMMER"].ParseStringN(), picture, settings.ItemMasterData.ItemPicturePathRoot, settings);

								if (itemPicture != null)
								{
									row["ARTIKELBILD"] = itemPicture;
								}
								else
								{
									row["ARTIKELBILD"] = DBNull.Value;
								}
							}
						}
						#endregion

						#region report layout
						// Both branches create a SectionReport and differ only in the layout file;
						// Core.InitReport then prepares the report either way.
						if (useDomainLayout)
						{
							sectionReport = new GrapeCity.ActiveReports.SectionReport();
							sectionReport.LoadLayout(rptFilename);
						}
						else
						{
							sectionReport = new GrapeCity.ActiveReports.SectionReport();
							sectionReport.LoadLayout(Path.Combine(assemblyPath, "Shop", "Reports", "WebOrderConfirm.rpx"));
						}
						Core.InitReport(DBConn, ref sectionReport);
						#endregion

						#region user exit prices
						// Optional price user exit: each position whose item index, price,
						// quantity and VAT rate parse gets its net price replaced by the exit's
						// result, and the header totals move by the difference. Example: old
						// GESAMTPREIS 50 and a new price of 4 for quantity 10 give 40, so GESAMTVK
						// drops by 10 and UST by 10 × 19/100 = 1.9 at rate 19.
						if (request.UseUserExit && ds.Tables.Contains("ANGEBOTE") && ds.Tables.Contains("ANGEBOTSPOSITIONEN"))
						{
							decimal totalNet = Converter.ParseDecimalN(ds.Tables["ANGEBOTE"].Rows[0]["GESAMTVK"]) ?? 0;
							decimal totalVat = Converter.ParseDecimalN(ds.Tables["ANGEBOTE"].Rows[0]["UST"]) ?? 0;
							foreach (DataRow row in ds.Tables["ANGEBOTSPOSITIONEN"].Rows)
							{
								long? itemIndex = Converter.ParseLongN(row["ANUMMER"]);
								decimal? salesPrice = Converter.ParseDecimalN(row["VK_PREIS"]);
								decimal? quantity = Converter.ParseDecimalN(row["VK_STUECK"]);
								decimal? vatRate = Converter.ParseDecimalN(row["USTSATZ"]);
								if (itemIndex.HasValue && salesPrice.HasValue && quantity.HasValue && vatRate.HasValue)
								{
									LC.LCFunctions.UserExit.Types.Fiat.FiatData fiatData = new LC.LCFunctions.UserExit.Types.Fiat.FiatData();
									fiatData.CustomerNumber = orderCustomerNumber.Value;
									fiatData.ItemID = itemIndex.Value;
									fiatData.NetPriceExclusive = salesPrice.Value;
									var calculationResult = UserExits.DoAfterPriceCalculation(DBConn, UserExits.UserExitType.FIATItemUnitAndPromotionFungatorum, fiatData);
									if (calculationResult != null && calculationResult.FiatResult != null)
									{
										if (calculationResult.FiatResult.NetPriceExclusive.HasValue)
										{
											decimal netPrice = calculationResult.FiatResult.NetPriceExclusive.Value;
											decimal totalPrice = netPrice * quantity.Value;
											decimal oldTotalPrice = Converter.ParseDecimalN(row["GESAMTPREIS"]) ?? 0;
											row["VK_PREIS"] = netPrice;
											row["GESAMTPREIS"] = totalPrice;
											totalNet += totalPrice - oldTotalPrice;
											totalVat += (totalPrice - oldTotalPrice) * (vatRate.Value / 100);
										}
									}
								}
							}
							// When USTPFLICHT parses to false, UST is set to 0; GESAMTVKBTTO is
							// then stored as net plus that tax.
							if (!Converter.ParseBool(ds.Tables["ANGEBOTE"].Rows[0]["USTPFLICHT"]))
							{
								totalVat = 0;
							}
							ds.Tables["ANGEBOTE"].Rows[0]["GESAMTVK"] = totalNet;
							ds.Tables["ANGEBOTE"].Rows[0]["UST"] = totalVat;
							ds.Tables["ANGEBOTE"].Rows[0]["GESAMTVKBTTO"] = totalNet + totalVat;
						}
						#endregion

						// Positions drive the detail section; the other tables are reached through
						// the DataSet by name.
						sectionReport.DataSource = ds;
						sectionReport.DataMember = "ANGEBOTSPOSITIONEN";
						// Layouts from the Reports folder get a DOCUMENT_TITLE field: the AB text
						// from DOK_TITEL when that table, column and row exist, else a fixed
						// German title, and a non-blank request.ReportTitle overrides both.
						if (useDomainLayout)
						{
							sectionReport.Fields.Add("DOCUMENT_TITLE");
							if (ds.Tables.Contains("DOK_TITEL") && ds.Tables["DOK_TITEL"].Columns.Contains("AB") && ds.Tables["DOK_TITEL"].Rows.Count > 0)
							{
								sectionReport.Fields["DOCUMENT_TITLE"].Value = ds.Tables["DOK_TITEL"].Rows[0]["AB"].ToString();
							}
							else
							{
								sectionReport.Fields["DOCUMENT_TITLE"].Value = "Auftragsbestätigung";
							}
							if (!string.IsNullOrWhiteSpace(request.ReportTitle))
							{
								sectionReport.Fields["DOCUMENT_TITLE"].Value = request.ReportTitle;
							}
						}

						#region logo
						byte[] LOGO = null;
						byte[] FUSS_LOGO = null;
						// Logos come either from the organisational unit in MDTNR or from the logo
						// names in FILIALEN, and are written into the first OE row only when bytes
						// were found.
						if (settings.Documents.UseLogoPerOrganizationalUnit)
						{
							LOGO = PrintFunctions.GetLogoFromOrgUnit(DBConn,ds.Tables["ANGEBOTE"].Rows[0]["MDTNR"].ParseLongN());
							FUSS_LOGO = PrintFunctions.GetFooterLogoFromOrgUnit(DBConn,ds.Tables["ANGEBOTE"].Rows[0]["MDTNR"].ParseDouble());
						}
						else
						{
							LOGO = PrintFunctions.GetLogo(DBConn,settings, ds.Tables["FILIALEN"].Rows[0]["FIRMENLOGO"].ToString());
							FUSS_LOGO = PrintFunctions.GetLogo(DBConn, settings, ds.Tables["FILIALEN"].Rows[0]["FUSSLOGO"].ToString());
						}
						if (LOGO != null)
						{
							ds.Tables["OE"].Rows[0]["LOGO"] = LOGO;
						}
						if (FUSS_LOGO != null)
						{
							ds.Tables["OE"].Rows[0]["FUSS_LOGO"] = FUSS_LOGO;
						}
						#endregion

						// retrieveReport becomes true only when the DataSet had at least one table
						// and the report was set up; otherwise no PDF is produced and the status
						// stays unset.
						retrieveReport = true;
					}
					if (sectionReport != null && retrieveReport)
					{
						#region OrderConfirmation
						ReportFunctions.SetDocTitles(sectionReport, ds);
						ReportFunctions.SetStaticFields(sectionReport, ds);
						ReportFunctions.AddStaticFields(sectionReport, ds);

						// Subtotal, discount and second-currency fields are blanked for
						// Reports-folder layouts after the static fields were filled, so this step
						// must follow the ReportFunctions calls.
						if (useDomainLayout)
						{
							sectionReport.Fields["DOK_TITEL.ZWISCHENSUMME"].Value = String.Empty;
							sectionReport.Fields["DOK_TITEL.RABATT"].Value = String.Empty;
							sectionReport.Fields["ANGEBOTE.ZWISCHENSUMME"].Value = String.Empty;
							sectionReport.Fields["ANGEBOTE.ANGRABATT"].Value = String.Empty;
							sectionReport.Fields["ANGEBOTE.WAEHRUNG2"].Value = String.Empty;
						}

						// Run renders the pages; the document is then exported to PDF in memory,
						// compressed and returned in Data with Success.
						sectionReport.Run();

						using (GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport pdfExport = new GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport())
						{
							pdfExport.NeverEmbedFonts = string.Empty;
							using (MemoryStream ms = new MemoryStream())
							{
								pdfExport.Export(sectionReport.Document, ms);
								if (ms != null)
								{
									response.Data = Compression.Compress(ms.ToArray());
									response.SetStatus(ResponseStatusType.Success, string.Empty);
								}
							}
						}
						#endregion Order confirmation

						// Document and report are disposed after export to release the rendered
						// pages.
						if (sectionReport.IsNotNull())
						{
							if (sectionReport.Document.IsNotNull())
							{
								sectionReport.Document.Dispose();
							}
							sectionReport.Dispose();
						}
					}
				}
				else
				{
					response.SetStatus(ResponseStatusType.OrderNotExists, string.Empty);
				}
			}
			finally
			{
				if (DBConn != null)
				{
					DBConn.CloseConnection();
				}
			}

			return response;
		}

		/// <summary>
		/// Returns the contract confirmation.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <returns>A response containing the contract confirmation file as a byte array.</returns>
		public GetContractConfirmationResponse GetContractConfirmation(GetContractConfirmationRequest request)
		{
			GetContractConfirmationResponse response = new GetContractConfirmationResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("request.Connection");
			}
			if (request.OrderNumber <= 0)
			{
				throw new ArgumentException("Order number cannot be even or less to zero", "request.OrderNumber");
			}
			DBConnect DBConn = null;
			try
			{
				DBConn = new DBConnect(request.Connection);
				SystemSettings settings = Core.GetSystemSettings(DBConn);
				// Two preconditions, each with its own status: the order must exist
				// (OrderNotExists) and a delivery note must be found for it
				// (DeliveryNoteNotExists); only then is the PDF built.
				bool exists = true;

				string orderExistsSql = "SELECT angebotsnummer FROM angebote WHERE angebotsnummer = :angebotsnummer";
				DBConn.AddParameter("angebotsnummer", GarletixDBType.Number, request.OrderNumber);
				if (!DBConn.Exists(orderExistsSql))
				{
					response.SetStatus(ResponseStatusType.OrderNotExists, string.Empty);
					exists = false;
				}
				DBConn.ClearCommand();

				long deliveryNoteNumber = 0;
				if (exists)
				{
					// The delivery note number is the first lsnummer returned for the order's
					// delivery note positions; with several delivery notes, which one is taken
					// depends on the row order the database returns.
					string lsExistsSql = "SELECT l.lsnummer FROM angebote a, lieferscheine l, lspositionen p WHERE a.angebotsnummer = p.auftragsnummer AND l.inx = p.lsindex AND a.angebotsnummer = :angebotsnummer";
					DBConn.AddParameter("angebotsnummer", GarletixDBType.Number, request.OrderNumber);
					// A missing delivery note becomes 0 through the fallback, which the next check
					// treats as not found.
					deliveryNoteNumber = Converter.ParseLongN(DBConn.ExecuteScalar(lsExistsSql)) ?? default(long);
					DBConn.ClearCommand();

					if (deliveryNoteNumber <= 0)
					{
						response.SetStatus(ResponseStatusType.DeliveryNoteNotExists, string.Empty);
						exists = false;
					}
				}

				if (exists)
				{
					DataSet ds;

					// The print data come from the delivery note, not from the order.
					ds = DeliveryNote.GetPrintSource(DBConn, deliveryNoteNumber, settings, null);
					string printProfile = string.Empty;
					// A print profile, when given, is resolved to a layout prefix through
					// druckprofil; an unknown profile gives an empty or null prefix, and either
					// leaves the plain ContractConfirmation1.rpx.
					if (!string.IsNullOrWhiteSpace(request.PrintProfile))
					{
						string sqlsdlayout = "SELECT layout FROM druckprofil WHERE typ = :typ and profil = :profil";
						DBConn.AddParameter("typ", GarletixDBType.Bool, 2);
						DBConn.AddParameter("profil", GarletixDBType.Varchar, request.PrintProfile);
						printProfile = Converter.ParseStringN(DBConn.ExecuteScalar(sqlsdlayout));
						DBConn.ClearCommand();
					}
					string _TempPath = AppDomain.CurrentDomain.BaseDirectory;
					string sReportPath = Path.Combine(_TempPath, "Reports");
					string sRptFile = printProfile + "ContractConfirmation1.rpx";

					// The delivery note's mdtnr picks a prefixed layout variant when that file
					// exists, as for order confirmations.
					string getMDTLogoSql = "select mdtnr from lieferscheine where lsnummer = :lsnummer";
					DBConn.AddParameter("lsnummer", GarletixDBType.Number, deliveryNoteNumber);
					object mdtLogoCheck = DBConn.ExecuteScalar(getMDTLogoSql);
					if (mdtLogoCheck != null && File.Exists(Path.Combine(sReportPath, mdtLogoCheck.ToString() + sRptFile)))
					{
						sRptFile = mdtLogoCheck.ToString() + sRptFile;
					}

					sRptFile = Path.Combine(sReportPath, sRptFile);
					bool retrieveReport = false;
					GrapeCity.ActiveReports.SectionReport sectionReport = null;
					bool slimRpx = File.Exists(sRptFile);

					if (ds != null && ds.Tables.Count > 0)
					{
						#region contract confirmation

						// Unlike order confirmations there is no built-in fallback: a missing
						// layout file throws ReportException, which the bare rethrow passes to the
						// caller after the connection closes.
						if (slimRpx)
						{
							sectionReport = new GrapeCity.ActiveReports.SectionReport();
							sectionReport.LoadLayout(sRptFile);
						}
						else
						{
							throw new GrapeCity.ActiveReports.ReportException("No layout defined for contract confirmation");
						}

						sectionReport.DataSource = ds;
						sectionReport.DataMember = "LSPOSITIONEN";
						sectionReport.Fields.Add("DOCUMENT_TITLE");
						// The title comes from the language texts with a German fallback; no
						// request value overrides it here.
						sectionReport.Fields["DOCUMENT_TITLE"].Value = Languages.GetText(7448, "Vertragsbestätigung");
						retrieveReport = true;
						#endregion
					}

					if (sectionReport != null && retrieveReport)
					{
						Core.InitReport(DBConn, ref sectionReport);
						ReportFunctions.SetDocTitles(sectionReport, ds);
						ReportFunctions.SetStaticFields(sectionReport, ds);
						ReportFunctions.AddStaticFields(sectionReport, ds);

						if (slimRpx)
						{
							// Subtotal and discount fields are blanked after the static fields
							// were filled, as for order confirmations.
							sectionReport.Fields["DOK_TITEL.ZWISCHENSUMME"].Value = String.Empty;
							sectionReport.Fields["DOK_TITEL.RABATT"].Value = String.Empty;
						}

						sectionReport.Run();

						using (GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport pdfExport = new GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport())
						{
							pdfExport.NeverEmbedFonts = string.Empty;
							using (MemoryStream ms = new MemoryStream())
							{
								pdfExport.Export(sectionReport.Document, ms);
								if (ms != null)
								{
									response.Data = Compression.Compress(ms.ToArray());
									response.SetStatus(ResponseStatusType.Success, string.Empty);
								}
							}
						}

						if (sectionReport != null)
						{
							if (sectionReport.Document != null)
							{
								sectionReport.Document.Dispose();
							}
							sectionReport.Dispose();
						}
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (DBConn != null)
				{
					DBConn.CloseConnection();
				}
			}
			return response;
		}

		/// <summary>
		/// Changes the locking state of an order.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <returns>Indicates a successful access.</returns>
		public SetOrderLockedResponse SetOrderLocked(SetOrderLockedRequest request)
		{
			SetOrderLockedResponse response = new SetOrderLockedResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("request.Connection");
			}

			DBConnect DBConn = null;
			try
			{
				DBConn = new DBConnect(request.Connection);
				// Sets gesperrt to 1 for the order whatever else the request holds; Success only
				// when a row matched, otherwise the status stays unset.
				string fileAttachCommand = "UPDATE angebote SET gesperrt = :gesperrt WHERE angebotsnummer = :angebotsnummer";
				DBConn.AddParameter("gesperrt", GarletixDBType.Number, 1);
				DBConn.AddParameter("angebotsnummer", GarletixDBType.Number, request.OrderNumber);
				bool isUpdated = DBConn.ExecuteCommand(fileAttachCommand) > 0;
				if (isUpdated)
				{
					response.SetStatus(ResponseStatusType.Success, string.Empty);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (DBConn != null)
				{
					DBConn.CloseConnection();
				}
			}
			return response;
		}

		/// <summary>
		/// Set order criterion.
		/// </summary>
		/// <param name="request">The set document criterion request.</param>
		/// <returns>A success status.</returns>
		public SetOrderCriterionResponse SetOrderCriterion(SetOrderCriterionRequest request)
		{
			SetOrderCriterionResponse response = new SetOrderCriterionResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("request.Connection");
			}

			DBConnect DBConn = null;
			try
			{
				DBConn = new DBConnect(request.Connection);

				bool isSet = false;
				// The order must belong to the given customer; otherwise nothing is written and no
				// status is set.
				string sqlCheckOrderExeist = "SELECT count(*) FROM angebote WHERE angebotsnummer = :angebotsnummer and kundennummer = :kundennummer";
				DBConn.CreateCommand();
                DBConn.AddParameter("angebotsnummer", GarletixDBType.Number, request.OrderNumber);
                DBConn.AddParameter("kundennummer", GarletixDBType.Number, request.CustomerNumber);
                int count = Converter.ParseInt(DBConn.ExecuteScalar(sqlCheckOrderExeist));
                DBConn.ClearCommand();

				if (count > 0)
				{
					// Upsert on auftragsnummer and kriterium: an existing criterion gets the new
					// value, and every row with that key is updated; otherwise a row with a fresh
					// AUF_PROFKRIT index is inserted. The shared parameters are added after
					// choosing the statement so both use the same names.
					string sqlCheckCriterium = "SELECT count(*) FROM auf_profkrit WHERE auftragsnummer = :auftragsnummer and kriterium = :kriterium";
					DBConn.CreateCommand();
					DBConn.AddParameter("auftragsnummer", GarletixDBType.Number, request.OrderNumber);
					DBConn.AddParameter("kriterium", GarletixDBType.Varchar, request.Key);
					int countCriterio = Converter.ParseInt(DBConn.ExecuteScalar(sqlCheckCriterium));
					DBConn.ClearCommand();

					string commandText = "";
					if (countCriterio > 0){
						commandText = "UPDATE auf_profkrit SET wert = :wert WHERE auftragsnummer = :auftragsnummer AND kriterium = :kriterium";
						DBConn.CreateCommand();
					}else{
						long inx = DBConn.NeuerIndex("AUF_PROFKRIT", true);
						commandText = "INSERT INTO auf_profkrit (INX, AUFTRAGSNUMMER, KRITERIUM, WERT) VALUES (:inx,:auftragsnummer,:kriterium,:wert)";
						DBConn.CreateCommand();
						DBConn.AddParameter("inx", GarletixDBType.Number, inx);
					}

					DBConn.AddParameter("auftragsnummer", GarletixDBType.Number, request.OrderNumber);
					DBConn.AddParameter("kriterium", GarletixDBType.Varchar, request.Key);
					DBConn.AddParameter("wert", GarletixDBType.Varchar, request.Value);

					// Success when the update or insert touched at least one row.
					isSet = DBConn.ExecuteCommand(commandText) > 0;
				}

				if (isSet)
				{
					response.SetStatus(ResponseStatusType.Success, string.Empty);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (DBConn != null)
				{
					DBConn.CloseConnection();
				}
			}
			return response;
		}


		#region Export

		/// <summary>Gets an order.</summary>
		/// <param name="request">The request.</param>
		/// <returns>The order.</returns>
		public GetOrderResponse GetOrder(GetOrderRequest request)
		{
			GetOrderResponse response = new GetOrderResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("request.Connection");
			}
			if (request.OrderNumber <= 0)
			{
				throw new ArgumentException("Order number cannot be even or less to zero", "request.OrderNumber");
			}
			DBConnect dbConn = null;
			DBConnect DBConnHelper = null;
			try
			{
				dbConn = new DBConnect(request.Connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConn);

				if (request.OrderNumber > 0)
				{
					// The header is filled from angebote joined to its positions, so an order
					// without positions returns no row and response.Order ends up null.
					string sql = "SELECT a.* FROM angebote a, angebotspositionen p WHERE a.nummer = p.nummer AND a.angebotsnummer = :angebotsnummer";
					dbConn.AddParameter("angebotsnummer", GarletixDBType.Number, request.OrderNumber);
					ExportOrderData order = dbConn.FillDTO<ExportOrderData>(sql, "ANGEBOTE", false);
					if (order != null)
					{
						// Per order: status is the sum of delivered minus ordered quantities and
						// geliefert the delivered sum, with nulls counted as 0; 10 ordered and 10
						// delivered give status 0 and geliefert 10.
						string sql2 = "SELECT a.nummer, SUM(NVL(p.geliefert, 0) - NVL(p.vk_stueck, 0)) AS status, SUM(NVL(p.geliefert, 0)) AS geliefert FROM angebote a, angebotspositionen p WHERE a.nummer = p.nummer AND a.angebotsnummer = :angebotsnummer GROUP BY a.nummer";
						dbConn.AddParameter("angebotsnummer", GarletixDBType.Number, request.OrderNumber);
						DataTable dt = dbConn.FillTable(sql2);

						// The net total is derived as the gross total minus the VAT amount.
						order.PriceExclusive = order.PriceInclusive - order.VATAmount;
						// Delivered needs the order finished and status of at least 0;
						// PartialDelivered needs it unfinished with something delivered;
						// everything else, including a finished order still short, stays
						// NotDelivered.
						order.DeliveryStatus = ExportOrderDeliveryStatusType.NotDelivered;
						if (order.IsFinished && dt.HasValues() && dt.Rows[0]["STATUS"].ParseDecimalNvl() >= 0)
						{
							order.DeliveryStatus = ExportOrderDeliveryStatusType.Delivered;
						}
						else if (!order.IsFinished && dt.HasValues() && dt.Rows[0]["GELIEFERT"].ParseDecimalNvl() > 0)
						{
							order.DeliveryStatus = ExportOrderDeliveryStatusType.PartialDelivered;
						}

						// only positions that show a status (like in the order list)
						string sql3 = "SELECT * FROM angebotspositionen WHERE nummer = :nummer AND Code IN ('A','S','X','G') AND bg != 2 ";
						// Only positions with code A, S, X or G and bg other than 2 are returned,
						// found by the order's internal index.
						dbConn.AddParameter("nummer", GarletixDBType.Number, order.Index);
						order.Items = dbConn.FillDTOs<ExportOrderItem>(sql3, "ANGEBOTSPOSITIONEN", false);
						foreach (ExportOrderItem item in order.Items)
						{
							// get discount price from UserExit
							if (request.UseUserExit)
							{
								// The exit receives the request's customer number, not the
								// order's; a null price from the exit keeps the stored price.
								LC.LCFunctions.UserExit.Types.Fiat.FiatData fiatData = new LC.LCFunctions.UserExit.Types.Fiat.FiatData();
								fiatData.CustomerNumber = request.CustomerNumber;
								fiatData.ItemID = item.ItemIndex;
								fiatData.NetPriceExclusive = item.SalesPrice;
								var calculationResult = UserExits.DoAfterPriceCalculation(dbConn, UserExits.UserExitType.FIATItemUnitAndPromotionFungatorum, fiatData);
								if (calculationResult != null)
								{
									if (calculationResult.FiatResult != null)
									{
										item.SalesPrice = calculationResult.FiatResult.NetPriceExclusive ?? item.SalesPrice;
									}
								}
							}

							// A missing VAT percent is filled from the per-unit rate table for VAT
							// codes 0 to 7, keyed by the order's organisational unit; other codes
							// keep 0.
							if (item.VATPercent == 0 && item.VATCode >= 0 && item.VATCode <= 7)
							{
								item.VATPercent = (decimal)systemSettings.UstSatzOE[(double)order.OUNumber][item.VATCode];
							}
							// A missing gross price is derived from the net price after the user
							// exit and the VAT percent, so 10.00 at 19 gives 11.90.
							if (item.SalesPriceIncl == 0)
							{
								item.SalesPriceIncl = item.SalesPrice * (1 + item.VATPercent / 100);
							}
						}
					}

					response.Order = order;
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
				if (DBConnHelper != null)
				{
					DBConnHelper.CloseConnection();
				}
			}
			return response;
		}

		/// <summary>Gets the orders of a customer as a specified paged result.</summary>
		/// <param name="request">The request.</param>
		/// <returns>The orders.</returns>
		public GetOrdersResponse GetOrders(GetOrdersRequest request)
		{
			GetOrdersResponse response = new GetOrdersResponse();
			#region Request validation
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("request.Connection");
			}
			if (request.CustomerNumber <= 0)
			{
				throw new ArgumentException("Customer number cannot be even or less to zero", "request.CustomerNumber");
			}
			#endregion Request validation

			// Two connections carry mirrored parameters: dbConnHelper runs the count query and
			// dbConn the paged query, so every filter parameter must be added to both.
			DBConnect dbConn = null;
			DBConnect dbConnHelper = null;
			try
			{
				dbConn = new DBConnect(request.Connection);
				dbConnHelper = new DBConnect(request.Connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConn);
				// Shared FROM, WHERE, GROUP BY and HAVING tail used by both the count and the page
				// query, limited to the customer's documents with auftrag 1.
				string baseSql = "FROM angebote a, angebotspositionen p WHERE a.nummer = p.nummer AND a.kundennummer = :kundennummer AND a.auftrag = :auftrag";

				dbConn.AddParameter("kundennummer", GarletixDBType.Number, request.CustomerNumber);
				dbConnHelper.AddParameter("kundennummer", GarletixDBType.Number, request.CustomerNumber);
				dbConn.AddParameter("auftrag", GarletixDBType.Bool, 1);
				dbConnHelper.AddParameter("auftrag", GarletixDBType.Bool, 1);

				if (request.IsWebOrder.HasValue)
				{
					baseSql += " AND NVL(a.web_auftrag, 0) = :web_auftrag";
					// IsWebOrder filters for web or non-web orders; a null web_auftrag counts as
					// not web.
					dbConn.AddParameter("web_auftrag", GarletixDBType.Bool, Converter.ParseIntFromBool((bool)request.IsWebOrder));
					dbConnHelper.AddParameter("web_auftrag", GarletixDBType.Bool, Converter.ParseIntFromBool((bool)request.IsWebOrder));
				}

				if (request.CreateDate.HasValue)
				{
					// The date filter applies only to dates IsSQLValid accepts; other dates are
					// ignored and no filter is added.
					if (Converter.IsSQLValid((DateTime)request.CreateDate))
					{
						baseSql += " AND a.eea >= :eea";
						dbConn.AddParameter("eea", GarletixDBType.Date, (DateTime)request.CreateDate);
						dbConnHelper.AddParameter("eea", GarletixDBType.Date, (DateTime)request.CreateDate);
					}
				}

				if (!string.IsNullOrWhiteSpace(request.SearchTerm))
				{
					// The search term matches as a substring of the order number and,
					// case-insensitively, of the order's bestellnummer and the positions' item
					// number, description and manufacturer.
					baseSql += " AND (a.angebotsnummer LIKE :searchterm OR UPPER(a.bestellnummer) LIKE UPPER(:searchterm) OR UPPER(p.artikelnummer) LIKE UPPER(:searchterm) OR UPPER(p.bezeichnung) LIKE UPPER(:searchterm) OR UPPER(p.hersteller) LIKE UPPER(:searchterm)) ";
					dbConn.AddParameter("searchterm", GarletixDBType.Varchar, "%" + request.SearchTerm + "%");
					dbConnHelper.AddParameter("searchterm", GarletixDBType.Varchar, "%" + request.SearchTerm + "%");
				}

				// HAVING 1 = 1 lets each delivery filter below be appended with AND.
				baseSql += " GROUP BY a.nummer, a.erledigt, a.eea HAVING 1 = 1";

				// Each unset flag removes one state: without IsDelivered only open, unfinished
				// orders remain; without IsPartialDelivered an order with deliveries must be
				// complete and finished; without IsNotDelivered something must be delivered, or
				// the order complete or finished. An unfinished order with 3 of 10 delivered has
				// status -7 and geliefert 3, so it is dropped when IsPartialDelivered is false.
				if (!request.IsDelivered)
				{
					baseSql += " AND (SUM(NVL(p.geliefert,0) - NVL(p.vk_stueck,0)) < 0 AND NVL(a.erledigt, 0) = 0)";
				}
				if (!request.IsPartialDelivered)
				{
					baseSql += " AND (SUM(NVL(p.geliefert,0)) <= 0 OR (SUM(NVL(p.geliefert,0) - NVL(p.vk_stueck,0)) >= 0 AND NVL(a.erledigt, 0) = 1))";
				}
				if (!request.IsNotDelivered)
				{
					baseSql += " AND ((SUM(NVL(p.geliefert,0)) > 0 OR (SUM(NVL(p.geliefert,0) - NVL(p.vk_stueck,0)) >= 0)) OR NVL(a.erledigt, 0) = 1)";
				}

				// a.nummer, status, geliefert
				string sql = string.Format("SELECT a.nummer, SUM(NVL(p.geliefert, 0) - NVL(p.vk_stueck, 0)) AS status, SUM(NVL(p.geliefert, 0)) AS geliefert {0} ORDER BY a.eea DESC", baseSql);
				// The count wraps the distinct order numbers; SQL Server needs an alias on the
				// derived table, while Oracle does not accept AS for it.
				string sqlCount = string.Format("SELECT COUNT(*) FROM (SELECT DISTINCT a.nummer {0})", baseSql);
				if (dbConn.isSqlServer)
				{
					sqlCount += " AS Count";
				}
				// TotalCount is computed before paging and also bounds the page start below.
				response.TotalCount = Converter.ParseInt(dbConnHelper.ExecuteScalar(sqlCount));

				// Paging applies only when both Page and PageSize are given, with 1-based pages:
				// Page 3 and PageSize 20 give rows 41 to 60. A start beyond TotalCount, such as 40
				// with only 30 orders, falls back to the first page, rows 1 to 20.
				if (request.Page != null && request.PageSize != null)
				{
					int row_start = ((int)request.Page - 1) * (int)request.PageSize;
					int row_end = ((int)request.Page) * (int)request.PageSize;
					if (row_start > response.TotalCount)
					{
						row_start = 0;
						row_end = (int)request.PageSize;
					}

					if (dbConn.isOracle)
					{
						// Oracle pages with rownum over the ordered subquery: rownum below end
						// plus one keeps rows up to the end, r__ at least start plus one drops the
						// earlier ones.
						sql = "SELECT * FROM (SELECT x.*, rownum r__ FROM (" + sql + ") x WHERE rownum < :rownum_end) WHERE r__ >= :rownum_start";
						dbConn.AddParameter("rownum_end", GarletixDBType.Number, row_end + 1);
						dbConn.AddParameter("rownum_start", GarletixDBType.Number, row_start + 1);
					}
					else
					{
						// SQL Server: Substring(6) strips the leading SELECT so ROW_NUMBER can be
						// placed as the first column; the bounds give the same 1-based range as
						// the Oracle branch.
						sql = "SELECT x.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY a.eea DESC) AS [ROW_NUMBER], " + sql.Substring(6) + ") AS x WHERE x.[ROW_NUMBER] >= :rownum_start AND x.[ROW_NUMBER] < :rownum_end ORDER BY x.[ROW_NUMBER]";
						dbConn.AddParameter("rownum_start", GarletixDBType.Number, row_start + 1);
						dbConn.AddParameter("rownum_end", GarletixDBType.Number, row_end + 1);
					}
				}

				// Order indices in page order plus their aggregated status and delivered sums,
				// keyed by index for the status decision below.
				List<long> Nummer = new List<long>();
				Dictionary<long, decimal> Status = new Dictionary<long, decimal>();
				Dictionary<long, decimal> geliefert = new Dictionary<long, decimal>();
				DataTable helperTable = dbConn.FillTable(sql);
				if (helperTable != null)
				{
					foreach (DataRow row in helperTable.Rows)
					{
						long orderNumber = Converter.ParseLong(row["NUMMER"]);
						Nummer.Add(orderNumber);
						Status.Add(orderNumber, Converter.ParseDecimalNvl(row["STATUS"]));
						geliefert.Add(orderNumber, Converter.ParseDecimalNvl(row["GELIEFERT"]));
					}
				}

				if (Nummer.Count > 0)
				{
					// Headers are loaded with the collected index values inlined as a
					// comma-separated list; these values come from the previous query, not from
					// the request.
					string orderSql = string.Format("SELECT a.* FROM angebote a, angebotspositionen p WHERE a.nummer = p.nummer AND a.nummer IN ({0}) ORDER BY a.eea DESC", string.Join(",", Nummer));
					List<ExportOrderData> orderList = dbConn.FillDTOs<ExportOrderData>(orderSql, "ANGEBOTE", false);
					foreach (ExportOrderData order in orderList)
					{
						order.PriceExclusive = order.PriceInclusive - order.VATAmount;
						order.DeliveryStatus = ExportOrderDeliveryStatusType.NotDelivered;
						// Same delivery status rules as GetOrder, using the aggregates collected
						// from the page query.
						if (order.IsFinished && Status[order.Index] >= 0)
						{
							order.DeliveryStatus = ExportOrderDeliveryStatusType.Delivered;
						}
						else if (!order.IsFinished && geliefert[order.Index] > 0)
						{
							order.DeliveryStatus = ExportOrderDeliveryStatusType.PartialDelivered;
						}

						// only positions that show a status (like in the order list)
						string sql2 = "SELECT * FROM angebotspositionen p WHERE p.nummer = :nummer AND p.Code IN ('A','S','X','G') AND p.bg != 2 ";

						dbConn.AddParameter("nummer", GarletixDBType.Number, order.Index);
						order.Items = dbConn.FillDTOs<ExportOrderItem>(sql2, "ANGEBOTSPOSITIONEN", false);
						foreach (ExportOrderItem item in order.Items)
						{
							// get discount price from UserExit
							if (request.UseUserExit)
							{
								// As in GetOrder, the exit gets the request's customer number and
								// a null result keeps the stored price.
								LC.LCFunctions.UserExit.Types.Fiat.FiatData fiatData = new LC.LCFunctions.UserExit.Types.Fiat.FiatData();
								fiatData.CustomerNumber = request.CustomerNumber;
								fiatData.ItemID = item.ItemIndex;
								fiatData.NetPriceExclusive = item.SalesPrice;
								var calculationResult = UserExits.DoAfterPriceCalculation(dbConn, UserExits.UserExitType.FIATItemUnitAndPromotionFungatorum, fiatData);
								if (calculationResult != null)
								{
									if (calculationResult.FiatResult != null)
									{
										item.SalesPrice = calculationResult.FiatResult.NetPriceExclusive ?? item.SalesPrice;
									}
								}
							}

							if (item.VATPercent == 0 && item.VATCode >= 0 && item.VATCode <= 7)
							{
								item.VATPercent = (decimal)systemSettings.UstSatzOE[(double)order.OUNumber][item.VATCode];
							}
							if (item.SalesPriceIncl == 0)
							{
								item.SalesPriceIncl = item.SalesPrice * (1 + item.VATPercent / 100);
							}
						}
					}
					response.Orders = orderList;
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
				if (dbConnHelper != null)
				{
					dbConnHelper.CloseConnection();
				}
			}
			return response;
		}

		/// <summary>
		/// Gets a list of tracking codes for a specified order.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <returns>The tracking codes for an order.</returns>
		public GetTrackingLinksResponse GetTrackingLinks(GetTrackingLinksRequest request)
		{
			GetTrackingLinksResponse response = new GetTrackingLinksResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("request.Connection");
			}
			if (request.OrderNumber <= 0)
			{
				throw new ArgumentException("Order number cannot be even or less to zero", "request.OrderNumber");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(request.Connection);
				// Tracking rows from bex_nve for every delivery note that has a position of this
				// order; an order without delivery notes returns no rows, and no status is set
				// either way.
				string sql = "SELECT b.gewicht,b.inx,b.lsindex,b.status,b.trackinglink,b.nve,l.lsnummer FROM bex_nve b, lieferscheine l WHERE b.lsindex = l.inx and l.inx IN (SELECT DISTINCT lsindex FROM lspositionen WHERE auftragsnummer = :auftragsnummer)";
				dbConn.CreateCommand();
				dbConn.AddParameter("auftragsnummer", GarletixDBType.Number, request.OrderNumber);
				response.TrackingLinks = dbConn.FillDTOs<TrackingLinkData>(sql, "TRACKING", false);
				dbConn.ClearCommand();
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return response;
		}

		/// <summary>
		/// Gets a list of orders with details for a specified customer. (A simple position in the result has the order number, order date, order amount)
		/// </summary>
		/// <param name="request">The request.</param>
		/// <returns>The orders.</returns>
		public GetOrdersWithDetailsResponse GetOrdersWithDetails(GetOrdersWithDetailsRequest request)
		{
			GetOrdersWithDetailsResponse response = new GetOrdersWithDetailsResponse();
			#region Request validation
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("request.Connection");
			}
			if (request.CustomerNumber <= 0)
			{
				throw new ArgumentException("Customer number cannot be even or less to zero", "request.CustomerNumber");
			}
			#endregion Request validation

			DBConnect dbConn = null;
			DBConnect dbConnHelper = null;
			try
			{
				dbConn = new DBConnect(request.Connection);
				dbConnHelper = new DBConnect(request.Connection);
				// The main query selects per-order aggregates; the customer match can be widened
				// to the main customer number (hauptnummer) or the verband column, both compared
				// with the same customer number.
				string sql = "SELECT a.nummer, a.angebotsnummer, a.eea as datum, a.bestellnummer, a.bestellnummer_kd, a.abrufcode," +
					  "sum(nvl(p.geliefert,0) - nvl(p.vk_stueck,0)) as status, sum(nvl(p.geliefert,0)) as geliefert, a.erledigt, " +
					  "a.kategorie, a.l_ort, a.l_plz, a.l_n1, a.anfragenummer_kd, a.lieferdatum " +
					  "FROM angebote a, angebotspositionen p " +
					  "WHERE (a.kundennummer = :kundennummer ";
				dbConn.CreateCommand();
				dbConn.AddParameter("kundennummer", GarletixDBType.Number, request.CustomerNumber);

				if (request.GetByMainCustomer)
				{
					sql += " OR a.hauptnummer = :kundennummer ";
				}
				if (request.GetByAlliance)
				{
					sql += " OR a.verband = :kundennummer ";
				}
				// Here auftrag = 1 is tested on the positions, while GetOrders tests it on the
				// header.
				sql += ") AND p.auftrag = 1 AND a.nummer = p.nummer ";

				// The count query repeats every filter with its own parameters on dbConnHelper, so
				// both strings and both parameter sets must change together.
				string sqlCount = "SELECT COUNT(*) FROM (SELECT DISTINCT a.nummer FROM angebote a, angebotspositionen p WHERE (a.kundennummer = :kundennummer ";
				dbConnHelper.CreateCommand();
				dbConnHelper.AddParameter("kundennummer", GarletixDBType.Number, request.CustomerNumber);
				if (request.GetByMainCustomer)
				{
					sqlCount += " OR a.hauptnummer = :kundennummer ";
				}
				if (request.GetByAlliance)
				{
					sqlCount += " OR a.verband = :kundennummer ";
				}
				sqlCount += ") AND p.auftrag = 1 AND a.nummer = p.nummer ";

				if (request.CreateDate.HasValue)
				{
					sql += " and a.eea >= :eea ";
					dbConn.AddParameter("eea", GarletixDBType.Date, request.CreateDate);
					sqlCount += " and a.eea >= :eea ";
					dbConnHelper.AddParameter("eea", GarletixDBType.Date, request.CreateDate);
				}

				if (!string.IsNullOrWhiteSpace(request.Keyword))
				{
					// The first keyword keeps the caller's casing for the order number; the others
					// are upper-cased invariantly and compared against UPPER columns, making those
					// matches case-insensitive. Eleven parameters carry the same pattern.
					sql += " AND (a.angebotsnummer LIKE :keyword OR UPPER(a.bestellnummer) LIKE :keyword2 OR UPPER(p.artikelnummer) LIKE :keyword3 OR UPPER(p.bezeichnung) LIKE :keyword4 OR UPPER(a.bestellnummer_kd) LIKE :keyword5 OR UPPER(a.abrufcode) LIKE :keyword6 OR UPPER(a.l_ort) LIKE :keyword7 OR UPPER(a.l_plz) LIKE :keyword8 OR UPPER(a.l_n1) LIKE :keyword9 OR UPPER(a.anfragenummer_kd) LIKE :keyword10 OR UPPER(p.lager) LIKE :keyword11)";
					dbConn.AddParameter("keyword", GarletixDBType.Varchar, "%" + request.Keyword + "%");
					dbConn.AddParameter("keyword2", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConn.AddParameter("keyword3", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConn.AddParameter("keyword4", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConn.AddParameter("keyword5", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConn.AddParameter("keyword6", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConn.AddParameter("keyword7", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConn.AddParameter("keyword8", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConn.AddParameter("keyword9", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConn.AddParameter("keyword10", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConn.AddParameter("keyword11", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");

					sqlCount += " AND (a.angebotsnummer LIKE :keyword OR UPPER(a.bestellnummer) LIKE :keyword2 OR UPPER(p.artikelnummer) LIKE :keyword3 OR UPPER(p.bezeichnung) LIKE :keyword4 OR UPPER(a.bestellnummer_kd) LIKE :keyword5 OR UPPER(a.abrufcode) LIKE :keyword6 OR UPPER(a.l_ort) LIKE :keyword7 OR UPPER(a.l_plz) LIKE :keyword8 OR UPPER(a.l_n1) LIKE :keyword9 OR UPPER(a.anfragenummer_kd) LIKE :keyword10 OR UPPER(p.lager) LIKE :keyword11)";
					dbConnHelper.AddParameter("keyword", GarletixDBType.Varchar, "%" + request.Keyword + "%");
					dbConnHelper.AddParameter("keyword2", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConnHelper.AddParameter("keyword3", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConnHelper.AddParameter("keyword4", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConnHelper.AddParameter("keyword5", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConnHelper.AddParameter("keyword6", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConnHelper.AddParameter("keyword7", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConnHelper.AddParameter("keyword8", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConnHelper.AddParameter("keyword9", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConnHelper.AddParameter("keyword10", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
					dbConnHelper.AddParameter("keyword11", GarletixDBType.Varchar, "%" + request.Keyword.ToUpperInvariant() + "%");
				}

				// The count groups by the same columns, so each group is one order and the outer
				// COUNT counts orders.
				sql += " GROUP BY a.nummer, a.angebotsnummer, a.eea, a.bestellnummer, a.bestellnummer_kd, a.abrufcode, a.erledigt, " +
					   "a.kategorie, a.l_ort, a.l_plz, a.l_n1, a.anfragenummer_kd, a.lieferdatum";
				sqlCount += " GROUP BY a.nummer, a.angebotsnummer, a.eea, a.bestellnummer, a.bestellnummer_kd, a.abrufcode, a.erledigt, " +
					   "a.kategorie, a.l_ort, a.l_plz, a.l_n1, a.anfragenummer_kd, a.lieferdatum";

				sql += " HAVING 1=1 ";
				sqlCount += " HAVING 1=1 ";

				// Same delivery-state filters as GetOrders, applied to both the page and the count
				// query.
				if (!request.Delivered)
				{
					sql += " AND (sum(nvl(p.geliefert,0) - nvl(p.vk_stueck,0)) < 0 AND nvl(a.erledigt, 0) = 0) ";
					sqlCount += " AND (sum(nvl(p.geliefert,0) - nvl(p.vk_stueck,0)) < 0 AND nvl(a.erledigt, 0) = 0) ";
				}

				if (!request.PartialDelivered)
				{
					sql += " AND (sum(nvl(p.geliefert,0)) <= 0 OR (sum(nvl(p.geliefert,0) - nvl(p.vk_stueck,0)) >= 0 AND nvl(a.erledigt, 0) = 1)) ";
					sqlCount += " AND (sum(nvl(p.geliefert,0)) <= 0 OR (sum(nvl(p.geliefert,0) - nvl(p.vk_stueck,0)) >= 0 AND nvl(a.erledigt, 0) = 1)) ";
				}

				if (!request.NotDelivered)
				{
					sql += " AND ((sum(nvl(p.geliefert,0)) > 0  OR (sum(nvl(p.geliefert,0) - nvl(p.vk_stueck,0)) >= 0)) OR  nvl(a.erledigt, 0) = 1) ";
					sqlCount += " AND ((sum(nvl(p.geliefert,0)) > 0  OR (sum(nvl(p.geliefert,0) - nvl(p.vk_stueck,0)) >= 0)) OR  nvl(a.erledigt, 0) = 1) ";
				}

				// Closes the derived table opened by SELECT COUNT(*) FROM ( with the alias x.
				sqlCount += ") x ";

				response.Count = Converter.ParseInt(dbConnHelper.ExecuteScalar(sqlCount));
				dbConnHelper.ClearCommand();
				// Same paging as GetOrders: Page 2 and Pagesize 10 give rows 11 to 20, and a start
				// past Count returns the first page. Page and Pagesize are always used here.
				int rowStart = (request.Page - 1) * request.Pagesize;
				int rowEnd = request.Page * request.Pagesize;
				if (rowStart > response.Count)
				{
					rowStart = 0;
					rowEnd = request.Pagesize;
				}

				// Empty or non-matching sorting falls back to newest first; the request object
				// itself is changed.
				if (string.IsNullOrWhiteSpace(request.Sorting))
				{
					request.Sorting = " a.eea desc ";
				}
				if (!SortingPattern.IsMatch(request.Sorting))
				{
					request.Sorting = " a.eea desc ";
				}

				if (dbConn.isOracle)
				{
					if (!string.IsNullOrWhiteSpace(request.Sorting))
					{
						sql = sql + " ORDER BY " + request.Sorting;
					}
					sql = "SELECT * FROM (SELECT x.*, rownum r__ FROM (" + sql + ") x WHERE rownum < :rownum_end) WHERE r__ >= :rownum_start";
					dbConn.AddParameter("rownum_end", GarletixDBType.Number, rowEnd + 1);
					dbConn.AddParameter("rownum_start", GarletixDBType.Number, rowStart + 1);
				}
				else
				{
					string orderBy = "a.nummer";
					if (!string.IsNullOrWhiteSpace(request.Sorting))
					{
						orderBy = request.Sorting;
					}
					// Sorting also drives ROW_NUMBER on SQL Server, so it must name columns that
					// exist in the inner select.
					sql = "SELECT x.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY " + orderBy + ") AS [ROW_NUMBER], " + sql.Substring(6) + ") AS x WHERE x.[ROW_NUMBER] >= :rownum_start AND x.[ROW_NUMBER] < :rownum_end ORDER BY x.[ROW_NUMBER]";
					dbConn.AddParameter("rownum_start", GarletixDBType.Number, rowStart + 1);
					dbConn.AddParameter("rownum_end", GarletixDBType.Number, rowEnd + 1);
				}
				response.Orders = dbConn.FillDTOs<ExportOrderWithDetailsData>(sql, "AUFTRAG_DETAIL", false);
				dbConn.ClearCommand();

				if (response.Orders != null)
				{
					string sqlZ = "SELECT b.gewicht,b.inx,b.lsindex,b.status,b.trackinglink,b.nve,l.lsnummer FROM bex_nve b, lieferscheine l WHERE b.lsindex = l.inx and l.inx IN (SELECT DISTINCT lsindex FROM lspositionen WHERE auftragsnummer = :auftragsnummer)";
					// Delivery note attachments are dok_anhang rows with typ 6 linked to the
					// delivery notes that hold positions of the order.
					string sqlD = "SELECT d.dateiname, d.inx,l.lsnummer as nummer, d.dok_inx, d.typ FROM dok_anhang d, lieferscheine l WHERE d.dok_inx = l.inx and d.typ = 6 and l.inx IN (SELECT DISTINCT lsindex FROM lspositionen WHERE auftragsnummer = :auftragsnummer)";
					string sqlS = "SELECT p.lager FROM angebotspositionen p WHERE p.nummer = :nummer";
					string criteriaSql = "SELECT a.inx,a.kriterium,a.wert FROM auf_profkrit a WHERE a.auftragsnummer = :auftragsnummer";

					foreach (ExportOrderWithDetailsData row in response.Orders)
					{
						// Flags derive from the grouped values: finished or status of at least 0
						// counts as delivered, unfinished with deliveries as partial, unfinished
						// without deliveries as not delivered.
						row.IsDelivered = row.Finished || row.Status >= 0;
						row.IsPartialDelivered = !row.Finished && row.Delivered > 0;
						row.IsNotDelivered = !row.Finished && row.Delivered <= 0;
						// Each optional detail runs one query per order on the main connection, so
						// a page of n orders with all options costs up to 4n further queries,
						// stock numbers included.
						if (request.WithTrackingLinks)
						{
							dbConn.CreateCommand();
							dbConn.AddParameter("auftragsnummer", GarletixDBType.Number, row.OrderNumber);
							row.TrackingLinks = dbConn.FillDTOs<TrackingLinkData>(sqlZ, "TRACKING", false);
						}
						if (request.WithDeliveryNoteDocuments)
						{
							dbConn.CreateCommand();
							dbConn.AddParameter("auftragsnummer", GarletixDBType.Number, row.OrderNumber);
							row.Documents = dbConn.FillDTOs<DocumentData>(sqlD, "DOK_ANHANG", false);
						}
						if (request.WithCriteria)
						{
							dbConn.CreateCommand();
							dbConn.AddParameter("auftragsnummer", GarletixDBType.Number, row.OrderNumber);
							row.Criteria = dbConn.FillDTOs<OrderCriterion>(criteriaSql, "AUF_PROFKRIT", false);
						}
						dbConn.CreateCommand();
						dbConn.AddParameter("nummer", GarletixDBType.Number, row.Index);
						// StockNumbers lists the lager value of every position of the order,
						// parsed as longs, one entry per position.
						row.StockNumbers = dbConn.FillListLong(sqlS);
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
				if (dbConnHelper != null)
				{
					dbConnHelper.CloseConnection();
				}
			}
			return response;
		}

		/// <summary>
		/// Gets the positions with details for a specified order.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <returns>The positions with details for an order.</returns>
		public GetOrderPositionsWithDetailsResponse GetOrderPositionsWithDetails(GetOrderPositionsWithDetailsRequest request)
		{
			GetOrderPositionsWithDetailsResponse response = new GetOrderPositionsWithDetailsResponse();
			#region Request validation
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("request.Connection");
			}
			if (request.OrderIndex <= 0)
			{
				throw new ArgumentException("Order index cannot be even or less to zero", "request.OrderIndex");
			}
			#endregion Request validation

			DBConnect dbConn = null;
			DBConnect dbConnHelper = null;
			try
			{
				dbConn = new DBConnect(request.Connection);
				dbConnHelper = new DBConnect(request.Connection);
				// differenz is delivered minus ordered with null deliveries counted as 0; the
				// position text comes from langtexte for the position index.
				string sql = "SELECT p.nummer, p.anummer, p.artikelnummer, p.bezeichnung, p.bezeichnung2, p.vk_preis, p.vk_stueck, " +
					  "NVL(p.geliefert, 0) AS geliefert, NVL(p.kommissioniert, 0) AS kommissioniert, p.vk_meh, p.aposinx, " +
					  "(NVL(p.geliefert, 0) - p.vk_stueck) AS differenz, p.pe, p.erledigt, a.erledigt as a_erledigt, " +
					  "(SELECT langtext FROM langtexte WHERE typ = 350 AND posinx = p.aposinx) AS positionstext " +
					  "FROM angebotspositionen p, angebote a " +
					  "WHERE p.code IN ('A','S','X','G') AND p.bg!=2 AND p.nummer = :nummer AND a.nummer = p.nummer";

				dbConn.CreateCommand();
				dbConn.AddParameter("nummer", GarletixDBType.Number, request.OrderIndex);

				string sqlCount = "SELECT COUNT(*) FROM angebotspositionen p WHERE p.code IN ('A','S','X','G') AND p.bg!=2 AND p.nummer = :nummer";

				dbConnHelper.CreateCommand();
				dbConnHelper.AddParameter("nummer", GarletixDBType.Number, request.OrderIndex);

				// No fallback to page one here: a page past the end returns no rows. Page 1 and
				// Pagesize 25 give rows 1 to 25.
				int rowStart = (request.Page - 1) * request.Pagesize;
				int rowEnd = request.Page * request.Pagesize;
				if (dbConn.isOracle)
				{
					sql = "SELECT * FROM (SELECT x.*, rownum r__ FROM (" + sql + ") x WHERE rownum < :rownum_end) WHERE r__ >= :rownum_start";
					dbConn.AddParameter("rownum_end", GarletixDBType.Number, rowEnd + 1);
					dbConn.AddParameter("rownum_start", GarletixDBType.Number, rowStart + 1);
				}
				else
				{
					// SQL Server numbers rows by aposinx, while the Oracle branch pages over the
					// inner query as the database returns it.
					sql = "SELECT x.* FROM (SELECT ROW_NUMBER() OVER (ORDER BY p.aposinx) AS [ROW_NUMBER], " + sql.Substring(6) + ") AS x WHERE x.[ROW_NUMBER] >= :rownum_start AND x.[ROW_NUMBER] < :rownum_end ORDER BY x.[ROW_NUMBER]";
					dbConn.AddParameter("rownum_start", GarletixDBType.Number, rowStart + 1);
					dbConn.AddParameter("rownum_end", GarletixDBType.Number, rowEnd + 1);
				}
				response.OrderPositions = dbConn.FillDTOs<ExportOrderWithDetailsItem>(sql, "AUFTRAG_DETAIL_POS", false);
				dbConn.ClearCommand();

				// The count uses the same code and bg filter without paging.
				response.Count = Converter.ParseInt(dbConnHelper.ExecuteScalar(sqlCount));
				dbConnHelper.ClearCommand();

				if (response.OrderPositions != null)
				{
					// The customer number for the user exit comes from the order itself here, not
					// from the request.
					string sqlCustomer = "SELECT kundennummer FROM angebote WHERE nummer = :nummer";
					dbConn.CreateCommand();
					dbConn.AddParameter("nummer", GarletixDBType.Number, request.OrderIndex);
					long customer = Converter.ParseLong(dbConn.ExecuteScalar(sqlCustomer));

					foreach (ExportOrderWithDetailsItem position in response.OrderPositions)
					{
						// get discount price from UserExit
						if (request.UseUserExit)
						{
							if (position.ItemIndex != null && position.SalesPrice != null)
							{
								LC.LCFunctions.UserExit.Types.Fiat.FiatData fiatData = new LC.LCFunctions.UserExit.Types.Fiat.FiatData
								{
									CustomerNumber = customer,
									ItemID = (long)position.ItemIndex,
									NetPriceExclusive = (decimal)position.SalesPrice
								};

								var calculationResult = UserExits.DoAfterPriceCalculation(dbConn, UserExits.UserExitType.FIATItemUnitAndPromotionFungatorum, fiatData);
								if (calculationResult != null)
								{
									if (calculationResult.FiatResult != null)
									{
										position.SalesPrice = calculationResult.FiatResult.NetPriceExclusive ?? position.SalesPrice;
									}
								}
							}
						}

						// The sales price is turned into a price per unit by dividing by pe, so
						// 250 with pe 100 gives 2.5; a null or zero pe leaves it unchanged. This
						// runs after the user exit, which therefore sees the stored price.
						if (position.SalesPrice != null && position.PriceUnit != null && position.PriceUnit != 0)
						{
							position.SalesPrice = position.SalesPrice / position.PriceUnit;
						}
						// For finished positions or finished orders the remaining difference is
						// reported as 0.
						if (position.Finished == true || position.OrderFinished == true)
						{
							position.Difference = 0;
						}
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
				if (dbConnHelper != null)
				{
					dbConnHelper.CloseConnection();
				}
			}
			return response;
		}
		#endregion

		/// <summary>Gets the invoice of a specified order.</summary>
		/// <param name="request">The request.</param>
		/// <returns>The invoice.</returns>
		public GetInvoiceFileResponse GetInvoiceFile(GetInvoiceFileRequest request)
		{
			GetInvoiceFileResponse response = new GetInvoiceFileResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("request.Connection");
			}
			if (request.OrderNumber <= 0)
			{
				throw new ArgumentException("Order number cannot be even or less to zero", "request.OrderNumber");
			}

			DBConnect DBConn = null;
			try
			{
				DBConn = new DBConnect(request.Connection);
				long? invoiceNumber = null;
				// Takes the first invoice number found for any invoice position of this order;
				// with several invoices the choice depends on the database's row order.
				string invoiceSql = "SELECT r.renummer FROM rechnungen r, repositionen p WHERE r.inx = p.inx AND p.auftragsnummer = :auftragsnummer";
				DBConn.CreateCommand();
				DBConn.AddParameter("auftragsnummer", GarletixDBType.Number, request.OrderNumber);
				invoiceNumber = Converter.ParseLongN(DBConn.ExecuteScalar(invoiceSql));
				if (invoiceNumber.HasValue)
				{
					CyleDor.PrintService.PrintServiceSoapClient printService = new CyleDor.PrintService.PrintServiceSoapClient();
					string filename;
					// The PDF comes from the remote print service, given the connection string,
					// database type, user, invoice number and layout; the returned file name is
					// discarded.
					response.Data = printService.CreatePdfInvoice(DBConn.ConnString, DBConn.DbType, DBConn.DbUser, (long)invoiceNumber, request.Layout, out filename);
					response.SetStatus(ResponseStatusType.Success, string.Empty);
				}
				else
				{
					// Without an invoice, an existence check tells an unknown order apart from an
					// order not yet invoiced.
					string sql = "SELECT angebotsnummer FROM angebote WHERE angebotsnummer = :angebotsnummer";
					DBConn.AddParameter("angebotsnummer", GarletixDBType.Number, request.OrderNumber);
					if (DBConn.Exists(sql) == false)
					{
						response.SetStatus(ResponseStatusType.OrderNotExists, string.Empty);
					}
					else
					{
						response.SetStatus(ResponseStatusType.NoInvoiceExists, string.Empty);
					}
					DBConn.ClearCommand();
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (DBConn != null)
				{
					DBConn.CloseConnection();
				}
			}
			return response;
		}

		/// <summary>
		/// Calculates shipment costs.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <returns>The calculated shipment costs.</returns>
		public CalculateShipmentCostsResponse CalculateShipmentCosts(CalculateShipmentCostsRequest request)
		{
			CalculateShipmentCostsResponse response = new CalculateShipmentCostsResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			// A shipping type is required; the request's connection string is used as given.
			if (String.IsNullOrWhiteSpace(request.ShippingType))
			{
				throw new ArgumentNullException("request.Versandart");
			}

			DBConnect DBConn = null;
			try
			{
				DBConn = new DBConnect(request.Connection);

				SystemSettings settings = Core.GetSystemSettings(DBConn);

				double tanInx = double.NaN;

				// The basket is found by web id prefix: rows whose web_id starts with BasketID
				// followed by a semicolon, such as "abc;%" for basket abc; the first taninx
				// returned is used.
				string basketSql = "SELECT taninx FROM warenkorb WHERE web = :web AND web_id like :web_id";
				DBConn.CreateCommand();
				DBConn.AddParameter("web", GarletixDBType.Bool, 1);
				DBConn.AddParameter("web_id", GarletixDBType.Varchar, string.Format("{0};%", request.BasketID));
				tanInx = (double)Converter.ParseDouble(DBConn.ExecuteScalar(basketSql));

				double shippingCost;
				double carriagePriceCOD;
				string shippingType = request.ShippingType;
				string deliveryCountryCode = null;
				// The delivery country ISO code is mapped to the internal code when given,
				// otherwise null is passed.
				if (!string.IsNullOrWhiteSpace(request.DeliveryCountryIsoCode))
				{
					deliveryCountryCode = LC.LCFunctions.MasterData.Countries.Country.GetCountryCodeFromIsoCode(DBConn, request.DeliveryCountryIsoCode);
				}
				// Versandkosten computes the costs for the basket under that taninx and returns
				// shipping and cash-on-delivery costs through out parameters; its success flag is
				// returned as is, and the shipping type passed by reference is not returned to the
				// caller.
				bool success = GeneralFunctions.Versandkosten(DBConn, settings, GeneralFunctions.ShipmentCostsOfBasket, tanInx, request.DeliveryCondition, ref shippingType,
					double.NaN, deliveryCountryCode, request.DeliveryPostcode, (double)request.DeliveryOE, false, string.Empty, out shippingCost, out carriagePriceCOD);

				response.ShippingCosts = Converter.ParseDecimalN(shippingCost);
				response.CashOnDeliveryCosts = Converter.ParseDecimalN(carriagePriceCOD);
				response.Success = success;
			}
			catch
			{
				throw;
			}
			finally
			{
				if (DBConn != null)
				{
					DBConn.CloseConnection();
				}
			}
			return response;
		}

		/// <summary>
		/// Method to calculate the order bonus points
		/// </summary>
		/// <param name="request">The request</param>
		/// <returns>The calculated bonus points</returns>
		public CalculateBonusPointsResponse CalculateBonusPoints(CalculateBonusPointsRequest request)
		{
			CalculateBonusPointsResponse response = new CalculateBonusPointsResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("request.Connection");
			}
			// Customer number 0 passes; only negative numbers are rejected.
			if (request.CustomerNumber < 0)
			{
				throw new ArgumentNullException("request.CustomerNumber");
			}

			DBConnect DBConnection = null;
			try
			{
				DBConnection = new DBConnect(request.Connection);

				decimal totalBonusPoints = 0;

				// Points are summed over all given positions, each evaluated as a web-shop
				// position with its amount, quantity and item number; the campaign number each
				// call reports is not used, and no positions give 0.
				if (request.CalculateBonusPointValues.HasValues())
				{
					foreach (CalculateBonusPointValue calcPointVal in request.CalculateBonusPointValues)
					{

						BonusCampaignCalculationValue calcVal = new BonusCampaignCalculationValue
						{
							Amount = calcPointVal.PositionAmount,
							CreateProgram = APType.WebShop,
							CustomerNumber = request.CustomerNumber,
							Quantity = calcPointVal.PositionQuantity,
							ItemNumber = calcPointVal.ItemNumber
						};

						long? bonusCampaignNumber;

						totalBonusPoints += BonusCampaigns.CalculateBonusCampaignPoints(DBConnection, calcVal, out bonusCampaignNumber);
					}
				}

				response.BonusPointsAmount = totalBonusPoints;
			}
			catch
			{
				throw;
			}
			finally
			{
				if (DBConnection != null)
				{
					DBConnection.CloseConnection();
				}
			}

			return response;
		}

        /// <summary>
        /// Gets the delivery note document of a specified order.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>The delivery note document.</returns>
        public GetDeliveryNoteFileResponse GetDeliveryNoteFile(GetDeliveryNoteFileRequest request)
		{
			GetDeliveryNoteFileResponse response = new GetDeliveryNoteFileResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("request.Connection");
			}
			if (request.OrderNumber <= 0)
			{
				throw new ArgumentException("Order number cannot be even or less to zero", "request.OrderNumber");
			}

			DBConnect DBConn = null;
			try
			{
				DBConn = new DBConnect(request.Connection);
				long? deliveryNoteNumber = null;
				// Takes the first delivery note number found for any delivery note position of the
				// order.
				string deliveryNoteSql = "SELECT l.lsnummer FROM lieferscheine l, lspositionen p WHERE l.inx = p.lsindex AND p.auftragsnummer = :auftragsnummer";
				DBConn.CreateCommand();
				DBConn.AddParameter("auftragsnummer", GarletixDBType.Number, request.OrderNumber);
				deliveryNoteNumber = Converter.ParseLongN(DBConn.ExecuteScalar(deliveryNoteSql));
				if (deliveryNoteNumber.HasValue)
				{
					CyleDor.PrintService.PrintServiceSoapClient printService = new CyleDor.PrintService.PrintServiceSoapClient();
					string filename;
					// Unlike GetInvoiceFile, the print service gets the request's connection
					// string directly; the returned file name is discarded.
					response.Data = printService.CreatePdfDeliveryNote(request.Connection, (long)deliveryNoteNumber, request.Layout, out filename);
					response.SetStatus(ResponseStatusType.Success, string.Empty);
				}
				else
				{
					// Without a delivery note, an existence check tells an unknown order apart
					// from an order not yet delivered.
					string sql = "SELECT angebotsnummer FROM angebote WHERE angebotsnummer = :angebotsnummer";
					DBConn.AddParameter("angebotsnummer", GarletixDBType.Number, request.OrderNumber);
					if (DBConn.Exists(sql) == false)
					{
						response.SetStatus(ResponseStatusType.OrderNotExists, string.Empty);
					}
					else
					{
						response.SetStatus(ResponseStatusType.DeliveryNoteNotExists, string.Empty);
					}
					DBConn.ClearCommand();
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (DBConn != null)
				{
					DBConn.CloseConnection();
				}
			}
			return response;
		}
	}
}
