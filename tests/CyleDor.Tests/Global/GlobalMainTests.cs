using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using CyleDor.Global;
using WELROFEN.DBAccess;
using WELROFEN.SharedObjects.TC.PriceManagement.FinalDiscounts;
using WELROFEN.SmartMethods;
using Xunit;
using static CyleDor.Tests.Settings;

namespace CyleDor.Tests.Global
{
	/// <summary>
	/// Global/Main in the host (port 8810) called by a SOAP client, against the database stand-in
	/// and the database list beside the host; each test inserts its own rows (keys G8…, 8810xx)
	/// and removes them again.
	/// </summary>
	public class GlobalMainTests : IClassFixture<GlobalMainTests.Host>
	{
		private static LoginInfo Login(string password, bool encrypt = true)
		{
			Func<string, string> e = x => encrypt ? Cryption.Encrypt(x) : x;
			return new LoginInfo { ApplicationName = e("tests"), ApplicationVersion = e("1.0"), DbName = e("SYSADM"), MachineName = e("machine"), Username = e("g8user"), Password = e(password), WindowsUsername = e("tester") };
		}

		/// <summary>
		/// The host, opened once for the tests of this class.
		/// </summary>
		public sealed class Host : HostFixture
		{
			public Host() : base("http://127.0.0.1:8810/")
			{
			}
		}

		/// <summary>
		/// Runs the calls on a client of Global/Main, with the user G8USER (password secret) as a
		/// database account and in the user table.
		/// </summary>
		private static void WithService(Action<IMain> calls)
		{
			var factory = new ChannelFactory<IMain>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "http://127.0.0.1:8810/Global/Main.svc");
			string[] cleanUp = { "drop user if exists G8USER", "delete from userrechte where username = 'G8USER'", "delete from sessions where username = 'G8USER'" };
			try
			{
				Execute(cleanUp);
				Execute("create user G8USER identified by 'secret'", "grant all on SYSADM.* to G8USER", "insert into userrechte (username) values ('G8USER')");
				calls(factory.CreateChannel());
			}
			finally
			{
				Execute(cleanUp);
				factory.Abort();
			}
		}

		/// <summary>
		/// Connect with an encrypted login gives a connection of the user and his new session; with it
		/// the master data calls answer from the rows of the stand-in; GetVersion answers the version set
		/// in the build.
		/// </summary>
		[Fact]
		public void ConnectGivesConnectionThatReadsMasterData()
		{
			try
			{
				Execute(
					"insert into zbedingungen (zbedingung, nachnahme, skt1, skp1, text) values ('G8NN', 1, 10, 2.5, 'cash on delivery')",
					"insert into versandarten (versandart, web) values ('G8WEB', 1)",
					"insert into versandarten (versandart, web) values ('G8SHOP', 0)",
					"insert into lbedingungen (lbedingung, text) values ('G8FH', 'free house')",
					"insert into waehrung (kuerzel) values ('G8X')",
					"insert into mengeneinheiten (mengeneinheit, bezeichnung, edi_kuerzel) values ('G8ST', 'piece', 'PCE')",
					"insert into filialen (nummer, name1, land) values (881001, 'Branch G8', 'AT')");
				WithService(main =>
				{
					string connection = main.Connect(Login("secret"));
					var user = new DBConnect(connection);
					user.CreateCommand();
					Assert.Equal("G8USER G8USER", user.DbUser + " " + user.ExecuteScalar("select username from sessions where sessionid = " + user.SessionId.ToString("0")));
					user.CloseConnection();

					var payment = main.GetPaymentMethods(new GetPaymentMethodsRequest { Connection = connection }).PaymentMethods.Single(x => x.Name == "G8NN");
					Assert.True(payment.IsCOD);
					Assert.Equal(10, payment.DeductionDays1);
					Assert.Equal(2.5m, payment.DeductionPercentage1);
					Assert.Null(payment.DeductionDays2);

					var web = main.GetDeliveryMethods(new GetDeliveryMethodsRequest { Connection = connection, IsWeb = true }).DeliveryMethods.Select(x => x.Name).ToList();
					Assert.Contains("G8WEB", web);
					Assert.DoesNotContain("G8SHOP", web);
					var all = main.GetDeliveryMethods(new GetDeliveryMethodsRequest { Connection = connection }).DeliveryMethods.Select(x => x.Name).ToList();
					Assert.Contains("G8WEB", all);
					Assert.Contains("G8SHOP", all);

					Assert.Contains(main.GetDeliveryConditions(new GetDeliveryConditionsRequest { Connection = connection }).DeliveryConditions, x => x.Name == "G8FH" && x.Text == "free house");
					Assert.Contains("G8X", main.GetCurrencyCodes(new GetCurrencyCodesRequest { Connection = connection }).CurrencyCodes);
					Assert.Contains(main.GetQuantityUnits(new GetQuantityUnitsRequest { Connection = connection }).QuantityUnits, x => x.Name == "G8ST" && x.Description == "piece" && x.EDIFACT == "PCE" && x.GAEB == null);
					Assert.Contains(main.GetOrganizationalUnits(connection, null), x => x.Number == 881001 && x.Name1 == "Branch G8" && x.Country == "AT");
					Assert.Equal(new Version(1, 0, 0, 0), main.GetVersion());
				});
			}
			finally
			{
				Execute(
					"delete from zbedingungen where zbedingung = 'G8NN'",
					"delete from versandarten where versandart in ('G8WEB', 'G8SHOP')",
					"delete from lbedingungen where lbedingung = 'G8FH'",
					"delete from waehrung where kuerzel = 'G8X'",
					"delete from mengeneinheiten where mengeneinheit = 'G8ST'",
					"delete from filialen where nummer = 881001");
			}
		}

		/// <summary>
		/// The final discount is the highest one whose threshold the positions reach, for the
		/// customer's own rows and the rows of its discount group; a row with a condition is not taken.
		/// </summary>
		[Fact]
		public void CalculateFinalDiscountTakesHighestReachedDiscount()
		{
			try
			{
				Execute(
					"insert into kunden (nummer, krg) values (881001, 881)",
					"insert into schlussrabatt (inx, ab_wert, schlussrabatt, web_auftrag, kundennummer) values (881001, 100, 2, 1, 881001)",
					"insert into schlussrabatt (inx, ab_wert, schlussrabatt, web_auftrag, krg) values (881002, 250, 3, 1, 881)",
					"insert into schlussrabatt (inx, ab_wert, schlussrabatt, web_auftrag, kundennummer) values (881003, 500, 5, 1, 881001)",
					"insert into schlussrabatt (inx, ab_wert, schlussrabatt, web_auftrag, kundennummer, bedingung) values (881004, 1, 9, 1, 881001, 'OE = 1')");
				WithService(main =>
				{
					string connection = main.Connect(Login("secret"));
					var items = new List<FinalDiscountItem> { new FinalDiscountItem { ItemIndex = 1, Price = 50m, Quantity = 4m }, new FinalDiscountItem { ItemIndex = 2, Price = 100m, Quantity = 1m } };
					var discount = main.CalculateFinalDiscount(new CalculateFinalDiscountRequest { Connection = connection, IsWeb = true, CustomerNumber = 881001, Items = items }).FinalDiscount;
					Assert.Equal(881002, discount.Index);
					Assert.Equal(3m, discount.Discount);
					items[1].Quantity = 3m;
					Assert.Equal(881003, main.CalculateFinalDiscount(new CalculateFinalDiscountRequest { Connection = connection, IsWeb = true, CustomerNumber = 881001, Items = items }).FinalDiscount.Index);
				});
			}
			finally
			{
				Execute("delete from schlussrabatt where inx between 881001 and 881004", "delete from kunden where nummer = 881001");
			}
		}

		/// <summary>
		/// Connect rejects an unencrypted login and a wrong password; a call without connection
		/// fails on its guard.
		/// </summary>
		[Fact]
		public void ConnectAndCallsRejectWrongLogins()
		{
			WithService(main =>
			{
				var ex = Assert.ThrowsAny<FaultException>(() => main.Connect(Login("secret", false)));
				Assert.Equal("Garletix Login error! The login data have to be encrypted!", ex.Message);
				ex = Assert.ThrowsAny<FaultException>(() => main.Connect(Login("wrong")));
				Assert.Equal("Garletix Login error! Unknown user or wrong password.", ex.Message);
				ex = Assert.ThrowsAny<FaultException>(() => main.GetPaymentMethods(new GetPaymentMethodsRequest { Connection = "" }));
				Assert.Contains("request.Connection", ex.Message);
			});
		}
	}
}
