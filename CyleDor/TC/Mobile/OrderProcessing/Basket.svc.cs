/*
 * Provides the basket operations of a mobile order-entry service: listing a customer's baskets,
 * reading one basket with its positions and customer, changing basket header fields, adding items
 * (with serial/lot splitting, stock checks and follow-up items), turning a basket into an order
 * with an optional delivery or consignment note, and deleting positions or whole baskets. Every
 * public method first validates its request with CheckRequest, then runs its body as a lambda
 * inside ExecuteMethod, which hands it a database connection, the request and the response to
 * fill. Writing methods open a transaction on that connection and commit at the end of the lambda.
 * A basket is addressed both by a basket number and by a TANINX index, and the code resolves one
 * from the other where needed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using WELROFEN.DBAccess;
using LC.Globals.DTO;
using LC.Globals.Enumerations;
using LC.Globals;
using LC.Globals.MasterData.Items;
using LC.LCFunctions;
using LC.LCFunctions.Basket;
using LC.LCFunctions.DTO;
using LC.LCFunctions.MasterData.Items;
using static LC.LCFunctions.MasterDataFunctions;
using ItemInfo = LC.LCFunctions.MasterDataFunctions.Items;
using LC.LCFunctions.OrderProcessing.Orders;
using LC.LCFunctions.SmartCenter.MasterData;
using LC.LCFunctions.StockManagement;
using WELROFEN.SmartMethods;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO;

namespace CyleDor.TC.Mobile.OrderProcessing
{
	/// <summary>
	/// One instance serves all calls and calls may run in parallel, so per-call data has to stay in
	/// locals and in the connection passed to each lambda, as the methods below do.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class Basket : BaseService, IBasket
    {
		/// <summary>
		/// Returns every basket of the given customer, each converted to the mobile DTO;
		/// CustomerNumber is required because its Value is read without a null check.
		/// </summary>
		public GetBasketsResponse GetBaskets(GetBasketsRequest request)
		{
			// Eingabeparameter prüfen
			CheckRequest(request).CheckRequest("request.CustomerNumber", request.CustomerNumber);

			return ExecuteMethod<GetBasketsRequest, GetBasketsResponse>(request, (dbConn, req, response) =>
			{
				// System settings are read per call from the current connection and passed on to
				// the basket lookup.
				var systemSettings = GetSystemSettings(dbConn);

				// Lade alle Warenkörbe des Kunden
				response.Baskets = LC.LCFunctions.SmartCenter.Sales.Basket
					.GetByCustomer(dbConn, systemSettings, req.CustomerNumber.Value)
					.ConvertAll(x => DTOConverter.ConvertDTO<global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO.Basket>(x));
			});
		}

		/// <summary>
		/// Returns the basket header, its positions and its customer; an unknown basket number
		/// yields a response with a null Basket rather than an error.
		/// </summary>
		public GetBasketResponse GetBasket(GetBasketRequest request)
		{
			// Eingabeparameter prüfen
			CheckRequest(request).CheckRequest("request.BasketNumber", request.BasketNumber);

			return ExecuteMethod<GetBasketRequest, GetBasketResponse>(request, (dbConn, req, response) =>
			{
				var systemSettings = GetSystemSettings(dbConn);

				// Lade Warenkorb
				response.Basket = DTOConverter.ConvertDTO<global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO.Basket>(
					LC.LCFunctions.SmartCenter.Sales.Basket.GetByBasketNumber(dbConn, systemSettings, req.BasketNumber.Value));
				// Positions and customer are only loaded when the basket was found, so Items and
				// Customer stay unset otherwise.
				if (response.Basket != null)
				{
					// Lade Warenkorbpositionen
					response.Items = LC.LCFunctions.SmartCenter.Sales.BasketItem
						.GetItems(dbConn, req.BasketNumber.Value)
						.ConvertAll(x => DTOConverter.ConvertDTO<global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO.BasketItem>(x));
					// Lade Kundendaten
					if (response.Basket.CustomerNumber != null)
					{
						// The customer is looked up only when the basket carries a customer
						// number; a basket without one returns no Customer.
						response.Customer = DTOConverter.ConvertDTO<global::TC.Mobile.ConnectionModels.Models.Areas.MasterData.Customers.DTO.Customer>(
							CustomerFunctions.Get(dbConn, response.Basket.CustomerNumber.Value));
					}
				}
			});
		}

		/// <summary>
		/// Updates header fields of an existing basket, which is found through its TANINX; nothing
		/// is created when the basket number is unknown.
		/// </summary>
		public UpdateBasketResponse UpdateBasket(UpdateBasketRequest request)
		{
			// Eingabeparameter prüfen
			CheckRequest(request).CheckRequest("request.BasketNumber", request.BasketNumber);

			return ExecuteMethod<UpdateBasketRequest, UpdateBasketResponse>(request, (dbConn, req, response) =>
			{
				// The transaction keeps all field changes of one request together, so they are
				// committed as a unit.
				dbConn.BeginTransaction();

				// TANINX zum BASKETNUMBER ermitteln
				long? tanInx = LC.LCFunctions.Basket.Functions.GetTanInxByBasketNumber(dbConn, req.BasketNumber.Value);

				// An unknown basket number gives a null TANINX; then no field is touched, the
				// empty transaction is still committed and no error is returned.
				if (tanInx != null)
				{
					// Basket-Felder aktualisieren
					if (req.CustomerNumber != null)
						LC.LCFunctions.Basket.Functions.ChangeBasketCustomer(dbConn, tanInx.Value, req.CustomerNumber.Value);

					// CustomerNumber and DeliveryDate are only changed when the request sends
					// them, so omitting them keeps the stored values.
					if (req.DeliveryDate != null)
						LC.LCFunctions.Basket.Functions.SetDeliveryDate(dbConn, tanInx.Value, req.DeliveryDate.Value);

					// Unlike the fields above, purchase order number and shipping type are always
					// passed on as sent, null included.
					LC.LCFunctions.Basket.Functions.SetPurchaseOrderNumber(dbConn, tanInx.Value, req.PurchaseOrderNumber);
					LC.LCFunctions.Basket.Functions.SetShippingType(dbConn, tanInx.Value, req.ShippingType);
				}

				dbConn.Commit();
			});
		}

		/// <summary>
		/// Adds the requested items to a basket, creating basket number and TANINX when missing,
		/// and returns one entry per request item plus any inserted follow-up items; object-type
		/// follow-ups are only returned, not inserted.
		/// </summary>
		public AddBasketItemsResponse AddBasketItems(AddBasketItemsRequest request)
		{
			// Eingabeparameter prüfen
			CheckRequest(request).CheckRequest("request.Items", request.Items);

			return ExecuteMethod<AddBasketItemsRequest, AddBasketItemsResponse>(request, (dbConn, req, response) =>
			{
				// Stays 1 for the whole call; it is used as QuantityUnitFactor of every follow-up
				// item returned.
				decimal quantityUnitFactor = 1;
				var systemSettings = GetSystemSettings(dbConn);

				dbConn.BeginTransaction();

				// Prices are looked up with the customer from the request; when the customer is
				// only taken from the basket, PriceCustomerNumber stays null.
				LC.LCFunctions.Basket.InsertOptions insertOptions = new LC.LCFunctions.Basket.InsertOptions()
				{
					FindItemPrice = LC.LCFunctions.Basket.InsertOptions.FindPriceEnum.WithCustomer,
					PriceCustomerNumber = req.CustomerNumber
				};

				//bestehenden TANINX einer Kampagne verwenden
				long? taninx = null;
				// A given basket number reuses that basket's TANINX, so new positions join the
				// existing basket.
				if (req.BasketNumber != null)
				{
					taninx = LC.LCFunctions.Basket.Functions.GetTanInxByBasketNumber(dbConn, req.BasketNumber.Value);
				}

				long? customerNumber = req.CustomerNumber;

				// Without a customer in the request, the customer of the existing basket is used;
				// a new basket therefore needs CustomerNumber in the request.
				if (customerNumber == null && taninx != null)
					customerNumber = LC.LCFunctions.Basket.Functions.GetCustomerNumber(dbConn, taninx.Value);

				// Fails with message 3246 when neither the request nor the basket gives a
				// customer.
				if (customerNumber == null)
					throw new GarletixException("Kundennummer nicht befüllt!", 3246);

				var customer = LC.LCFunctions.MasterData.Customers.Customers.GetCustomer(dbConn, customerNumber.Value);
				// The customer record is needed later for its OUNumber and Language when follow-up
				// items are selected.
				if (customer == null)
					throw new GarletixException("Kundennummer <XXX> nicht vorhanden", 11894, new Replacement("XXX", customerNumber));

				//falls kein TANINX von einem Kamapngen BASKETNUMBER besteht -> neuen generieren
				if (taninx == null)
					taninx = dbConn.NeuerIndex("TANINX", true);

				//falls kein BASKETNUMBER -> neuen generieren
				long? basketNumber = req.BasketNumber;
				// A basket number from the request is kept even when no TANINX was found for it,
				// in which case a new TANINX was generated above.
				if (basketNumber == null)
					basketNumber = dbConn.NeuerIndex("WARENKORB", true);

				// Collects the main entry of each request item followed by its inserted
				// follow-ups, in request order.
				response.Items = new List<global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO.BasketItem>();
				foreach (var item in req.Items)
				{
					// Each item must name a stock; the exception ends the whole call, including
					// items already processed in this request.
					if (item.StockNumber == null)
						throw new GarletixException("Kein Lager ausgewählt!", 1653); //A GarletixException 1653 is thrown if no stock number has been selected.

					long stockNumber = item.StockNumber.Value;

					ItemInfo itemInfo = LC.LCFunctions.MasterDataFunctions.Items.Select(dbConn, item.ItemNumber, systemSettings);

					long? stockLocationNumber = null;

					// The stock location is only resolved when stock locations are in use and a
					// name is given; otherwise the position has no location number.
					if (!systemSettings.StockManagement.WithoutStockLocations && !string.IsNullOrWhiteSpace(item.StockLocationName))
					{
						// The out message overwrites the item's StockLocationName, and that text
						// is what the stock error and the response later show.
						stockLocationNumber = StockLocation.GetStockLocationNumber(dbConn, stockNumber, item.StockLocationName, true, out string message);
						item.StockLocationName = message;
					}

					//Prüfung auf verfügbaren Bestand
					if (req.CheckAvailableStockLevel)
					{
						// Available stock is read for the item on the given stock and, when
						// resolved, stock location.
						decimal verfuegbarerBestand = StockLevel.GetAvailableStockLevel(dbConn, systemSettings, itemInfo.sArtikelnummer, stockNumber, stockLocationNumber);

						// Example: 3 available and 5 requested on stock 10 with location name A1
						// raises 11462 naming "10 / A1" and the quantity 3 with the item's stock
						// unit.
						if (verfuegbarerBestand < item.Quantity)
						{
							string stockLocation = stockNumber.ToString();
							if (!string.IsNullOrWhiteSpace(item.StockLocationName))
								stockLocation = stockLocation + " / " + item.StockLocationName;

							string verfuegbarerBestandStr = verfuegbarerBestand.ToString() + " " + itemInfo.sLagerMengeneinheit;
							//*** BASKET: Der verfügbare Bestand ({0}) auf dem Lagerplatz {1} ist nicht ausreichend!
							throw new GarletixException("Der verfügbare Bestand (<AVAILABLEQUANTITY>) auf dem Lagerplatz <STOCKLOCATION> ist nicht ausreichend!", 11462,
								new Replacement("AVAILABLEQUANTITY", verfuegbarerBestandStr),
								new Replacement("STOCKLOCATION", stockLocation));
						}
					}

					// With no serial/lot quantities a single null entry is added, so the loop
					// below still runs once and inserts one position with the request quantity.
					List<global::TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items.SerialLotQuantity> serialLotQuantities = new List<global::TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items.SerialLotQuantity>();

					if (item.SerialLotQuantities.HasValues())
						serialLotQuantities.AddRange(item.SerialLotQuantities);
					else
						serialLotQuantities.Add(null);

					BasketPosition insertedBasketPosition = null;

					List<global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO.BasketItem> followUpItems = new List<global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO.BasketItem>();
					List<global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO.BasketItem> followUpFollowUpItems = new List<global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO.BasketItem>();

					// One basket position is inserted per serial/lot entry; for example lots of 2
					// and 3 give two positions with quantities 2 and 3.
					foreach (var seriallotquantity in serialLotQuantities)
					{
						BasketPosition basketPosition = new BasketPosition()
						{
							BasketNumber = basketNumber,
							TanInx = taninx,
							ItemNumber = item.ItemNumber,
							Quantity = item.Quantity,
							QuantityUnit = item.QuantityUnit,
							CustomerNumber = customerNumber,
							APType = APType.TRADE_COMPANION_MOBILE_REST_SERVICE,
							StockNumber = stockNumber,
							StockLocationNumber = stockLocationNumber,
							CashPointType = null,
							CashPointTypeNull = true,
							PurchaseOrderNumber = req.PurchaseOrderNumber,
							ShippingType = req.ShippingType,
							HasFollowUpItems = false,
							IsFollowUpItem = item.IsFollowUpItem,
							IsMandatoryFollowUpItem = item.IsFollowUpMandatory,
							HoldFollowUpItemQuantity = item.HoldFollowUpQuantity,
							StklIndex = item.ParentInx,
							FollowUpQuantity = item.ParentQuantityFactor
						};

						// A serial/lot entry replaces the request quantity with its own quantity.
						if (seriallotquantity != null)
						{
							basketPosition.Quantity = seriallotquantity.Quantity;
							
							// When itemInfo.bSA is set the number becomes the serial number,
							// otherwise when bCA is set it becomes the lot number, else it is not
							// stored.
							if (itemInfo.bSA)
								basketPosition.SerialNumber = seriallotquantity.SerialLotNumber;
							else if (itemInfo.bCA)
								basketPosition.LotNumber = seriallotquantity.SerialLotNumber;
						}

						//Sachbearbeiter für Warenkorbeinstellungen 'bezogen' oder 'personenbezogen' verwenden
						basketPosition.PersonInChargeNumber = Employees.GetNumber(dbConn, dbConn.DbUser, systemSettings.Basket.BasketPerCustomerAndPersonInCharge);

						// The returned list starts with the main item itself; any further entries
						// are its follow-up items, which is why a count above one marks the
						// position.
						List<SelectItemPosition.ItemInfo> fillFolgeartikelInfos = LC.LCFunctions.MasterData.Items.SelectItemPosition.GetItemPositionData(dbConn, systemSettings,
							itemInfo.sArtikelnummer, req.CustomerNumber, customerNumber, customer.OUNumber, customer.Language);

						if (fillFolgeartikelInfos.HasValues() && fillFolgeartikelInfos.Count > 1)
							basketPosition.HasFollowUpItems = true;

						// The main position is inserted before its follow-ups because they take
						// basketPosition.Inx as their parent index.
						LC.LCFunctions.Basket.Functions.Insert(dbConn, basketPosition, itemInfo, insertOptions, systemSettings);

						//noch verbleibende ItemInfo sind Folgeartikel -> ebenfalls einfügen
						if (fillFolgeartikelInfos.HasValues() && fillFolgeartikelInfos.Count > 1)
						{
							// Drops the first entry, the main item, so only follow-ups remain to
							// process.
							fillFolgeartikelInfos.RemoveAt(0);
							foreach (SelectItemPosition.ItemInfo folgeItemInfo in fillFolgeartikelInfos)
							{
								ItemType artikelart = LC.Globals.MasterData.Items.Converter.ToItemType(folgeItemInfo.ArtikelArt);
								// Object-type follow-ups are not inserted into the basket; they
								// are only returned in FollowUpItems for the client.
								if (artikelart == ItemType.OBJECT)
								{
									global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO.BasketItem followUpItem = new global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO.BasketItem()
									{
										ItemDescription1 = folgeItemInfo.Bezeichnung1,
										ItemDescription2 = folgeItemInfo.Bezeichnung2,
										ItemDescription3 = folgeItemInfo.Bezeichnung3,
										ItemNumber = folgeItemInfo.Artikelnummer,
										Quantity = folgeItemInfo.Menge.ParseDecimalNvl(),
										QuantityUnit = folgeItemInfo.LagerMengeneinheit,
										QuantityUnitFactor = quantityUnitFactor,
										StockNumber = folgeItemInfo.Lager.ParseLongN(),
										HasFollowUpItems = false,
										IsFollowUpItem = true,
										IsFollowUpMandatory = folgeItemInfo.IstFolgeartikelZwingend,
										HoldFollowUpQuantity = folgeItemInfo.IstFolgeartikelHalten,
										ParentInx = basketPosition.Inx,
										ParentQuantityFactor = folgeItemInfo.FolgeartikelMenge.ParseDecimalNvl().Faktor()
									};

									// A location name is looked up only when a stock is set and
									// the location value is present and not NaN.
									if (followUpItem.StockNumber != null && folgeItemInfo.Lagerort != null && !folgeItemInfo.Lagerort.Value.Equals(double.NaN))
									{
										followUpItem.StockLocationName = StockLocation.GetStockLocationName(dbConn, followUpItem.StockNumber.Value, folgeItemInfo.Lagerort.ParseLong());
									}

									followUpFollowUpItems.Add(followUpItem);
								}
								else if (artikelart == ItemType.ITEM ||
									artikelart == ItemType.SERVICE ||
									artikelart == ItemType.TEXT)
								{
									// Other allowed follow-up types are inserted as real basket
									// positions using their own item master data.
									ItemInfo followUpItemInfo = LC.LCFunctions.MasterDataFunctions.Items.Select(dbConn, folgeItemInfo.Artikelnummer, systemSettings);

									// The follow-up quantity is its per-parent quantity times the
									// parent position quantity, e.g. 2 per parent with a parent of
									// 3 gives 6.
									BasketPosition followUpbasketPosition = new BasketPosition()
									{
										BasketNumber = basketNumber,
										TanInx = taninx,
										ItemNumber = folgeItemInfo.Artikelnummer,
										Quantity = folgeItemInfo.FolgeartikelMenge.ParseDecimalNvl() * basketPosition.Quantity.Value,
										QuantityUnit = folgeItemInfo.LagerMengeneinheit,
										CustomerNumber = customerNumber,
										APType = APType.TRADE_COMPANION_MOBILE_REST_SERVICE,
										StockNumber = folgeItemInfo.Lager.ParseLongN(),
										StockLocationNumber = folgeItemInfo.Lagerort.ParseLongN(),
										CashPointType = null,
										CashPointTypeNull = true,
										PurchaseOrderNumber = req.PurchaseOrderNumber,
										ShippingType = req.ShippingType,
										PersonInChargeNumber = basketPosition.PersonInChargeNumber,
										HasFollowUpItems = false,
										IsFollowUpItem = true,
										IsMandatoryFollowUpItem = folgeItemInfo.IstFolgeartikelZwingend,
										HoldFollowUpItemQuantity = folgeItemInfo.IstFolgeartikelHalten,
										StklIndex = basketPosition.Inx,
										FollowUpQuantity = folgeItemInfo.FolgeartikelMenge.ParseDecimalNvl()
									};

									LC.LCFunctions.Basket.Functions.Insert(dbConn, followUpbasketPosition, followUpItemInfo, insertOptions, systemSettings);

									// Carries the Inx of the follow-up position just inserted so
									// the client can address it.
									global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO.BasketItem followUpItem = new global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO.BasketItem()
									{
										Inx = followUpbasketPosition.Inx,
										ItemDescription1 = folgeItemInfo.Bezeichnung1,
										ItemDescription2 = folgeItemInfo.Bezeichnung2,
										ItemDescription3 = folgeItemInfo.Bezeichnung3,
										ItemNumber = folgeItemInfo.Artikelnummer,
										Quantity = folgeItemInfo.Menge.ParseDecimalNvl(),
										QuantityUnit = folgeItemInfo.LagerMengeneinheit,
										QuantityUnitFactor = quantityUnitFactor,
										StockNumber = folgeItemInfo.Lager.ParseLongN(),
										HasFollowUpItems = false,
										IsFollowUpItem = true,
										IsFollowUpMandatory = folgeItemInfo.IstFolgeartikelZwingend,
										HoldFollowUpQuantity = folgeItemInfo.IstFolgeartikelHalten,
										ParentInx = basketPosition.Inx,
										ParentQuantityFactor = folgeItemInfo.FolgeartikelMenge.ParseDecimalNvl().Faktor()
									};

									if (followUpItem.StockNumber != null && folgeItemInfo.Lagerort != null && !folgeItemInfo.Lagerort.Value.Equals(double.NaN))
									{
										followUpItem.StockLocationName = StockLocation.GetStockLocationName(dbConn, followUpItem.StockNumber.Value, folgeItemInfo.Lagerort.ParseLong());
									}

									followUpItems.Add(followUpItem);
								}
								else
								{
									// Any follow-up type other than object, item, service or text
									// fails with 7756 and ends the call.
									throw new GarletixException("Der Artikel mit der Artikelart \"<XXX>\" ist nicht erlaubt.", 7756, new Replacement("XXX", folgeItemInfo.ArtikelArt));
								}
							}
						}
						// With several serial/lot entries only the last inserted position is kept
						// for the response, while follow-ups of all passes accumulate.
						insertedBasketPosition = basketPosition;
					}

					// Exactly one response entry is added per request item, built from the last
					// inserted position and the request item.
					response.Items.Add(new global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO.BasketItem()
					{
						Inx = insertedBasketPosition.Inx,
						ItemDescription1 = insertedBasketPosition.ItemDescription1,
						ItemDescription2 = insertedBasketPosition.ItemDescription2,
						ItemDescription3 = insertedBasketPosition.ItemDescription3,
						ItemNumber = insertedBasketPosition.ItemNumber,
						Quantity = insertedBasketPosition.Quantity.Value,
						QuantityUnit = insertedBasketPosition.QuantityUnit,
						QuantityUnitFactor = item.QuantityUnitFactor,
						StockNumber = insertedBasketPosition.StockNumber,
						StockLocationName = item.StockLocationName,
						SerialLotQuantities = item.SerialLotQuantities,
						HasFollowUpItems = (followUpItems.HasValues() || followUpFollowUpItems.HasValues()),
						IsFollowUpItem = item.IsFollowUpItem,
						IsFollowUpMandatory = insertedBasketPosition.IsMandatoryFollowUpItem,
						HoldFollowUpQuantity = insertedBasketPosition.HoldFollowUpItemQuantity,
						ParentInx = insertedBasketPosition.StklIndex,
						ParentQuantityFactor = insertedBasketPosition.FollowUpQuantity
					});

					// Inserted follow-ups go into Items right after their parent entry.
					if (followUpItems.HasValues())
					{
						response.Items.AddRange(followUpItems);
					}

					if (followUpFollowUpItems.HasValues())
					{
						// FollowUpItems is created only when some item has object-type follow-ups,
						// so it stays null otherwise.
						if (response.FollowUpItems == null)
							response.FollowUpItems = new List<global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO.BasketItem>();

						response.FollowUpItems.AddRange(followUpFollowUpItems);
					}

					// Every item of the request uses the same basket number, so each pass sets the
					// same value.
					response.BasketNumber = insertedBasketPosition.BasketNumber;
				}

				// Committed only after every item and follow-up was inserted without error.
				dbConn.Commit();
			});
		}

		/// <summary>
		/// Turns a basket into an order, either filling a given order number or creating a new
		/// order, and optionally creates a delivery or consignment note from it.
		/// </summary>
		public CreateOrderFromBasketResponse CreateOrderFromBasket(CreateOrderFromBasketRequest request)
		{
			// Eingabeparameter prüfen
			CheckRequest(request);

			// This check runs before ExecuteMethod, so a request with neither number fails with
			// ArgumentNullException directly.
			if (request.BasketNumber == null &&
				request.TanInx == null)
				throw new ArgumentNullException("request.BasketNumber or request.TanInx");

			return ExecuteMethod<CreateOrderFromBasketRequest, CreateOrderFromBasketResponse>(request, (dbConn, req, response) =>
			{
				var systemSettings = GetSystemSettings(dbConn);

				//Muss zum TANINX das zugehörige BASKETNUMBER verwendet werden
				long? tanInx = req.TanInx;
				// A given TanInx wins over BasketNumber; the basket number is only used to look
				// one up.
				if (tanInx == null)
					tanInx = LC.LCFunctions.Basket.Functions.GetTanInxByBasketNumber(dbConn, req.BasketNumber.Value);

				// Reached with a null TANINX only when TanInx was not sent, so BasketNumber is set
				// here and can be used in message 11459.
				if (tanInx == null)
					throw new GarletixException("Die angegebene Warenkorbnummer <BASKETNUMBER> existiert nicht!", 11459, new Replacement("BASKETNUMBER", req.BasketNumber.Value));

				// The transaction starts after the lookups and covers order and note creation
				// together.
				dbConn.BeginTransaction();
				// Order-Nr. vorgegeben, Order wird modifiziert anstatt neu anzulegen
				if (req.OrderNumber != null)
				{
					// With an order number the basket is inserted into that existing order instead
					// of creating a new one.
					InsertIntoDocumentRequest insertIntoDocumentRequest = new InsertIntoDocumentRequest()
					{
						TanInx = tanInx,
						CreateProgram = APType.TRADE_COMPANION_MOBILE_REST_SERVICE,
						DocumentType = CreateDocumentDocumentTypes.Order,
						DocumentNumber = req.OrderNumber.Value
					};

					InsertIntoDocumentResponse insertIntoDocumentResponse = LC.LCFunctions.Basket.Functions.InsertIntoDocument(dbConn, systemSettings, insertIntoDocumentRequest, true);
					// When the insert fails, its MessageID is thrown and no order number is
					// returned.
					if (insertIntoDocumentResponse.OK)
					{
						response.OrderNumber = req.OrderNumber.Value;

						// Lieferschein falls gewünscht als solchen erstellen
						if (req.CreateDeliveryNote || req.CreateConsignmentNote)
						{
							List<GlobalItemPosition> sourcePositions = new List<GlobalItemPosition>();
							// The positions written into the order are read back by index to serve
							// as source positions for the note; indexes without a row are skipped.
							if (insertIntoDocumentResponse.PositionIndizes != null)
							{
								foreach (long positionInx in insertIntoDocumentResponse.PositionIndizes)
								{
									string sql = "select * from angebotspositionen where aposinx=:aposinx";
									// A new command is created for each position before binding
									// aposinx, so each query runs with its own parameter.
									dbConn.CreateCommand();
									dbConn.AddParameter("aposinx", GarletixDBType.Number, positionInx);
									var positionDTO = dbConn.FillDTO<GlobalItemPosition>(sql, "ANGEBOTSPOSITIONEN");
									if (positionDTO != null)
									{
										sourcePositions.Add(positionDTO);
									}
								}
							}

							// This path also passes creating program, user and the read-back
							// positions, unlike the note request for a new order below.
							CreateDeliveryNoteRequest createDeliveryNoteRequest = new CreateDeliveryNoteRequest()
							{
								CreateConsignmentNote = req.CreateConsignmentNote,
								OrderNumber = response.OrderNumber,
								CreatingProgramm = APType.TRADE_COMPANION_MOBILE_REST_SERVICE,
								CreatingUser = dbConn.DbUser,
								SourcePositions = sourcePositions
							};

							CreateDeliveryNoteResponse createDeliveryNoteResponse = LC.LCFunctions.OrderProcessing.Orders.Functions.CreateDeliveryNote(dbConn, createDeliveryNoteRequest, null, systemSettings, true);
							if (createDeliveryNoteResponse.DeliveryNote != null)
							{
								response.DeliveryNoteNumber = createDeliveryNoteResponse.DeliveryNote.DokumentNummer.ParseLongN();
								response.IsConsignmentNote = createDeliveryNoteResponse.DeliveryNote.IstKommissionsschein;
							}
						}
					}
					else
						throw new GarletixException(insertIntoDocumentResponse.MessageID);
				}
				else // Order-Nr. nicht vorgegeben, neue Order im TC wird angelegt und liefert eine OrderNr.
				{
					// Without an order number a new order is created from the basket and its
					// number is returned.
					CreateDocumentRequest createDocumentRequest = new CreateDocumentRequest()
					{
						TanInx = tanInx.Value,
						Agreement = req.Agreement,
						Category = req.Category,
						CreateProgram = APType.TRADE_COMPANION_MOBILE_REST_SERVICE,
						CustomerNumber = req.CustomerNumber ?? LC.LCFunctions.Basket.Functions.GetCustomerNumber(dbConn, tanInx.Value) ?? double.NaN,
						EmployeeNumber = req.EmployeeNumber,
						DeliveryMode = req.ShippingType,
						DeliveryDate = req.DeliveryDate,
						DocumentType = CreateDocumentDocumentTypes.Order,
						FinalDiscount = req.FinalDiscount.ParseDoubleN(),
						Keyword = req.Keyword,
						PaymentTerm = req.PaymentTerms,
						DeliveryTerm = req.DeliveryTerms,
						PurchaseOrderNumber = req.PurchaseOrderNumber
					};

					CreateDocumentResponse createDocumentResponse = LC.LCFunctions.Basket.Functions.CreateDocument(dbConn, systemSettings, createDocumentRequest, true);
					if (createDocumentResponse.OK)
					{
						response.OrderNumber = createDocumentResponse.DocumentNumber.ParseLong();

						// Lieferschein falls gewünscht als solchen erstellen
						if (req.CreateDeliveryNote || req.CreateConsignmentNote)
						{
							// For a new order only the consignment flag and the order number are
							// passed.
							CreateDeliveryNoteRequest createDeliveryNoteRequest = new CreateDeliveryNoteRequest()
							{
								CreateConsignmentNote = req.CreateConsignmentNote,
								OrderNumber = response.OrderNumber
							};

							CreateDeliveryNoteResponse createDeliveryNoteResponse = LC.LCFunctions.OrderProcessing.Orders.Functions.CreateDeliveryNote(dbConn, createDeliveryNoteRequest, null, systemSettings, true);
							if (createDeliveryNoteResponse.DeliveryNote != null)
							{
								response.DeliveryNoteNumber = createDeliveryNoteResponse.DeliveryNote.DokumentNummer.ParseLongN();
								response.IsConsignmentNote = createDeliveryNoteResponse.DeliveryNote.IstKommissionsschein;
							}
						}
					}
					else
						throw new GarletixException(createDocumentResponse.MessageID);
				}
				// Order and note are committed together; a failed insert or creation throws before
				// reaching this line.
				dbConn.Commit();
			});
		}

		/// <summary>
		/// Deletes either the listed positions or, when none are listed, the whole basket;
		/// BasketNumber is required in both cases.
		/// </summary>
		public DeleteBasketResponse DeleteBasket(DeleteBasketRequest request)
		{
			// Eingabeparameter prüfen
			CheckRequest(request).CheckRequest("request.BasketNumber", request.BasketNumber);

			return ExecuteMethod<DeleteBasketRequest, DeleteBasketResponse>(request, (dbConn, req, response) =>
			{
				dbConn.BeginTransaction();
				// Listed positions are deleted by their index alone, one at a time within one
				// transaction.
				if (req.ItemIndexes.HasValues())
				{
					foreach (long inx in req.ItemIndexes)
					{
						LC.LCFunctions.Basket.BasketPosition.Delete(dbConn, inx);
					}
				}
				else
				{
					// Without position indexes every position of the basket number is removed.
					LC.LCFunctions.Basket.BasketPosition.DeleteBasket(dbConn, req.BasketNumber.Value);
				}
                dbConn.Commit();
			});
		}
    }
}
