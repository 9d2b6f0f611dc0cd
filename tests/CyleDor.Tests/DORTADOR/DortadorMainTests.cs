/*
 * Drives the customer side of the appointment service at 8820 in one test that opens its own host
 * and client. It seeds 08:00-17:00 opening hours and one web meeting point, then creates a
 * customer with a vehicle. Each later step then books, finds, moves and deletes one appointment,
 * relying on the step before. The finally block aborts the client and all hosts even when an
 * assertion fails.
 */
using System;
using System.Linq;
using System.ServiceModel;
using CyleDor.DORTADOR;
using WELROFEN.SharedObjects.Scheduling;
using Xunit;
using static CyleDor.Tests.Settings;

namespace CyleDor.Tests.DORTADOR
{
	/// <summary>
	/// DORTADOR/Main.svc through the host: a customer with a vehicle books, finds, moves and deletes
	/// an appointment at a meeting point of its own organizational unit (8820).
	/// </summary>
	public class DortadorMainTests
	{
		private const long OU = 8820, MeetingPoint = 882001;

		/// <summary>Opening hours 08:00-17:00 every day, one enabled web meeting point; no appointments.</summary>
		private static void PrepareRows()
		{
			// Schedule rows are deleted before the meeting point they belong to; hours are minutes
			// since midnight, 480 to 1020 on each day.
			Execute("DELETE FROM dortador_zeitplan WHERE treffpunkt_inx = " + MeetingPoint,
				"DELETE FROM dortador_treffpunkt WHERE inx = " + MeetingPoint,
				"DELETE FROM dortador_einstellungen WHERE oenr = " + OU,
				"INSERT INTO dortador_einstellungen (oenr, aktiv, beginn_so, ende_so, beginn_mo, ende_mo, beginn_di, ende_di, beginn_mi, ende_mi, beginn_do, ende_do, beginn_fr, ende_fr, beginn_sa, ende_sa) " +
				"VALUES (" + OU + ", 1, 480, 1020, 480, 1020, 480, 1020, 480, 1020, 480, 1020, 480, 1020, 480, 1020)",
				"INSERT INTO dortador_treffpunkt (inx, name, oenr, aktiv, gesperrt, web, dauer) VALUES (" + MeetingPoint + ", 'Bay 1', " + OU + ", 1, 0, 1, 60)");
		}

		[Fact]
		public void CustomerBooksFindsMovesAndDeletesAnAppointment()
		{
			string connection = Connection();
			PrepareRows();
			var hosts = CyleDor.Host.Program.Open("http://127.0.0.1:8820/");
			var factory = new ChannelFactory<IMain>(new BasicHttpBinding(), "http://127.0.0.1:8820/DORTADOR/Main.svc");
			try
			{
				IMain main = factory.CreateChannel();
				// Email and plate are new on every run because PrepareRows removes no customers or
				// vehicles, so the duplicate check below can only hit the customer just created.
				string email = Guid.NewGuid().ToString("N") + "@example.com";
				string plate = "T-" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
				var customer = main.CreateCustomer(new CreateCustomerRequest { Connection = connection, Lastname = "Muster", EMailAddress = email, Password = "secret", LicenseNumber = plate, VehicleType = "PKW", OUNumber = (int)OU });
				Assert.Equal(CustomerCreateStatus.Success, customer.Status);
				// A second customer with the same email is refused as a duplicate, even without a
				// password or vehicle.
				Assert.Equal(CustomerCreateStatus.EmailAddressDuplicate, main.CreateCustomer(new CreateCustomerRequest { Connection = connection, Lastname = "Muster", EMailAddress = email }).Status);
				Assert.Equal(plate, main.GetVehicles(connection, customer.CustomerNumber).Single().LicenseNumber);

				DateTime day = DateTime.Today.AddDays(1);
				var meetingPoints = main.GetAvailableMeetingPoints(new GetAvailableMeetingPointsRequest { Connection = connection, From = day, To = day.AddDays(1), OUNumber = (int)OU, IsWeb = true }).MeetingPoints;
				Assert.Equal(MeetingPoint, meetingPoints.Single().Index);
				var slots = main.GetAppointmentRangeData(new GetAppointmentRangeDataRequest { Connection = connection, From = day, To = day.AddDays(1), MeetingPointIndices = new[] { MeetingPoint } }).Appointments.ToList();
				// Opening hours 08:00 to 17:00 with a meeting point duration of 60 give nine
				// one-hour slots, the first starting at 08:00.
				Assert.Equal(9, slots.Count);
				Assert.Equal(day.AddHours(8), slots[0].FromDate);

				var booking = new NewAppointmentOrder { MeetingPointIndex = MeetingPoint, From = slots[0].FromDate.Value, To = slots[0].ToDate.Value, CustomerNumber = customer.CustomerNumber, LicensePlateNumber = plate, Subject = "Tyre change " + plate };
				long index = main.AddAppointment(connection, booking);
				Assert.True(index > 0);
				// Booking the same slot again yields a negative index instead of an exception.
				Assert.True(main.AddAppointment(connection, booking) < 0);
				Assert.False(main.IsAppointmentAvailable(new IsAppointmentAvailableRequest { Connection = connection, MeetingPointIndex = MeetingPoint, From = booking.From, To = booking.To }).IsAvailable);

				var found = main.SearchAppointments(new SearchAppointmentsRequest { Connection = connection, FromDate = day, ToDate = day, Keyword = plate }).Dates;
				// Dates maps each day to the indices of the appointments matching the keyword; the
				// plate is unique to this run, so only the new booking matches.
				Assert.Equal(new[] { index }, found[day]);
				Assert.Equal(index, main.GetUserAppointments(connection, customer.CustomerNumber, plate, null).Single().Index);

				// Moves the booking to the second slot, 09:00-10:00, which GetAppointment
				// confirms; after the deletion GetAppointment returns null.
				booking.From = slots[1].FromDate.Value;
				booking.To = slots[1].ToDate.Value;
				Assert.True(main.UpdateAppointment(connection, index, booking));
				Assert.Equal(slots[1].FromDate, main.GetAppointment(connection, index).FromDate);
				Assert.True(main.DeleteAppointmentByIndex(connection, index));
				Assert.Null(main.GetAppointment(connection, index));
			}
			finally
			{
				factory.Abort();
				hosts.ForEach(h => h.Abort());
			}
		}
	}
}
