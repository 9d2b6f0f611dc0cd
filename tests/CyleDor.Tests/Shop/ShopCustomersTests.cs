/*
 * Tests the shop's Customers and Baskets SOAP services end to end, with a host opened for each
 * test on port 8880. Each test seeds its rows with Execute, runs its calls inside With, which
 * opens the hosts and a channel and aborts both afterwards, then checks the stored rows directly
 * with Scalar. Cleanup statements run before seeding as well as in finally, so rows left by an
 * interrupted run cannot collide with the inserts. The tests share the database and the port, and
 * the assembly turns off test parallelization, so two hosts never hold the port at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using CyleDor.Shop;
using CyleDor.Shop.Common;
using LC.Globals;
using VatRegValidation = WELROFEN.SharedObjects.MasterData.VAT.VatRegValidation;
using Xunit;
using static CyleDor.Tests.Settings;

namespace CyleDor.Tests.Shop
{
	/// <summary>
	/// Shop/Customers.svc and Shop/Baskets.svc in the host (port 8880) called by SOAP clients
	/// against the database stand-in; each test inserts its own rows (customer, items and warehouse
	/// 888…, item numbers SB-…) and removes them again.
	/// </summary>
	public class ShopCustomersTests
	{
		/// <summary>
		/// Root of the host; With hands it both to Program.Open and, with the service path
		/// appended, to the client endpoint, so both agree on the address.
		/// </summary>
		private const string Base = "http://127.0.0.1:8880/";

		/// <summary>Opens the host and runs the calls on a client of the contract at the path.</summary>
		private static void With<T>(string path, Action<T> calls)
		{
			// Opens fresh hosts on every call, so no test sees the host state of another; the
			// result is a list, and each entry is aborted at the end.
			var hosts = CyleDor.Host.Program.Open(Base);
			// The BasicHttpBinding default limit on received messages is 65536 bytes; raising it
			// lets large replies, such as a label PDF, reach the client.
			var factory = new ChannelFactory<T>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, Base + path);
			try
			{
				// The channel is created inside the try, so a failure while creating it or during
				// the calls still tears down the factory and the hosts.
				calls(factory.CreateChannel());
			}
			finally
			{
				// Abort instead of Close: Close throws on a faulted factory, which a failed call
				// can leave behind, and it would hide the test's own failure.
				factory.Abort();
				hosts.ForEach(h => h.Abort());
			}
		}

		/// <summary>
		/// A customer created with a contact person is read back with the person's data; an update
		/// changes its address and the person; an unknown number is reported as not found; without
		/// a connection the call fails.
		/// </summary>
		[Fact]
		public void CreatesReadsAndUpdatesCustomer()
		{
			// Set from the create response inside the callback so the finally block can delete the
			// new customer's rows; it stays 0 if creation fails first.
			long number = 0;
			try
			{
				With<ICustomers>("Shop/Customers.svc", customers =>
				{
					CreateCustomerResponse created = customers.CreateCustomer(new CreateCustomerRequest
					{
						Connection = Connection(), Firstname = "Ida", Lastname = "Kunde", Gender = CustomerGenderType.Female,
						Street = "Hauptstr. 1", PostCode = "1010", City = "Wien", CountryCode = "A", EMailAddress = "ida@example.org",
						DateOfBirth = new DateTime(1980, 5, 4)
					});
					number = created.CustomerNumber;
					Assert.Equal(ResponseStatusType.OK, created.Status);
					// A positive index shows that creating the customer also created a contact
					// person.
					Assert.True(created.ContactPersonIndex > 0);

					CustomerData read = customers.GetCustomer(new GetCustomerRequest { Connection = Connection(), CustomerNumber = number }).CustomerData;
					// For a private customer the company name reads back as the first and last
					// name joined by one space.
					Assert.Equal("Ida Kunde", read.CompanyName);
					Assert.Equal("Hauptstr. 1", read.Street);
					Assert.Equal(created.ContactPersonIndex, read.ContactPersonIndex);
					Assert.Equal(CustomerGenderType.Female, read.Gender);
					Assert.Equal(new DateTime(1980, 5, 4), read.DateOfBirth);

					// The update passes the contact person index from creation, so the existing
					// person is changed rather than another one added.
					UpdateCustomerResponse updated = customers.UpdateCustomer(new UpdateCustomerRequest
					{
						Connection = Connection(), CustomerNumber = number, ContactPersonIndex = created.ContactPersonIndex,
						Firstname = "Ida", Lastname = "Neu", Gender = CustomerGenderType.Female, Street = "Ring 2", PostCode = "1010",
						City = "Wien", CountryCode = "A", EMailAddress = "ida@example.org", UpdateCustomerSearchCode = true
					});
					Assert.Equal(ResponseStatusType.OK, updated.Status);
					read = customers.GetCustomer(new GetCustomerRequest { Connection = Connection(), CustomerNumber = number }).CustomerData;
					Assert.Equal("Ring 2", read.Street);
					Assert.Equal("Neu", read.Lastname);

					// An unknown number comes back as a CustomerNotFound status, not as a fault.
					Assert.Equal(ResponseStatusType.CustomerNotFound, customers.UpdateCustomer(new UpdateCustomerRequest { Connection = Connection(), CustomerNumber = 888999 }).Status);
					// An empty connection fails on the service side; ThrowsAny also accepts the
					// typed FaultException<T> that WCF may raise.
					Assert.ThrowsAny<FaultException>(() => customers.GetCustomer(new GetCustomerRequest { Connection = "", CustomerNumber = number }));
				});
			}
			finally
			{
				// Deletes the rows a created customer can leave in the customer, contact person
				// and EDIFACT tables.
				Execute("delete from kunden where nummer = " + number, "delete from ansprechpartner where kundennummer = " + number,
					"delete from kd_edifact where kundennummer = " + number);
			}
		}

		/// <summary>
		/// Covers the seeded customer, both items, the warehouse and any basket lines, including
		/// those of the unknown customer 888999 used at the end.
		/// </summary>
		private static readonly string[] BasketCleanup =
		{
			"delete from kunden where nummer = 888001",
			"delete from artikelstamm where nummer in (888001, 888002)",
			"delete from lager where nummer = 8880",
			"delete from warenkorb where kundennummer in (888001, 888999)"
		};

		/// <summary>
		/// Two items put into a basket become two lines of one basket (TANINX) with the item's
		/// stock quantity and description blanked; one is removed, then the basket is cleared. An
		/// unknown customer puts nothing into it; without a connection the call fails.
		/// </summary>
		[Fact]
		public void InsertsRemovesAndClearsBasketItems()
		{
			Execute(BasketCleanup);
			// Item 888001 carries a purchase price of 50 for a price unit of 10, which the stored
			// line later shows as 5.
			Execute(
				"insert into kunden (nummer, name1, aktiv, preisklasse) values (888001, 'Korb', 1, 2)",
				"insert into lager (nummer, aktiv) values (8880, 1)",
				"insert into artikelstamm (nummer, artikelnummer, bezeichnung1, artikelart, mengeneinheit, vk_meh, lief_meh, lager, ek, preiseinheit) values (888001, 'SB-1', 'Ventil', 'M', 'STK', 'STK', 'STK', 8880, 50, 10)",
				"insert into artikelstamm (nummer, artikelnummer, bezeichnung1, artikelart, mengeneinheit, vk_meh, lief_meh, lager, ek) values (888002, 'SB-2', 'Rohr', 'M', 'STK', 'STK', 'STK', 8880, 2)");
			Guid basket = Guid.NewGuid(), first = Guid.NewGuid(), second = Guid.NewGuid();
			// Basket lines store their web_id as the basket GUID followed by ';', so the LIKE
			// pattern finds every line of this basket; the argument is appended as further AND
			// conditions, and the count is compared as text.
			Func<string, string> count = where => Scalar("select count(*) from warenkorb where web_id like '" + basket + ";%'" + where).ToString();
			try
			{
				With<IBaskets>("Shop/Baskets.svc", baskets =>
				{
					// Each tuple holds the basket item ID, the item index and the quantity.
					foreach (var item in new[] { Tuple.Create(first, 888001L, 3m), Tuple.Create(second, 888002L, 1m) })
					{
						InsertItemResponse inserted = baskets.InsertItem(new InsertItemRequest
						{
							Connection = Connection(), BasketID = basket, CustomerNumber = 888001, UseMasterDataStockNumber = true,
							BasketItem = new BasketItem { BasketItemID = item.Item1, ItemIndex = item.Item2, Quantity = item.Item3, NetPriceExclusive = 9m }
						});
						Assert.Equal(ResponseStatusType.Ok, inserted.Status);
					}
					Assert.Equal("2", count(""));
					// Both lines share one TANINX, so they belong to a single basket.
					Assert.Equal("1", Scalar("select count(distinct taninx) from warenkorb where web_id like '" + basket + ";%'").ToString());
					// Traced: price class '2' comes from the customer, warehouse 8880 from the
					// item master because UseMasterDataStockNumber is set, and the purchase price
					// is 50 / 10 = 5.
					Assert.Equal("1", count(" and artikelnummer = 'SB-1' and menge = 3 and lager = 8880 and pk = '2' and ek = 5 and code = 'A' and bezeichnung1 is null"));

					// Removal goes by the basket item ID given at insert, leaving only the second
					// line.
					Assert.Equal(ResponseStatusType.Ok, baskets.RemoveItem(new RemoveItemRequest { Connection = Connection(), BasketID = basket, BasketItemID = first }).Status);
					Assert.Equal("1", count(""));
					Assert.Equal(ResponseStatusType.Ok, baskets.ClearItems(new ClearItemsRequest { Connection = Connection(), BasketID = basket }).Status);
					Assert.Equal("0", count(""));

					// Customer 888999 does not exist; the response is not checked, only that no
					// line was written.
					baskets.InsertItem(new InsertItemRequest
					{
						Connection = Connection(), BasketID = basket, CustomerNumber = 888999,
						BasketItem = new BasketItem { BasketItemID = first, ItemIndex = 888001, Quantity = 1 }
					});
					Assert.Equal("0", count(""));
					Assert.ThrowsAny<FaultException>(() => baskets.ClearItems(new ClearItemsRequest { Connection = "", BasketID = basket }));
				});
			}
			finally
			{
				Execute(BasketCleanup);
			}
		}
			/// <summary>
			/// Lists every table the master-data tests write for customer 888101, agent 8881,
			/// criterion SB-FARBE and campaign 8881; it runs before seeding and again in finally.
			/// </summary>
			private static readonly string[] MasterDataCleanup =
		{
			"delete from kunden where nummer = 888101",
			"delete from vertreter where nummer = 8881",
			"delete from kunden_adressen where kundennummer = 888101",
			"delete from lastschriften where kundennummer = 888101",
			"delete from kd_profkrit_kriterien where kriterium = 'SB-FARBE'",
			"delete from kd_profkrit_vorgabe where kriterium = 'SB-FARBE'",
			"delete from kd_profkrit where kundennummer = 888101",
			"delete from bonuskampagnen where nummer = 8881",
			"delete from bonuspunkte where kundennummer = 888101",
			"delete from ansprechpartner where kundennummer = 888101",
			"delete from kd_edifact where kundennummer = 888101"
		};

		/// <summary>
		/// Inserts customer 888101 (agent 8881, IBAN) and runs the calls on a Customers client.
		/// </summary>
		private static void WithCustomer(Action<ICustomers> calls)
		{
			Execute(MasterDataCleanup);
			// The agent's code 'VT' is what GetAgent later looks up by code.
			Execute(
				"insert into kunden (nummer, inx, name1, aktiv, vertreter, iban, swift) values (888101, 888101, 'Stamm', 1, 8881, 'AT611904300234573201', 'BKAUATWW')",
				"insert into vertreter (inx, nummer, name, kennung) values (88810, 8881, 'Vera Treter', 'VT')");
			try
			{
				// The type argument of With is inferred from the callback's ICustomers parameter.
				With("Shop/Customers.svc", calls);
			}
			finally
			{
				Execute(MasterDataCleanup);
			}
		}

		/// <summary>
		/// A customer without EDIFACT settings gets them by an update, with the notices asked for.
		/// </summary>
		[Fact]
		public void UpdateCustomerStoresNoticeSettings()
		{
			WithCustomer(customers =>
			{
				// The seeded customer has no EDIFACT row, so this update has to create one,
				// carrying the notice flag.
				Assert.Equal(ResponseStatusType.OK, customers.UpdateCustomer(new UpdateCustomerRequest { Connection = Connection(), CustomerNumber = 888101, Lastname = "Stamm", NoEmailAviso = true }).Status);
				Assert.Equal("1", Scalar("select kein_email_aviso from kd_edifact where kundennummer = 888101").ToString());
			});
		}

		/// <summary>
		/// An address is added, changed and deleted; the bank account is read and changed until a
		/// direct debit has been drawn; the agent is found by customer and by code.
		/// </summary>
		[Fact]
		public void KeepsAddressesBankAccountAndAgent()
		{
			WithCustomer(customers =>
			{
				var address = new CustomerAddress { CompanyName = "Lager Nord", Street = "Weg 1", PostCode = "4020", City = "Linz", Country = "A", IsDeliveryAddress = true };
				CreateAddressResponse created = customers.CreateAddress(new CreateAddressRequest { Connection = Connection(), CustomerNumber = 888101, Address = address });
				Assert.Equal(ResponseStatusType.OK, created.Status);
				// The number from the create response is copied onto the address so that the
				// update and the delete target that same row.
				address.Number = created.AddressNumber;
				address.Street = "Weg 2";
				Assert.Equal(ResponseStatusType.OK, customers.UpdateAddress(new UpdateAddressRequest { Connection = Connection(), CustomerNumber = 888101, Address = address }).Status);
				Assert.Equal("Weg 2", Scalar("select strasse from kunden_adressen where kundennummer = 888101"));
				Assert.Equal(ResponseStatusType.OK, customers.DeleteAddress(new DeleteAddressRequest { Connection = Connection(), AddressNumber = created.AddressNumber }).Status);
				Assert.Equal("0", Scalar("select count(*) from kunden_adressen where kundennummer = 888101").ToString());

				GetBankAccountResponse bank = customers.GetBankAccount(new GetBankAccountRequest { Connection = Connection(), CustomerNumber = 888101 });
				Assert.Equal("AT611904300234573201", bank.IBAN);
				Assert.True(bank.IsChangingAllowed);
				Assert.Equal(ResponseStatusType.OK, customers.SetBankAccount(new SetBankAccountRequest { Connection = Connection(), CustomerNumber = 888101, IBAN = "DE89 3704 0044 0532 0130 00", BIC = "COBADEFF-XXX" }).Status);
				// The IBAN is stored with its spaces removed, 22 characters in all.
				Assert.Equal("DE89370400440532013000", customers.GetBankAccount(new GetBankAccountRequest { Connection = Connection(), CustomerNumber = 888101 }).IBAN);
				// Once a direct debit row exists for the customer, the bank account may no longer
				// be changed.
				Execute("insert into lastschriften (kundennummer) values (888101)");
				Assert.False(customers.GetBankAccount(new GetBankAccountRequest { Connection = Connection(), CustomerNumber = 888101 }).IsChangingAllowed);

				GetAgentResponse agent = customers.GetAgent(new GetAgentRequest { Connection = Connection(), CustomerNumber = 888101 });
				Assert.Equal(8881, agent.AgentNumber);
				Assert.Equal("Vera Treter", agent.AgentName);
				// The customer number is unknown, so the agent is found by code alone; the
				// lower-case 'vt' still matches the stored 'VT'.
				Assert.Equal(8881, customers.GetAgent(new GetAgentRequest { Connection = Connection(), CustomerNumber = 888999, AgentCode = "vt" }).AgentNumber);
			});
		}

		/// <summary>
		/// A profiling value chosen is stored and shown as chosen, then dropped again; the points
		/// of the current bonus campaign are summed; a VAT number is checked against its format.
		/// </summary>
		[Fact]
		public void KeepsProfilingBonusPointsAndChecksVatNumber()
		{
			WithCustomer(customers =>
			{
				// The campaign starts one minute ago (1/1440 of a day), so it is current; its
				// points are 30 + 12.5 = 42.5, as checked below.
				Execute(
					"insert into kd_profkrit_kriterien (kriterium, typ) values ('SB-FARBE', 0)",
					"insert into kd_profkrit_vorgabe (kriterium, wert) values ('SB-FARBE', 'ROT')",
					"insert into kd_profkrit_vorgabe (kriterium, wert) values ('SB-FARBE', 'BLAU')",
					"insert into bonuskampagnen (nummer, von, faktor) values (8881, sysdate - 1/1440, 0.1)",
					"insert into bonuspunkte (kundennummer, kampagne, punkte, datum) values (888101, 8881, 30, sysdate)",
					"insert into bonuspunkte (kundennummer, kampagne, punkte, datum) values (888101, 8881, 12.5, sysdate)");
				// Reads the profiling again on each call and picks the value ROT of criterion
				// SB-FARBE, so every check sees what is stored at that moment.
				Func<CustomerProfilingValue> red = () => customers.GetCustomerProfiling(new GetCustomerProfilingRequest { Connection = Connection(), CustomerNumber = 888101 })
					.Profilings.Single(x => x.Name == "SB-FARBE").ProfilingValues.Single(x => x.Value == "ROT");
				Assert.False(red().IsEnabled);
				var chosen = new CustomerProfilingValue { CriterionName = "SB-FARBE", Value = "ROT", IsEnabled = true };
				var criteria = new List<CustomerProfilingCriterion> { new CustomerProfilingCriterion { Name = "SB-FARBE", ProfilingValues = new List<CustomerProfilingValue> { chosen } } };
				Assert.True(customers.SetCustomerProfiling(new SetCustomerProfilingRequest { Connection = Connection(), CustomerNumber = 888101, Profilings = criteria }).OK);
				CustomerProfilingValue stored = red();
				Assert.True(stored.IsEnabled);
				chosen.IsEnabled = false;
				// The ID of the stored value is passed back with IsEnabled false, so the second
				// call addresses that row and drops the choice.
				chosen.ValueID = stored.ValueID;
				customers.SetCustomerProfiling(new SetCustomerProfilingRequest { Connection = Connection(), CustomerNumber = 888101, Profilings = criteria });
				Assert.False(red().IsEnabled);

				Assert.Equal(42.5m, customers.GetCustomerBonusPoints(new GetCustomerBonusPointsRequest { Connection = Connection(), CustomerNumber = 888101 }).BonusPointAmount);

				// A number in valid format sets the check date on the customer; a malformed one
				// clears it, as the next two queries show.
				Assert.Equal(VatRegValidation.IsValid, customers.IsVatRegNumberValid(new IsVatRegNumberValidRequest { Connection = Connection(), VatRegNumberQualifier = WELROFEN.SharedObjects.MasterData.VAT.VatRegRequestQualifier.OnlyRequest, VatRegNumber = "ATU 1234 5678", CustomerNumber = 888101 }).Validation);
				Assert.Equal("1", Scalar("select count(*) from kunden where nummer = 888101 and uid_pruefdatum is not null").ToString());
				Assert.Equal(VatRegValidation.IsInvalid, customers.IsVatRegNumberValid(new IsVatRegNumberValidRequest { Connection = Connection(), VatRegNumberQualifier = WELROFEN.SharedObjects.MasterData.VAT.VatRegRequestQualifier.OnlyRequest, VatRegNumber = "ATU123", CustomerNumber = 888101 }).Validation);
				Assert.Equal("1", Scalar("select count(*) from kunden where nummer = 888101 and uid_pruefdatum is null").ToString());
			});
		}

		/// <summary>
		/// A customer created with a licence plate gets the vehicle, which is then found by plate
		/// and among the brands; the vehicle types come from the default values.
		/// </summary>
		[Fact]
		public void KeepsVehicles()
		{
			long number = 0;
			// Replaces default value code 69 with key SB-PKW, so GetVehicleTypes can be checked by
			// that key.
			Execute("delete from vorgabewerte_user where code = 69 and kz = 'SB-PKW'", "insert into vorgabewerte_user (code, kz, bezeichnung) values (69, 'SB-PKW', 'Personenwagen')");
			try
			{
				With<ICustomers>("Shop/Customers.svc", customers =>
				{
					number = customers.CreateCustomer(new CreateCustomerRequest
					{
						Connection = Connection(), Firstname = "Otto", Lastname = "Fahrer", City = "Graz", CountryCode = "A",
						LicensePlate = "G-SB 888", VehicleBrand = "SB-Marke", VehicleType = "PKW"
					}).CustomerNumber;
					// Creating the customer with a licence plate wrote a vehicle row carrying the
					// plate and the new customer number.
					Assert.Equal(number.ToString(), Scalar("select kundennummer from geraete where geraet_nr = 'G-SB 888'").ToString());
					Assert.True(customers.LicensePlateExists(new LicensePlateExistsRequest { Connection = Connection(), LicensePlate = "G-SB 888" }).Exists);
					Assert.False(customers.LicensePlateExists(new LicensePlateExistsRequest { Connection = Connection(), LicensePlate = "G-SB 999" }).Exists);
					Assert.Contains("SB-Marke", customers.GetVehicleBrands(new GetVehicleBrandsRequest { Connection = Connection() }).VehicleBrands);
					// Vehicle types are keyed by the default value's key and map to its
					// description.
					Assert.Equal("Personenwagen", customers.GetVehicleTypes(new GetVehicleTypesRequest { Connection = Connection() }).VehicleTypes["SB-PKW"]);
				});
			}
			finally
			{
				Execute("delete from kunden where nummer = " + number, "delete from ansprechpartner where kundennummer = " + number,
					"delete from kd_edifact where kundennummer = " + number, "delete from geraete where kundennummer = " + number,
					"delete from vorgabewerte_user where code = 69 and kz = 'SB-PKW'");
			}
		}

		/// <summary>
		/// A parcel return label of a unit with an account at the carrier's label service (port
		/// 8920) is the service's PDF showing the sender and the order; a unit whose login the
		/// service refuses gets the service's error and no label, a unit without a carrier service none.
		/// </summary>
		[Fact]
		public void ReturnLabelComesFromCarrierService()
		{
			// Unit 8918 has the right password, 8919 a wrong one, and 8917 no carrier row at all;
			// 8917 is deleted only in case an earlier run left it behind.
			Execute("delete from versanddienstleister where oenr in (8917, 8918, 8919)",
				"insert into versanddienstleister (dienstleister, oenr, url, benutzer, passwort) values (1, 8918, 'http://127.0.0.1:8920/labels', 'sb-user', 'sb-geheim')",
				"insert into versanddienstleister (dienstleister, oenr, url, benutzer, passwort) values (1, 8919, 'http://127.0.0.1:8920/labels', 'sb-user', 'falsch')");
			try
			{
				// The label service on port 8920 accepts only this user and password and is
				// disposed once the calls have finished.
				using (new LabelService.LabelServiceStandIn("http://127.0.0.1:8920/", "sb-user", "sb-geheim"))
				{
					With<ICustomers>("Shop/Customers.svc", customers =>
					{
						// Only the unit number changes between the three requests.
						Func<int, GetParcelReturnLabelResponse> label = ou => customers.GetParcelReturnLabel(new GetParcelReturnLabelRequest
						{
							Connection = Connection(), Email = "anna@example.org", Name = "Anna Rückläufer", Street = "Hauptplatz 18", PostCode = "8700",
							City = "Leoben", CountryISOCode = "at", OUNumber = ou, OrderNumber = 891801
						});
						string text = PdfText(label(8918).Data);
						// The label prints the sender lines separated by newlines, the country
						// code in upper case and the order number after 'Ref.'.
						Assert.Contains("Anna Rückläufer\nHauptplatz 18\n8700 Leoben\nAT\nRef. 891801", text);

						GetParcelReturnLabelResponse refused = label(8919);
						Assert.Equal(ResponseStatusType.ErrorNotClassified, refused.Status);
						Assert.Null(refused.Data);
						// The error message passes on the HTTP 401 status text from the refused
						// login.
						Assert.Contains("(401) Unauthorized", refused.ErrorMessage);
						// Without a carrier row the unit gets an error status and no label data.
						GetParcelReturnLabelResponse none = label(8917);
						Assert.Equal(ResponseStatusType.ErrorNotClassified, none.Status);
						Assert.Null(none.Data);
					});
				}
			}
			finally
			{
				// Unit 8917 is never inserted, so only the two seeded rows are removed.
				Execute("delete from versanddienstleister where oenr in (8918, 8919)");
			}
		}
	}
}
