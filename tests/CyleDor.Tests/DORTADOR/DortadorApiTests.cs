/*
 * Exercises the appointment API at 8825 end to end over SOAP. One ApiHost per class seeds the
 * opening hours, the meeting point and the token rows, opens the services and gives every test the
 * same client channel and connection string. The tests book an appointment and read it back, check
 * which tokens are refused, and send an SMS through a local HTTP gateway on 8826. Every request
 * carries the token together with the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using CyleDor.DORTADOR.API;
using SmsGateway;
using Xunit;
using static CyleDor.Tests.Settings;

namespace CyleDor.Tests.DORTADOR
{
	/// <summary>
	/// DORTADOR/API.svc through the host (8825): API users (tokens) of their own, a meeting point of
	/// organizational unit 8825, and the SMS gateway stand-in at 8826.
	/// </summary>
	public class DortadorApiTests : IClassFixture<DortadorApiTests.ApiHost>
	{
		private const long OU = 8825, MeetingPoint = 882501;
		/// <summary>
		/// Token gets exactly four method rights; InactiveToken gets the '*' right but an inactive
		/// user row. Both start with 'api-8825', so the LIKE deletes in PrepareRows remove both of
		/// them.
		/// </summary>
		private const string Token = "api-8825", InactiveToken = "api-8825-off";
		private readonly string connection;
		private readonly IAPI api;

		public DortadorApiTests(ApiHost host)
		{
			connection = host.Connection;
			api = host.Api;
		}

		/// <summary>The host's services at 8825 and a client of the API, opened once for the class's tests, on the rows of PrepareRows.</summary>
		public sealed class ApiHost : IDisposable
		{
			private readonly List<ServiceHost> hosts;
			private readonly ChannelFactory<IAPI> factory;
			public string Connection { get; }
			public IAPI Api { get; }

			public ApiHost()
			{
				Connection = Settings.Connection();
				PrepareRows();
				hosts = CyleDor.Host.Program.Open("http://127.0.0.1:8825/");
				// Picks the single host whose service type is API and takes its first base
				// address; Single throws if the open yielded none or several.
				factory = new ChannelFactory<IAPI>(new BasicHttpBinding(), new EndpointAddress(hosts.Single(h => h.Description.ServiceType == typeof(API)).BaseAddresses[0]));
				Api = factory.CreateChannel();
			}

			public void Dispose()
			{
				factory.Abort();
				hosts.ForEach(h => h.Abort());
			}
		}

		/// <summary>Opening hours 08:00-17:00 every day, one meeting point without appointments; an active token with four rights, an inactive one with all.</summary>
		private static void PrepareRows()
		{
			// Child rows are deleted before their parents: package rows are found through the
			// meeting point's schedule rows, and rights go before users. Opening and closing
			// values are minutes since midnight, so 480 is 08:00 and 1020 is 17:00, for every
			// weekday.
			Execute(
				"DELETE FROM dortador_zeitplan_pakete WHERE zeitplan_inx IN (SELECT inx FROM dortador_zeitplan WHERE treffpunkt_inx = " + MeetingPoint + ")",
				"DELETE FROM dortador_zeitplan WHERE treffpunkt_inx = " + MeetingPoint,
				"DELETE FROM dortador_treffpunkt WHERE inx = " + MeetingPoint,
				"DELETE FROM dortador_einstellungen WHERE oenr = " + OU,
				"DELETE FROM dortador_api_rechte WHERE token LIKE 'api-8825%'",
				"DELETE FROM dortador_api_benutzer WHERE token LIKE 'api-8825%'",
				"INSERT INTO dortador_einstellungen (oenr, aktiv, beginn_so, ende_so, beginn_mo, ende_mo, beginn_di, ende_di, beginn_mi, ende_mi, beginn_do, ende_do, beginn_fr, ende_fr, beginn_sa, ende_sa) " +
				"VALUES (" + OU + ", 1, 480, 1020, 480, 1020, 480, 1020, 480, 1020, 480, 1020, 480, 1020, 480, 1020)",
				"INSERT INTO dortador_treffpunkt (inx, name, oenr, aktiv, gesperrt, web, dauer) VALUES (" + MeetingPoint + ", 'Bay 1', " + OU + ", 1, 0, 1, 60)",
				"INSERT INTO dortador_api_benutzer (token, name, aktiv) VALUES ('" + Token + "', 'Partner', 1)",
				"INSERT INTO dortador_api_benutzer (token, name, aktiv) VALUES ('" + InactiveToken + "', 'Former partner', 0)",
				"INSERT INTO dortador_api_rechte (token, methode) SELECT '" + Token + "', 'AddOrUpdateAppointment' FROM dual UNION ALL SELECT '" + Token + "', 'GetAppointmentsByDate' FROM dual " +
				"UNION ALL SELECT '" + Token + "', 'GetAppointmentDetails' FROM dual UNION ALL SELECT '" + Token + "', 'SendSMS' FROM dual UNION ALL SELECT '" + InactiveToken + "', '*' FROM dual");
		}

		[Fact]
		public void AddedAppointmentIsFoundByDateWithItsDetailsAndItsSlotIsTaken()
		{
			DateTime day = DateTime.Today.AddDays(1);
			var appointment = new Appointment
			{
				MeetingPointID = MeetingPoint, Begin = day.AddHours(9), End = day.AddHours(10), Subject = "Tyre change",
				CustomerData = new CyleDor.DORTADOR.API.CustomerData { Lastname = "Muster", Email = "muster@example.com" },
				VehicleData = new VehicleData { LicensePlate = "API-8825", VehicleType = "PKW" },
				ServicePackages = new List<ServicePackage> { new ServicePackage { ItemNumber = "WECHSEL", Quantity = 4 } }
			};
			var added = api.AddOrUpdateAppointment(new AddOrUpdateAppointmentRequest { AuthentificationToken = Token, Connection = connection, Appointment = appointment });
			Assert.True(added.Success, added.ErrorMessage);
			long index = added.AppointmentIndex.Value;
			// Booking the identical appointment again must fail, because its 09:00-10:00 slot is
			// now taken.
			var taken = api.AddOrUpdateAppointment(new AddOrUpdateAppointmentRequest { AuthentificationToken = Token, Connection = connection, Appointment = appointment });
			Assert.False(taken.Success);
			Assert.Equal("The appointment is not available!", taken.ErrorMessage);

			// Asks for the day at the one meeting point. The result maps each meeting point to its
			// appointments, and Single checks that only this meeting point came back.
			var byDate = api.GetAppointmentsByDate(new GetAppointmentsByDateRequest { AuthentificationToken = Token, Connection = connection, Date = day, MeetingPointIndizes = new List<long> { MeetingPoint } }).Appointments.Single();
			Assert.Equal(MeetingPoint, byDate.Key.MeetingPointID);
			Assert.Equal(index, byDate.Value.Single().AppointmentID);

			// Details come back in the order of the IDs asked for: the booked index first, then
			// -1. The -1 has no row and yields an entry with a null appointment and an error
			// message instead of a fault.
			var details = api.GetAppointmentDetails(new GetAppointmentDetailsRequest { AuthentificationToken = Token, Connection = connection, AppointmentIDs = new List<long> { index, -1 } }).Appointments;
			Assert.Equal("API-8825", details[0].Appointment.VehicleData.LicensePlate);
			Assert.Equal("Muster", details[0].Appointment.CustomerData.Lastname);
			Assert.Equal(day.AddHours(9), details[0].Appointment.Begin);
			Assert.Equal(4m, details[0].Appointment.ServicePackages.Single().Quantity);
			Assert.Null(details[1].Appointment);
			Assert.Equal("The appointment -1 does not exist!", details[1].ErrorMessage);
		}

		[Fact]
		public void UnauthorizedUsersAreRefused()
		{
			// The inactive token is refused even though its rights row is '*'.
			var inactive = api.GetAppointmentsByDate(new GetAppointmentsByDateRequest { AuthentificationToken = InactiveToken, Connection = connection, Date = DateTime.Today });
			Assert.False(inactive.Success);
			Assert.Equal("The user is not authorized to call GetAppointmentsByDate!", inactive.ErrorMessage);
			// The active token has no GetLocations right, so it is refused there, while
			// IsUserAuthorized confirms its SendSMS right.
			Assert.Equal("The user is not authorized to call GetLocations!", api.GetLocations(new GetLocationsRequest { AuthentificationToken = Token, Connection = connection }).ErrorMessage);
			Assert.True(api.IsUserAuthorized(new IsUserAuthorizedRequest { AuthentificationToken = Token, Connection = connection, ApiMethod = ApiMethod.SendSMS }).Success);
		}

		[Fact]
		public void SendSmsReachesTheGateway()
		{
			// Sets the gateway address in this process's environment before any send; the host was
			// opened in this same process by ApiHost.
			Environment.SetEnvironmentVariable("CYLEDOR_SMS_GATEWAY_URL", "http://127.0.0.1:8826/sms");
			using (var gateway = new SmsGatewayStandIn("http://127.0.0.1:8826/", null))
			{
				// The number is sent with spaces and a hyphen, and the gateway must receive only
				// the plus sign and digits: "+491701234567".
				var sent = api.SendSMS(new SendSMSRequest { AuthentificationToken = Token, Connection = connection, PhoneNumber = "+49 170 123-4567", MessageText = "Your appointment: 09:00" });
				Assert.True(sent.Success, sent.ErrorMessage);
				var message = gateway.Messages.Single();
				Assert.Equal("+491701234567", message.To);
				Assert.Equal("Your appointment: 09:00", message.Text);
				// Text that is not a phone number is rejected with an error message, and
				// Assert.Single below shows it never reached the gateway.
				Assert.Equal("The phone number is not valid!", api.SendSMS(new SendSMSRequest { AuthentificationToken = Token, Connection = connection, PhoneNumber = "call me", MessageText = "x" }).ErrorMessage);
				Assert.Single(gateway.Messages);
			}
		}
	}
}
