/*
 * Serves an external booking API over the DORTADOR scheduling tables, working entirely through the
 * DBConnect carried by each request. Reads of appointments go through SelectAppointments, which
 * appends a caller's condition to one shared join and lets ReadAppointment build each Appointment
 * with its service packages. Bookings follow a reservation lifecycle: InsertAppointmentRow claims
 * a slot as an expiring reservation, GetAppointmentReservationStatus can push the expiry, and
 * WriteAppointment turns the row into a booked appointment. Opening times, free slots, meeting
 * point lists and availability come from DORTADORFunctions and SchedulingFunctions, and the
 * location and availability reads issue further queries per location, meeting point or day.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

using WELROFEN.DBAccess;
using WELROFEN.LCFunctions.Scheduling;
using WELROFEN.SmartMethods;
using Functions = WELROFEN.LCFunctions.Web.DORTADOR.DORTADORFunctions;
using Scheduling = WELROFEN.LCFunctions.Web.DORTADOR;

namespace LC.LCFunctions.Web.DORTADOR.API
{
    /// <summary>
    /// The public booking API of DORTADOR. Every function first checks that the caller's token
    /// (DORTADOR_API_BENUTZER, active) holds the right to the operation (DORTADOR_API_RECHTE: the
    /// method's name or '*'); refusals and broken rules are GarletixExceptions, whose text the
    /// service hands to the caller. Locations are the organizational units (FILIALEN) that have DORTADOR settings.
    /// </summary>
    public static class APIFunctions
    {
        /// <summary>Minutes a reservation holds its slot (and a keep-alive extends it by).</summary>
        public const int ReservationMinutes = 15;

        /// <summary>Setting (appSettings, else environment variable) with the address of the SMS gateway.</summary>
        public const string SmsGatewaySetting = "DORTADOR.SmsGatewayUrl";
        /// <summary>
        /// Read only when the application setting is missing or blank; see SendSMS.
        /// </summary>
        public const string SmsGatewayEnvironmentVariable = "CYLEDOR_SMS_GATEWAY_URL";

        /// <summary>
        /// The select already ends in a WHERE that joins the meeting point, with a trailing space,
        /// so every condition passed to SelectAppointments must begin with AND; its column list is
        /// exactly what ReadAppointment reads.
        /// </summary>
        private const string ApiAppointmentSelect = "SELECT z.inx, z.treffpunkt_inx, t.oenr, z.von, z.bis, z.kundennummer, z.ansprechpartner_inx, z.vorname, z.nachname, z.firma, z.email, z.telefon, " +
                                                    "z.kennzeichen, z.fahrzeugtyp, z.marke, z.modell, z.betreff, z.information, z.email_erinnerung, z.sms_erinnerung, z.reservierung, z.extern_inx " +
                                                    "FROM dortador_zeitplan z, dortador_treffpunkt t WHERE t.inx = z.treffpunkt_inx ";

        #region Helpers

        /// <summary>
        /// Each public method calls this before anything else, so a refusal leaves the database
        /// untouched.
        /// </summary>
        private static void Authorize(RequestAuthentification request, ApiMethod method)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            Functions.Command(request.DBConn, "token", request.AuthentificationToken, "methode", method.ToString());
            // Short-circuiting means the database is only asked when the token is not blank and a
            // method is named; the method is compared case-insensitively, '*' grants every method,
            // and an aktiv flag that is NULL counts as inactive through nvl.
            if (string.IsNullOrWhiteSpace(request.AuthentificationToken) || method == ApiMethod.NotSpecified ||
                !request.DBConn.Exists("SELECT b.token FROM dortador_api_benutzer b WHERE b.token = :token AND nvl(b.aktiv, 0) = 1 " +
                                       "AND EXISTS (SELECT r.token FROM dortador_api_rechte r WHERE r.token = b.token AND (upper(r.methode) = upper(:methode) OR r.methode = '*'))"))
                throw new GarletixException("The user is not authorized to call " + method + "!");
        }

        /// <summary>
        /// An IsWeb request yields true and any other yields null, so non-web callers hand null
        /// rather than false to the web argument of GetMeetingPoints.
        /// </summary>
        private static bool? Web(RequestAuthentification request) => request.IsWeb ? true : (bool?)null;

        private static Appointment ReadAppointment(DBConnect dbConn, DataRow row)
        {
            long index = row["inx"].ParseLong();
            // The row's index is bound as :inx so the package query below reads only this
            // appointment's packages; every row read therefore costs one more query on the same
            // connection.
            Functions.Command(dbConn, "inx", index);
            // Customer and vehicle data are always built as objects, even when all their columns
            // are empty.
            return new Appointment
            {
                AppointmentID = index,
                ExternalAppointmentID = row["extern_inx"].ParseLongN(),
                MeetingPointID = row["treffpunkt_inx"].ParseLongN(),
                LocationID = row["oenr"].ParseLongN(),
                Begin = row["von"].ParseDateTime(),
                End = row["bis"].ParseDateTime(),
                IsReservation = row["reservierung"].ParseBool(),
                UseEmailReminder = row["email_erinnerung"].ParseBool(),
                UseSMSReminder = row["sms_erinnerung"].ParseBool(),
                Subject = row["betreff"].ParseStringN(),
                Remarks = row["information"].ParseStringN(),
                CustomerData = new CustomerData
                {
                    Firstname = row["vorname"].ParseStringN(),
                    Lastname = row["nachname"].ParseStringN(),
                    Companyname = row["firma"].ParseStringN(),
                    Email = row["email"].ParseStringN(),
                    PhoneNumber = row["telefon"].ParseStringN(),
                    GarletixCustomerNumber = row["kundennummer"].ParseLongN(),
                    GarletixContactPersonIndex = row["ansprechpartner_inx"].ParseLongN()
                },
                VehicleData = new VehicleData
                {
                    LicensePlate = row["kennzeichen"].ParseStringN(),
                    VehicleType = row["fahrzeugtyp"].ParseStringN(),
                    VehicleBrand = row["marke"].ParseStringN(),
                    VehicleModel = row["modell"].ParseStringN()
                },
                ServicePackages = dbConn.FillTable("SELECT artikelnummer, bezeichnung, ean, menge FROM dortador_zeitplan_pakete WHERE zeitplan_inx = :inx ORDER BY artikelnummer").Rows.Cast<DataRow>()
                                        .Select(p => new ServicePackage { ItemNumber = p["artikelnummer"].ParseStringN(), ItemDescription = p["bezeichnung"].ParseStringN(), Ean = p["ean"].ParseStringN(), Quantity = p["menge"].ParseDecimalN() }).ToList()
            };
        }

        /// <summary>
        /// nameValues are name/value pairs for the placeholders that condition uses.
        /// </summary>
        private static List<Appointment> SelectAppointments(DBConnect dbConn, string condition, params object[] nameValues)
        {
            Functions.Command(dbConn, nameValues);
            // Rows come ordered by begin and then index, so appointments starting at the same
            // moment keep a stable order; each row then runs its package query through
            // ReadAppointment.
            return dbConn.FillTable(ApiAppointmentSelect + condition + " ORDER BY z.von, z.inx").Rows.Cast<DataRow>().ToList().Select(r => ReadAppointment(dbConn, r)).ToList();
        }

        /// <summary>
        /// Null when no row has the index; AddOrUpdateAppointment and GetAppointmentDetails rely on
        /// that null to report an unknown ID.
        /// </summary>
        private static Appointment GetAppointment(DBConnect dbConn, long index) => SelectAppointments(dbConn, "AND z.inx = :inx", "inx", index).FirstOrDefault();

        /// <summary>Writes the booking data onto the appointment row and replaces its service packages.</summary>
        private static void WriteAppointment(DBConnect dbConn, long index, long meetingPointIndex, NewAppointment data, long? externalIndex, AdditionalGarletixAppointmentInformation garletix)
        {
            // Missing customer or vehicle data become empty objects, so the columns they feed are
            // written as null instead of the call failing.
            CustomerData customer = data.CustomerData ?? new CustomerData();
            VehicleData vehicle = data.VehicleData ?? new VehicleData();
            // Values of the additional Garletix information win over the booking data for email,
            // phone, subject, information and both reminders; without it type is written as 0 and
            // display as 2, while number, reference and external index keep their stored values
            // through nvl when null.
            Functions.Command(dbConn, "inx", index, "tp", meetingPointIndex, "von", data.Begin, "bis", data.End, "kn", customer.GarletixCustomerNumber, "ap", customer.GarletixContactPersonIndex,
                              "vorname", customer.Firstname, "nachname", customer.Lastname, "firma", customer.Companyname, "email", garletix?.EmailAddress ?? customer.Email,
                              "tel", garletix?.PhoneNumber ?? customer.PhoneNumber, "kz", vehicle.LicensePlate, "fzt", vehicle.VehicleType, "marke", vehicle.VehicleBrand, "modell", vehicle.VehicleModel,
                              "betreff", garletix?.Subject ?? data.Subject, "info", garletix?.Information ?? data.Remarks, "email_er", garletix?.EmailReminder ?? data.UseEmailReminder,
                              "sms_er", garletix?.PhoneReminder ?? data.UseSMSReminder, "typ", garletix?.AppointmentType ?? 0, "anzeige", garletix?.DisplayType ?? 2, "nummer", garletix?.Number,
                              "ref", garletix?.ReferenceNumber, "extern", externalIndex);
            // The update also sets reservierung to 0 and clears gueltig_bis, which turns a
            // reserved row into a booked appointment; GetReservationState then reports
            // AlreadyAssigned for it.
            dbConn.ExecuteCommand("UPDATE dortador_zeitplan SET treffpunkt_inx = :tp, von = :von, bis = :bis, kundennummer = :kn, ansprechpartner_inx = :ap, vorname = :vorname, nachname = :nachname, firma = :firma, " +
                                  "email = :email, telefon = :tel, kennzeichen = :kz, fahrzeugtyp = :fzt, marke = :marke, modell = :modell, betreff = :betreff, information = :info, email_erinnerung = :email_er, " +
                                  "sms_erinnerung = :sms_er, typ = :typ, anzeige = :anzeige, nummer = nvl(:nummer, nummer), referenznummer = nvl(:ref, referenznummer), extern_inx = nvl(:extern, extern_inx), " +
                                  "reservierung = 0, gueltig_bis = NULL, geaendert = sysdate WHERE inx = :inx");
            Functions.Command(dbConn, "inx", index);
            // Packages are replaced, not merged: all rows of the appointment are deleted first, so
            // a null or empty package list leaves the appointment without any.
            dbConn.ExecuteCommand("DELETE FROM dortador_zeitplan_pakete WHERE zeitplan_inx = :inx");
            foreach (ServicePackage package in data.ServicePackages ?? new List<ServicePackage>())
            {
                // Parameters are bound anew for each package, since each insert is its own
                // statement.
                Functions.Command(dbConn, "inx", index, "art", package.ItemNumber, "bez", package.ItemDescription, "ean", package.Ean, "menge", package.Quantity);
                dbConn.ExecuteCommand("INSERT INTO dortador_zeitplan_pakete (zeitplan_inx, artikelnummer, bezeichnung, ean, menge) VALUES (:inx, :art, :bez, :ean, :menge)");
            }
        }

        /// <summary>New appointment row holding the slot (a reservation until WriteAppointment fills it).</summary>
        private static long InsertAppointmentRow(DBConnect dbConn, long meetingPointIndex, DateTime begin, DateTime end, bool isWeb, string vehicleType)
        {
            // This index is also the ReservationID that CreateAppointmentReservation hands out for
            // the later status and confirm calls.
            long index = dbConn.NeuerIndex("DORTADOR_INX", true);
            // The reservation expires ReservationMinutes after now: a row created at 10:00 holds
            // its slot until 10:15 unless kept alive or confirmed.
            Functions.Command(dbConn, "inx", index, "tp", meetingPointIndex, "von", begin, "bis", end, "web", isWeb, "fzt", vehicleType, "bis_res", DateTime.Now.AddMinutes(ReservationMinutes));
            // Display is written as 1 and reservierung as 1, so until WriteAppointment runs the
            // row is left out of every listing that filters on nvl(z.reservierung, 0) = 0.
            dbConn.ExecuteCommand("INSERT INTO dortador_zeitplan (inx, treffpunkt_inx, von, bis, web, fahrzeugtyp, anzeige, reservierung, gueltig_bis, erstellt, geaendert) " +
                                  "VALUES (:inx, :tp, :von, :bis, :web, :fzt, 1, 1, :bis_res, sysdate, sysdate)");
            return index;
        }

        /// <summary>
        /// The meeting point for begin..end: the one named (must be free), else the first free one of
        /// the location (and vehicle type); refused when there is none.
        /// </summary>
        private static long FindFreeMeetingPoint(RequestAuthentification request, long? meetingPointIndex, long? locationID, string vehicleType, DateTime begin, DateTime end, long? appointmentIndex)
        {
            // Equal or reversed times are refused before any lookup, for example 10:00 to 10:00.
            if (end <= begin)
                throw new GarletixException("The end of the appointment must be after its begin!");
            // A given index above zero is the only candidate and is not checked against location
            // or vehicle type; a null index (null > 0 is false) or one of zero or below falls back
            // to the meeting points GetMeetingPoints lists for the location, caller channel and
            // vehicle type.
            IEnumerable<long> candidates = meetingPointIndex > 0
                ? new[] { meetingPointIndex.Value }
                : Functions.GetMeetingPoints(request.DBConn, true, locationID, null, Web(request), vehicleType, null).Select(m => m.Index.Value);
            // Candidates are tried in listed order and the first one IsAppointmentAvailable
            // accepts for begin..end wins.
            foreach (long candidate in candidates)
                if (SchedulingFunctions.IsAppointmentAvailable(request.DBConn, candidate, begin, end, appointmentIndex))
                    return candidate;
            // Reached when no candidate is free, including when the location lists no meeting
            // point at all.
            throw new GarletixException("The appointment is not available!");
        }

        /// <summary>
        /// Times are minutes after midnight: 480 and 1020 give 08:00 to 17:00, while an end not
        /// after the begin, such as the 0 and 0 that UpdateLocationSchedule writes for a missing
        /// day, gives null for a closed day.
        /// </summary>
        private static LocationScheduleDay ScheduleDay(int begin, int end) => end > begin ? new LocationScheduleDay { OpeningTime = TimeSpan.FromMinutes(begin), ClosingTime = TimeSpan.FromMinutes(end) } : null;

        /// <summary>
        /// Builds either a default schedule or a LocationScheduleUpdate from the same per-weekday
        /// begin and end minutes; the new() constraint allows both.
        /// </summary>
        private static T Schedule<T>(WELROFEN.SharedObjects.Scheduling.DORTADORSettings settings) where T : LocationSchedule, new()
        {
            T schedule = new T();
            schedule.Monday = ScheduleDay(settings.AppointmentBeginMonday, settings.AppointmentEndMonday);
            schedule.Tuesday = ScheduleDay(settings.AppointmentBeginTuesday, settings.AppointmentEndTuesday);
            schedule.Wednesday = ScheduleDay(settings.AppointmentBeginWednesday, settings.AppointmentEndWednesday);
            schedule.Thursday = ScheduleDay(settings.AppointmentBeginThursday, settings.AppointmentEndThursday);
            schedule.Friday = ScheduleDay(settings.AppointmentBeginFriday, settings.AppointmentEndFriday);
            schedule.Saturday = ScheduleDay(settings.AppointmentBeginSaturday, settings.AppointmentEndSaturday);
            schedule.Sunday = ScheduleDay(settings.AppointmentBeginSunday, settings.AppointmentEndSunday);
            return schedule;
        }

        /// <summary>
        /// Index must be set on every meeting point passed in, since its Value is read.
        /// </summary>
        private static MeetingPoint ToApi(Scheduling.MeetingPoint meetingPoint) => new MeetingPoint { MeetingPointID = meetingPoint.Index.Value, MeetingPointName = meetingPoint.Name, VehicleTypes = meetingPoint.Types.Select(t => t.Symbol).ToList() };

        private static List<Location> GetLocations(RequestAuthentification request, long? locationID)
        {
            // A null locationID lists every location that has DORTADOR settings; a given one lists
            // at most that location.
            DBConnect dbConn = request.DBConn;
            Functions.Command(dbConn, "oenr", locationID);
            // (:oenr IS NULL OR f.nummer = :oenr) lets one statement serve both the full list and
            // a single location, and the EXISTS keeps only units with a row in
            // DORTADOR_EINSTELLUNGEN.
            var rows = dbConn.FillTable("SELECT f.nummer oenr, f.name1 name, f.strasse, f.plz, f.ort, f.land, f.breite, f.laenge FROM filialen f WHERE (:oenr IS NULL OR f.nummer = :oenr) " +
                                        "AND EXISTS (SELECT e.oenr FROM dortador_einstellungen e WHERE e.oenr = f.nummer) ORDER BY f.nummer").Rows.Cast<DataRow>().ToList();
            return rows.Select(row =>
            {
                long number = row["oenr"].ParseLong();
                // Default hours come from these settings; when none are returned
                // DefaultOpeningHours stays null.
                WELROFEN.SharedObjects.Scheduling.DORTADORSettings settings = Functions.GetSettings(dbConn, number, null, false);
                // Only the special time settings valid today are read; their validity period is
                // copied onto the update object so callers see how long they apply.
                Scheduling.DORTADORTimeSettings special = Functions.GetValidTimeSettings(dbConn, number, DateTime.Today);
                LocationScheduleUpdate specialSchedule = null;
                if (special != null)
                {
                    specialSchedule = Schedule<LocationScheduleUpdate>(special);
                    specialSchedule.ValidFrom = special.ValidFrom;
                    specialSchedule.ValidTo = special.ValidTo;
                }
                // Meeting points are listed for the caller's channel without a vehicle type
                // filter.
                return new Location
                {
                    LocationID = number,
                    LocationName = row["name"].ParseStringN(),
                    LocationAddress = new Address
                    {
                        Street = row["strasse"].ParseStringN(),
                        PostCode = row["plz"].ParseStringN(),
                        City = row["ort"].ParseStringN(),
                        CountryISOCode = row["land"].ParseStringN(),
                        Latitude = row["breite"].ParseDecimalN(),
                        Longitude = row["laenge"].ParseDecimalN()
                    },
                    DefaultOpeningHours = settings != null ? Schedule<LocationSchedule>(settings) : null,
                    ActualSpecialOpeningHours = specialSchedule,
                    MeetingPoints = Functions.GetMeetingPoints(dbConn, true, number, null, Web(request), null, null).Select(ToApi).ToList()
                };
            }).ToList();
        }

        /// <summary>Free slots (distinct per location and time) of the meeting points of the location (all without) for the vehicle type.</summary>
        private static List<FreeAppointment> GetFreeAppointments(RequestAuthentification request, DateTime from, DateTime to, long? locationID, string vehicleType, int? duration)
        {
            // Slot length is asked per meeting point from GetSlotMinutes with the vehicle type and
            // duration; slots of all meeting points are merged and duplicates of the same
            // location, begin and end dropped, so two meeting points of location 5 both free from
            // 09:00 to 09:30 yield one entry. The result is sorted by begin, then location.
            return Functions.GetMeetingPoints(request.DBConn, true, locationID, null, Web(request), vehicleType, null)
                            .SelectMany(m => Functions.GetFreeSlots(request.DBConn, m, from, to, Functions.GetSlotMinutes(request.DBConn, m, vehicleType, duration)))
                            .Select(s => new FreeAppointment { LocationID = s.OUNumber, Begin = s.FromDate, End = s.ToDate })
                            .GroupBy(f => new { f.LocationID, f.Begin, f.End }).Select(g => g.First())
                            .OrderBy(f => f.Begin).ThenBy(f => f.LocationID).ToList();
        }

        #endregion

        /// <summary>Whether the caller may call ApiMethod (refused by exception).</summary>
        public static IsUserAuthorizedResponse IsUserAuthorized(IsUserAuthorizedRequest request)
        {
            Authorize(request, request.ApiMethod);
            // Reaching this line means Authorize did not throw; a refusal reaches the caller as
            // the exception, never as Success false.
            return new IsUserAuthorizedResponse { Success = true };
        }

        /// <summary>
        /// Adds the appointment (AppointmentID 0), moves/changes it, or with Delete deletes it. The
        /// time must be free at the meeting point (or at one of the location's).
        /// </summary>
        public static AddOrUpdateAppointmentResponse AddOrUpdateAppointment(AddOrUpdateAppointmentRequest request)
        {
            Authorize(request, ApiMethod.AddOrUpdateAppointment);
            Appointment appointment = request.Appointment ?? throw new GarletixException("No appointment given!");
            DBConnect dbConn = request.DBConn;
            // An existing ID is checked before the transaction starts; an ID of zero or below
            // means a new appointment.
            if (appointment.AppointmentID > 0 && GetAppointment(dbConn, appointment.AppointmentID) == null)
                throw new GarletixException("The appointment " + appointment.AppointmentID + " does not exist!");
            // Deletion, or insert, update and package replacement, share this transaction and
            // become visible together at Commit.
            dbConn.BeginTransaction();
            long index = appointment.AppointmentID;
            if (request.Delete)
            {
                // The deletion helper reports failure through its return value and error text,
                // which becomes the exception.
                if (!Functions.DeleteAppointmentByIndex(dbConn, request.SystemSettings, index, false, false, out string error, null, false))
                    throw new GarletixException(error);
            }
            else
            {
                // The free meeting point is found before any row is written, so a new row is only
                // inserted once a slot is known to be free; for an existing appointment its index
                // goes to the check along with the new time.
                long meetingPoint = FindFreeMeetingPoint(request, appointment.MeetingPointID, appointment.LocationID, appointment.VehicleData?.VehicleType, appointment.Begin, appointment.End, index > 0 ? (long?)index : null);
                // A new row starts as a reservation with an expiry, and WriteAppointment turns it
                // into a booked appointment in the same transaction.
                if (index <= 0)
                    index = InsertAppointmentRow(dbConn, meetingPoint, appointment.Begin, appointment.End, request.IsWeb, null);
                WriteAppointment(dbConn, index, meetingPoint, appointment, appointment.ExternalAppointmentID, request.AdditionalGarletixAppointmentInformation);
            }
            dbConn.Commit();
            // AppointmentIndex is the new index after an insert, else the given ID.
            return new AddOrUpdateAppointmentResponse { Success = true, AppointmentIndex = index };
        }

        /// <summary>Appointments of the day per meeting point (those given, else all).</summary>
        public static GetAppointmentsByDateResponse GetAppointmentsByDate(GetAppointmentsByDateRequest request)
        {
            Authorize(request, ApiMethod.GetAppointmentsByDate);
            // Given meeting point indexes are looked up one by one without the web filter; with
            // none, the meeting points for the caller's channel are used.
            var meetingPoints = request.MeetingPointIndizes != null && request.MeetingPointIndizes.Count > 0
                ? request.MeetingPointIndizes.SelectMany(i => Functions.GetMeetingPoints(request.DBConn, null, null, i, null, null, null)).ToList()
                : Functions.GetMeetingPoints(request.DBConn, null, null, null, Web(request), null, null);
            var result = new Dictionary<MeetingPoint, List<Appointment>>();
            // An appointment belongs to the day when it begins before the next midnight and ends
            // after this one, so one running from 23:30 to 00:30 is listed on both days;
            // reservations are left out.
            foreach (var meetingPoint in meetingPoints)
                result[ToApi(meetingPoint)] = SelectAppointments(request.DBConn, "AND z.treffpunkt_inx = :tp AND z.von < :bis AND z.bis > :von AND nvl(z.reservierung, 0) = 0",
                                                                 "tp", meetingPoint.Index, "von", request.Date.Date, "bis", request.Date.Date.AddDays(1));
            return new GetAppointmentsByDateResponse { Success = true, Appointments = result };
        }

        /// <summary>The appointments with the IDs; an unknown ID carries its own error.</summary>
        public static GetAppointmentDetailsResponse GetAppointmentDetails(GetAppointmentDetailsRequest request)
        {
            Authorize(request, ApiMethod.GetAppointmentDetails);
            return new GetAppointmentDetailsResponse
            {
                Success = true,
                Appointments = (request.AppointmentIDs ?? new List<long>()).Select(id =>
                {
                    // Each ID is looked up separately; an unknown one yields an item with a null
                    // appointment and an error text instead of failing the whole call.
                    Appointment appointment = GetAppointment(request.DBConn, id);
                    return new GetAppointmentDetailItem { AppointmentId = id, Appointment = appointment, ErrorMessage = appointment == null ? "The appointment " + id + " does not exist!" : null };
                }).ToList()
            };
        }

        /// <summary>The tyres stored for the licence plate, per storage place.</summary>
        public static GetStorageDetailsByLicensePlateResponse GetStorageDetailsByLicensePlate(GetStorageDetailsByLicensePlateRequest request)
        {
            Authorize(request, ApiMethod.GetStorageDetailsByLicensePlate);
            if (string.IsNullOrWhiteSpace(request.LicensePlate))
                throw new GarletixException("No licence plate given!");
            // Storage information starts at 1, which stays when no vehicle or no stored tyre is
            // found, and becomes 2 below once at least one storage place is listed.
            StorageData storage = new StorageData { LicensePlate = request.LicensePlate, LicensePlateStorageInformation = 1, StorageDetailData = new List<StorageDetailData>() };
            // Without a vehicle for the plate the answer is still a success with an empty detail
            // list.
            Scheduling.Vehicle vehicle = Functions.FindVehicle(request.DBConn, request.LicensePlate);
            if (vehicle != null)
            {
                Functions.Command(request.DBConn, "fz", vehicle.Index);
                var tyres = request.DBConn.FillTable("SELECT oenr, lagerplatz, position, typ, artikelnummer, ean, hersteller, bezeichnung, bemerkung, profiltiefe, felge_artikelnummer, felge_ean, felge_hersteller, " +
                                                     "felge_bezeichnung, felge_bemerkung, felgentyp FROM dortador_reifen WHERE fahrzeug_inx = :fz ORDER BY lagerplatz, position").Rows.Cast<DataRow>().ToList();
                // Tyre rows are grouped by storage place and location, giving one detail entry per
                // place.
                foreach (var place in tyres.GroupBy(r => new { Place = r["lagerplatz"].ParseStringN(), Location = r["oenr"].ParseLong() }))
                {
                    // Positions 1 to 4 become front right, front left, rear right and rear left; a
                    // missing position gives null and a second row at the same position is ignored
                    // by FirstOrDefault. A typ of 1, 2 or 3 gives Summer, Winter or AllSeason,
                    // while 0 or any other value gives null through ElementAtOrDefault.
                    Func<int, TyreDetailData> tyre = position => place.Where(r => r["position"].ParseInt() == position).Select(r => new TyreDetailData
                    {
                        TyreItemNumber = r["artikelnummer"].ParseStringN(),
                        TyreEAN = r["ean"].ParseStringN(),
                        TyreManufacturer = r["hersteller"].ParseStringN(),
                        TyreDescription = r["bezeichnung"].ParseStringN(),
                        TyreRemarks = r["bemerkung"].ParseStringN(),
                        TyreDepth = r["profiltiefe"].ParseDecimalN(),
                        TyreTypeOfUse = new[] { null, "Summer", "Winter", "AllSeason" }.ElementAtOrDefault(r["typ"].ParseInt()),
                        RimItemNumber = r["felge_artikelnummer"].ParseStringN(),
                        RimEAN = r["felge_ean"].ParseStringN(),
                        RimManufacturer = r["felge_hersteller"].ParseStringN(),
                        RimDescription = r["felge_bezeichnung"].ParseStringN(),
                        RimRemarks = r["felge_bemerkung"].ParseStringN(),
                        RimType = r["felgentyp"].ParseInt()
                    }).FirstOrDefault();
                    // Vehicle data come from the vehicle record found for the plate, not from the
                    // tyre rows.
                    storage.StorageDetailData.Add(new StorageDetailData
                    {
                        StorageLocationNumber = place.Key.Place,
                        LocationID = place.Key.Location,
                        VehicleData = new VehicleData { LicensePlate = vehicle.LicenseNumber, VehicleType = vehicle.VehicleType, VehicleBrand = vehicle.VehicleBrand },
                        FrontRightTyre = tyre(1),
                        FrontLeftTyre = tyre(2),
                        RearRightTyre = tyre(3),
                        RearLeftTyre = tyre(4)
                    });
                }
                if (storage.StorageDetailData.Count > 0)
                    storage.LicensePlateStorageInformation = 2;
            }
            return new GetStorageDetailsByLicensePlateResponse { Success = true, StorageData = storage };
        }

        /// <summary>All locations with their opening hours and meeting points.</summary>
        public static GetLocationsResponse GetLocations(GetLocationsRequest request)
        {
            Authorize(request, ApiMethod.GetLocations);
            return new GetLocationsResponse { Success = true, Locations = GetLocations(request, null) };
        }

        /// <summary>The meeting points of the location, with the location.</summary>
        public static GetMeetingPointsResponse GetMeetingPoints(GetMeetingPointsRequest request)
        {
            Authorize(request, ApiMethod.GetMeetingPoints);
            // A location without DORTADOR settings is reported as nonexistent as well, since
            // GetLocations only returns units that have them.
            Location location = GetLocations(request, request.LocationID).FirstOrDefault() ?? throw new GarletixException("The location " + request.LocationID + " does not exist!");
            return new GetMeetingPointsResponse { Success = true, Location = location, MeetingPoints = location.MeetingPoints };
        }

        /// <summary>
        /// Enters special opening hours of the location for ValidFrom..ValidTo (a day left out is
        /// closed) and returns the appointments of that period that lie outside them.
        /// </summary>
        public static UpdateLocationScheduleResponse UpdateLocationSchedule(UpdateLocationScheduleRequest request)
        {
            Authorize(request, ApiMethod.UpdateLocationSchedule);
            LocationScheduleUpdate update = request.LocationScheduleUpdate ?? throw new GarletixException("No schedule given!");
            // Uses the same location filter, so only units with DORTADOR settings can take special
            // hours.
            if (!GetLocations(request, request.LocationID).Any())
                throw new GarletixException("The location " + request.LocationID + " does not exist!");
            // Parameters are collected as name/value pairs; ValidFrom and ValidTo are stored as
            // dates without their time of day.
            var values = new List<object> { "inx", request.DBConn.NeuerIndex("DORTADOR_INX", true), "oenr", request.LocationID, "von", update.ValidFrom?.Date, "bis", update.ValidTo?.Date };
            var days = new[] { Tuple.Create("so", update.Sunday), Tuple.Create("mo", update.Monday), Tuple.Create("di", update.Tuesday), Tuple.Create("mi", update.Wednesday),
                               Tuple.Create("do", update.Thursday), Tuple.Create("fr", update.Friday), Tuple.Create("sa", update.Saturday) };
            // A day left out is written as begin 0 and end 0, which ScheduleDay reads back as
            // closed; a given day is stored in whole minutes, so 08:30 becomes 510.
            foreach (var day in days)
                values.AddRange(new object[] { "beginn_" + day.Item1, (int?)day.Item2?.OpeningTime.TotalMinutes ?? 0, "ende_" + day.Item1, (int?)day.Item2?.ClosingTime.TotalMinutes ?? 0 });
            Functions.Command(request.DBConn, values.ToArray());
            // Each call inserts a new row; special hours already entered for the location are not
            // touched here.
            request.DBConn.ExecuteCommand("INSERT INTO dortador_zeiteinstellungen (inx, oenr, gueltig_von, gueltig_bis, beginn_so, ende_so, beginn_mo, ende_mo, beginn_di, ende_di, beginn_mi, ende_mi, beginn_do, ende_do, beginn_fr, ende_fr, beginn_sa, ende_sa) " +
                                          "VALUES (:inx, :oenr, :von, :bis, :beginn_so, :ende_so, :beginn_mo, :ende_mo, :beginn_di, :ende_di, :beginn_mi, :ende_mi, :beginn_do, :ende_do, :beginn_fr, :ende_fr, :beginn_sa, :ende_sa)");
            // Candidates are the location's booked appointments that end after ValidFrom (or now
            // when it is missing) and begin before the midnight after ValidTo, with no upper bound
            // when ValidTo is null; one is hit when GetOpeningTime reports its day closed, or it
            // begins before opening or ends after closing.
            List<Appointment> hit = SelectAppointments(request.DBConn, "AND t.oenr = :oenr AND z.bis > :von AND (:bis IS NULL OR z.von < :bis) AND nvl(z.reservierung, 0) = 0",
                                                       "oenr", request.LocationID, "von", update.ValidFrom ?? DateTime.Now, "bis", update.ValidTo?.Date.AddDays(1))
                                    .Where(a => !Functions.GetOpeningTime(request.DBConn, request.LocationID, a.Begin, out DateTime open, out DateTime close) || a.Begin < open || a.End > close).ToList();
            return new UpdateLocationScheduleResponse { Success = true, AppointmentsHit = hit };
        }

        /// <summary>Locks or unlocks the meeting point; locking returns its appointments to come.</summary>
        public static SetMeetingPointLockStateResponse SetMeetingPointLockState(SetMeetingPointLockStateRequest request)
        {
            Authorize(request, ApiMethod.SetMeetingPointLockState);
            Functions.Command(request.DBConn, "inx", request.MeetingPointIndex, "gesperrt", request.IsLocked);
            // The count of updated rows tells whether the meeting point exists; zero is reported
            // as unknown.
            if (request.DBConn.ExecuteCommand("UPDATE dortador_treffpunkt SET gesperrt = :gesperrt WHERE inx = :inx") == 0)
                throw new GarletixException("The meeting point " + request.MeetingPointIndex + " does not exist!");
            // Only locking lists appointments: booked ones at the meeting point that have not yet
            // ended, which includes one running right now.
            return new SetMeetingPointLockStateResponse
            {
                Success = true,
                AppointmentsHit = request.IsLocked ? SelectAppointments(request.DBConn, "AND z.treffpunkt_inx = :tp AND z.bis > :jetzt AND nvl(z.reservierung, 0) = 0", "tp", request.MeetingPointIndex, "jetzt", DateTime.Now) : new List<Appointment>()
            };
        }

        /// <summary>Locations within Radius km of the point that serve the vehicle type, nearest first.</summary>
        public static FindMountingPartnersResponse FindMountingPartners(FindMountingPartnersRequest request)
        {
            Authorize(request, ApiMethod.FindMountingPartners);
            // Great-circle distance in km by the haversine formula with an earth radius of 6371
            // km: two points one degree of latitude apart give dLat of about 0.01745 radians and a
            // result of about 111.2 km.
            Func<Location, double> distance = l =>
            {
                double lat1 = (double)request.Latitude * Math.PI / 180, lat2 = (double)l.LocationAddress.Latitude.Value * Math.PI / 180;
                double dLat = lat2 - lat1, dLon = ((double)l.LocationAddress.Longitude.Value - (double)request.Longitude) * Math.PI / 180;
                double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
                return 6371 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            };
            // Locations without coordinates are dropped before the distance is computed, then
            // those with no meeting point for the vehicle type and channel; the distance is
            // computed again for the ordering.
            return new FindMountingPartnersResponse
            {
                Success = true,
                Locations = GetLocations(request, null)
                            .Where(l => l.LocationAddress.Latitude != null && l.LocationAddress.Longitude != null && distance(l) <= request.Radius)
                            .Where(l => Functions.GetMeetingPoints(request.DBConn, true, l.LocationID, null, Web(request), request.VehicleType, null).Count > 0)
                            .OrderBy(distance).ToList()
            };
        }

        /// <summary>The location with its opening hours and meeting points.</summary>
        public static GetMountingPartnerInfoResponse GetMountingPartnerInfo(GetMountingPartnerInfoRequest request)
        {
            Authorize(request, ApiMethod.GetMountingPartnerInfo);
            return new GetMountingPartnerInfoResponse { Success = true, Location = GetLocations(request, request.LocationID).FirstOrDefault() ?? throw new GarletixException("The location " + request.LocationID + " does not exist!") };
        }

        /// <summary>
        /// Each day of the month of Date: Expired (past), Closed, Available (a free slot for the
        /// vehicle type) or NotAvailable.
        /// </summary>
        public static GetAvailableDaysByMonthResponse GetAvailableDaysByMonth(GetAvailableDaysByMonthRequest request)
        {
            Authorize(request, ApiMethod.GetAvailableDaysByMonth);
            var result = new List<LocationDayState>();
            // The loop runs from the first of the month up to the day before the first of the
            // next, so a date in February of a leap year gives 29 entries.
            DateTime first = new DateTime(request.Date.Year, request.Date.Month, 1);
            for (DateTime day = first; day < first.AddMonths(1); day = day.AddDays(1))
            {
                // Checks stop at the first that applies: past days are Expired without a query,
                // GetOpeningTime returning false means Closed, and otherwise a full free-slot
                // search over that day decides between Available and NotAvailable.
                AvailabilityState state = day < DateTime.Today ? AvailabilityState.Expired
                    : !Functions.GetOpeningTime(request.DBConn, request.LocationID, day, out DateTime open, out DateTime close) ? AvailabilityState.Closed
                    : GetFreeAppointments(request, day, day.AddDays(1), request.LocationID, request.VehicleType, null).Count > 0 ? AvailabilityState.Available : AvailabilityState.NotAvailable;
                result.Add(new LocationDayState { Date = day, Availability = state });
            }
            return new GetAvailableDaysByMonthResponse { Success = true, MonthAvailabilities = result };
        }

        /// <summary>Free slots of the day for the vehicle type (at the location, else at any).</summary>
        public static GetAvailableAppointmentsByDateResponse GetAvailableAppointmentsByDate(GetAvailableAppointmentsByDateRequest request)
        {
            Authorize(request, ApiMethod.GetAvailableAppointmentsByDate);
            // The time of day in Date is dropped, so the search covers midnight to the next
            // midnight.
            return new GetAvailableAppointmentsByDateResponse { Success = true, AvailableAppointments = GetFreeAppointments(request, request.Date.Date, request.Date.Date.AddDays(1), request.LocationID, request.VehicleType, null) };
        }

        /// <summary>Free slots of DateFrom..DateTo (of Duration minutes when given).</summary>
        public static GetAvailableAppointmentsByPeriodResponse GetAvailableAppointmentsByPeriod(GetAvailableAppointmentsByPeriodRequest request)
        {
            Authorize(request, ApiMethod.GetAvailableAppointmentsByPeriod);
            // Equal dates are allowed; only a DateTo before DateFrom is refused.
            if (request.DateTo < request.DateFrom)
                throw new GarletixException("DateFrom must not be after DateTo!");
            return new GetAvailableAppointmentsByPeriodResponse { Success = true, AvailableAppointments = GetFreeAppointments(request, request.DateFrom, request.DateTo, request.LocationID, request.VehicleType, request.Duration) };
        }

        /// <summary>
        /// Holds the slot at DateTime (for ReservationMinutes) on a free meeting point of the
        /// location for the vehicle type; AlreadyAssigned when none is free.
        /// </summary>
        public static CreateAppointmentReservationResponse CreateAppointmentReservation(CreateAppointmentReservationRequest request)
        {
            Authorize(request, ApiMethod.CreateAppointmentReservation);
            // Meeting points are tried in listed order, and each gets its own slot length, so the
            // reservation's end can differ by meeting point.
            var meetingPoints = Functions.GetMeetingPoints(request.DBConn, true, request.LocationID, null, Web(request), request.VehicleType, null);
            foreach (var meetingPoint in meetingPoints)
            {
                DateTime end = request.DateTime.AddMinutes(Functions.GetSlotMinutes(request.DBConn, meetingPoint, request.VehicleType, request.Duration));
                // The first meeting point free from DateTime to its end is reserved at once and
                // the search stops.
                if (SchedulingFunctions.IsAppointmentAvailable(request.DBConn, meetingPoint.Index.Value, request.DateTime, end, null))
                {
                    long index = InsertAppointmentRow(request.DBConn, meetingPoint.Index.Value, request.DateTime, end, request.IsWeb, request.VehicleType);
                    return new CreateAppointmentReservationResponse { Success = true, ReservationID = index, ReservationState = AppointmentReservationState.Available };
                }
            }
            // No free meeting point is an answer, not an exception: Success stays at its default
            // and the state is AlreadyAssigned.
            return new CreateAppointmentReservationResponse { ReservationState = AppointmentReservationState.AlreadyAssigned, ErrorMessage = "The appointment is not available!" };
        }

        /// <summary>
        /// A missing row gives NoMoreValid, a row no longer flagged as reservation gives
        /// AlreadyAssigned, and a reservation is Available only while gueltig_bis lies in the
        /// future; a null gueltig_bis makes the comparison false and so gives NoMoreValid.
        /// </summary>
        private static AppointmentReservationState GetReservationState(DBConnect dbConn, long? reservationID, out DateTime? validTo)
        {
            Functions.Command(dbConn, "inx", reservationID);
            DataTable table = dbConn.FillTable("SELECT reservierung, gueltig_bis FROM dortador_zeitplan WHERE inx = :inx");
            // validTo is filled before the checks so callers see the stored expiry even for a
            // reservation that has lapsed.
            validTo = table.Rows.Count > 0 ? table.Rows[0]["gueltig_bis"].ParseDateTimeN() : null;
            if (table.Rows.Count == 0)
                return AppointmentReservationState.NoMoreValid;
            if (!table.Rows[0]["reservierung"].ParseBool())
                return AppointmentReservationState.AlreadyAssigned;
            return validTo > DateTime.Now ? AppointmentReservationState.Available : AppointmentReservationState.NoMoreValid;
        }

        /// <summary>State of the reservation; with KeepAlive a valid one is held ReservationMinutes longer.</summary>
        public static GetAppointmentReservationStatusResponse GetAppointmentReservationStatus(GetAppointmentReservationStatusRequest request)
        {
            Authorize(request, ApiMethod.GetAppointmentReservationStatus);
            AppointmentReservationState state = GetReservationState(request.DBConn, request.ReservationID, out DateTime? validTo);
            if (state == AppointmentReservationState.Available && request.KeepAlive)
            {
                // Keep-alive counts from now, not from the old expiry: a reservation valid to
                // 10:12 kept alive at 10:05 runs to 10:20.
                validTo = DateTime.Now.AddMinutes(ReservationMinutes);
                Functions.Command(request.DBConn, "inx", request.ReservationID, "bis", validTo);
                request.DBConn.ExecuteCommand("UPDATE dortador_zeitplan SET gueltig_bis = :bis WHERE inx = :inx");
            }
            // LastConfirmationDateTime is the new expiry after a keep-alive, else the stored one.
            return new GetAppointmentReservationStatusResponse { Success = true, ReservationState = state, LastConfirmationDateTime = validTo };
        }

        /// <summary>Turns a valid reservation into the appointment with the data given.</summary>
        public static ConfirmAppointmentReservationResponse ConfirmAppointmentReservation(ConfirmAppointmentReservationRequest request)
        {
            Authorize(request, ApiMethod.ConfirmAppointmentReservation);
            AppointmentReservationState state = GetReservationState(request.DBConn, request.ReservationID, out DateTime? validTo);
            // Any state but Available ends the call with that state and no change.
            if (state != AppointmentReservationState.Available)
                return new ConfirmAppointmentReservationResponse { ReservationState = state, ErrorMessage = "The reservation is not valid (anymore)!" };
            // The reserved row supplies time and meeting point; begin and end of the request data
            // are overwritten, so a confirmation cannot move the slot.
            Appointment reserved = GetAppointment(request.DBConn, request.ReservationID);
            NewAppointment data = request.AppointmentData ?? new NewAppointment();
            data.Begin = reserved.Begin;
            data.End = reserved.End;
            request.DBConn.BeginTransaction();
            // Clears the reservation flag and expiry and writes customer, vehicle and packages; no
            // external index or Garletix information is passed.
            WriteAppointment(request.DBConn, request.ReservationID, reserved.MeetingPointID.Value, data, null, null);
            request.DBConn.Commit();
            // The appointment is read again after Commit so the response shows the stored values.
            return new ConfirmAppointmentReservationResponse { Success = true, ReservationState = state, Appointment = GetAppointment(request.DBConn, request.ReservationID) };
        }

        /// <summary>
        /// Hands the text to the SMS gateway (address from the setting DORTADOR.SmsGatewayUrl or the
        /// environment variable CYLEDOR_SMS_GATEWAY_URL) as a form post of "to" and "text".
        /// </summary>
        public static SendSMSResponse SendSMS(SendSMSRequest request)
        {
            Authorize(request, ApiMethod.SendSMS);
            // The trimmed number must be an optional plus, a digit, and then 4 to 24 digits,
            // spaces, slashes or hyphens.
            if (string.IsNullOrWhiteSpace(request.PhoneNumber) || !Regex.IsMatch(request.PhoneNumber.Trim(), @"^\+?[0-9][0-9 /-]{4,24}$"))
                throw new GarletixException("The phone number is not valid!");
            if (string.IsNullOrWhiteSpace(request.MessageText))
                throw new GarletixException("No message text given!");
            // The application setting wins; the environment variable is only read when the setting
            // is missing or blank.
            string url = ConfigurationManager.AppSettings[SmsGatewaySetting];
            if (string.IsNullOrWhiteSpace(url))
                url = Environment.GetEnvironmentVariable(SmsGatewayEnvironmentVariable);
            if (string.IsNullOrWhiteSpace(url))
                throw new GarletixException("No SMS gateway is set up!");
            // UploadValues posts the fields form-encoded; spaces, slashes and hyphens are removed
            // from the number first, so '+12 345/678-90' is sent as '+1234567890'.
            using (WebClient client = new WebClient())
                client.UploadValues(url, new NameValueCollection { { "to", Regex.Replace(request.PhoneNumber, "[ /-]", "") }, { "text", request.MessageText } });
            // Log is optional; the number is logged as the caller gave it, not as sent.
            request.Log?.Invoke("SMS to " + request.PhoneNumber + " sent.");
            return new SendSMSResponse { Success = true };
        }
    }
}
