/*
 * Static data-access functions for a web appointment portal covering user accounts, opening-time
 * settings of organizational units, meeting points, appointments, customers, vehicles and orders,
 * all run on a DBConnect the caller passes in. Each statement starts on a new command, mostly
 * through Command, which binds name/value pairs that the SQL reads as :name placeholders. Free
 * slots come from GetFreeSlots: it reads a meeting point's occupying appointments once, then walks
 * each day's opening time (GetOpeningTime, via GetSettings with time settings applied) in steps of
 * GetSlotMinutes. Availability, range data and available meeting points are built on GetFreeSlots.
 * Booking goes through AddAppointment, which AddAppointmentOrder extends by attaching an order and
 * writing the acceptance text. Passwords are stored and compared as the hashes HashPassword
 * produces.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

using LC.Globals.DTO;
using WELROFEN.DBAccess;
using WELROFEN.LCFunctions.Scheduling;
using WELROFEN.SmartMethods;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.LCFunctions.Web.DORTADOR
{
    /// <summary>
    /// The DORTADOR portal (online meeting points and appointment scheduling): web users
    /// (DORTADOR_BENUTZER), customers (KUNDEN), vehicles and stored tyres (DORTADOR_FAHRZEUGE,
    /// DORTADOR_REIFEN), meeting points (DORTADOR_TREFFPUNKT) and their schedule (DORTADOR_ZEITPLAN)
    /// within the opening times of the organizational units (DORTADOR_EINSTELLUNGEN,
    /// DORTADOR_ZEITEINSTELLUNGEN).
    /// </summary>
    public static class DORTADORFunctions
    {
        /// <summary>Length of a slot in minutes when neither type nor meeting point tells one.</summary>
        public const int DefaultTimingRate = 30;

        /// <summary>
        /// Column list read by ReadMeetingPoint; callers append their own WHERE clause, which is
        /// why it ends in a blank.
        /// </summary>
        private const string MeetingPointSelect = "SELECT t.inx, t.name, t.beschreibung, t.oenr, t.aktiv, t.gesperrt, t.web, t.typen, t.prioritaet, t.sortierung, t.dauer FROM dortador_treffpunkt t ";

        /// <summary>
        /// Joins each schedule row to its meeting point for the meeting point's name and oenr, and
        /// ends in the join condition, so callers append further filters starting with AND; the
        /// columns must match what ReadAppointment indexes.
        /// </summary>
        private const string AppointmentSelect = "SELECT z.inx, z.treffpunkt_inx, t.name treffpunkt_name, t.oenr, z.von, z.bis, z.kundennummer, z.ansprechpartner_inx, z.betreff, z.information, z.typ, z.anzeige, z.wiederholung, " +
                                                 "z.nummer, z.referenznummer, z.email, z.email_erinnerung, z.telefon, z.sms_erinnerung, z.web, z.reservierung FROM dortador_zeitplan z, dortador_treffpunkt t WHERE t.inx = z.treffpunkt_inx ";

        /// <summary>
        /// Shared by the dortador_einstellungen and dortador_zeiteinstellungen queries, which both
        /// feed ReadSettings, so every name here must be one ReadSettings reads.
        /// </summary>
        private const string SettingsColumns = "oenr, aktiv, bedingung, beginn_so, ende_so, beginn_mo, ende_mo, beginn_di, ende_di, beginn_mi, ende_mi, beginn_do, ende_do, beginn_fr, ende_fr, beginn_sa, ende_sa, nur_kernzeit, mobilnummer";

        #region Helpers

        /// <summary>New command with the parameters given as name, value, name, value...</summary>
        internal static void Command(DBConnect dbConn, params object[] nameValues)
        {
            // Parameters are bound on a new command, so none left from an earlier statement on the
            // same connection carry over.
            dbConn.CreateCommand();
            // Pairs are read two at a time: index i is the name, cast to string, and i+1 is its
            // value. An odd number of arguments makes nameValues[i + 1] throw
            // IndexOutOfRangeException at the last name.
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                object value = nameValues[i + 1];
                // Booleans become 1 or 0 because the SQL compares flags as numbers, as in
                // ':nur_aktiv = 0' or 'decode(:neu, 1, ...)'. A bool? that is null arrives as a
                // null object and is not converted here.
                if (value is bool) value = (bool)value ? 1 : 0;
                // Null values are bound as DBNull.Value, which the queries test with ':x IS NULL'
                // to switch a filter off.
                dbConn.AddParameter((string)nameValues[i], value ?? DBNull.Value);
            }
        }

        /// <summary>The hash a password is stored and validated as (SHA-256, upper-case hex).</summary>
        public static string HashPassword(string password)
        {
            // A null password hashes like an empty string. Each of the 32 hash bytes becomes two
            // upper-case hex digits, giving 64 characters; a byte 0x0A, for example, yields "0A".
            using (SHA256 sha = SHA256.Create())
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? string.Empty)).Select(b => b.ToString("X2")));
        }

        #endregion

        #region Account

        /// <summary>
        /// Changes the password of the web user id when oldPassword is its password.
        /// </summary>
        /// <param name="caller">0 not defined, 1 DORTADOR web portal, 2 ALM PRO; kept with the change.</param>
        public static bool ChangePassword(DBConnect dbConn, string id, string oldPassword, string newPassword, int caller)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // Both passwords are hashed here, so callers pass plain text, whereas ValidateUser
            // expects the hash.
            Command(dbConn, "kennung", id, "alt", HashPassword(oldPassword), "neu", HashPassword(newPassword), "quelle", caller);
            // The old hash is part of the WHERE clause, so a wrong old password matches no row and
            // the method returns false without a separate read. The login is compared without
            // case, and only the kennung column is matched, not the e-mail address.
            return dbConn.ExecuteCommand("UPDATE dortador_benutzer SET passwort = :neu, passwort_geaendert = sysdate, passwort_quelle = :quelle " +
                                         "WHERE upper(kennung) = upper(:kennung) AND passwort = :alt") > 0;
        }

        /// <summary>
        /// Validates the web user id (login or e-mail address) with the hash of its password.
        /// </summary>
        public static bool ValidateUser(DBConnect dbConn, string id, string hash, out long? customerNumber, out long? contactPersonIndex)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // Outputs are cleared first so that a failed check leaves both null.
            customerNumber = null;
            contactPersonIndex = null;
            // The id may be a login or an e-mail address; when several users match, GetUserRow
            // takes the first by kennung.
            DataRow user = GetUserRow(dbConn, id, null, null);
            // The stored hash is compared without case, since HashPassword writes upper-case hex
            // while a caller may send lower-case.
            if (user == null || !string.Equals(user["passwort"].ParseStringN(), hash, StringComparison.OrdinalIgnoreCase))
                return false;
            customerNumber = user["kundennummer"].ParseLongN();
            contactPersonIndex = user["ansprechpartner_inx"].ParseLongN();
            return true;
        }

        /// <summary>
        /// The web user by login/e-mail address, else by customer number (and contact person).
        /// </summary>
        private static DataRow GetUserRow(DBConnect dbConn, string id, long? customerNumber, long? contactPersonIndex)
        {
            // With id given, the first two conditions match login or e-mail without case. The
            // customer-number branch applies only when id is null, and then a null contact person
            // accepts any contact of that customer.
            Command(dbConn, "kennung", id, "kn", customerNumber, "ap", contactPersonIndex);
            DataTable table = dbConn.FillTable("SELECT b.kennung, b.passwort, b.email, b.kundennummer, b.ansprechpartner_inx, b.kennzeichen, b.telefon, b.mobiltelefon FROM dortador_benutzer b " +
                                               "WHERE upper(b.kennung) = upper(:kennung) OR upper(b.email) = upper(:kennung) " +
                                               "OR (:kennung IS NULL AND b.kundennummer = :kn AND (:ap IS NULL OR b.ansprechpartner_inx = :ap)) ORDER BY b.kennung");
            // Several rows can match, such as a login equal to another user's e-mail address or
            // several contacts of one customer. The first by kennung is used, and null means no
            // match.
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        /// <summary>
        /// Gives the web user a new password and returns it. The e-mail address must be the user's,
        /// unless overwriteEmail, which makes it the user's address.
        /// </summary>
        public static string GetPasswordOverwrite(DBConnect dbConn, string id, string emailAddress, out string error, bool? overwriteEmail)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            error = null;
            DataRow user = GetUserRow(dbConn, id, null, null);
            if (user == null)
            {
                error = "User not found!";
                return null;
            }
            // overwriteEmail is nullable: only true skips the check, and null behaves like false.
            if (overwriteEmail != true && !string.Equals(user["email"].ParseStringN(), emailAddress, StringComparison.OrdinalIgnoreCase))
            {
                error = "The e-mail address does not belong to the user!";
                return null;
            }
            const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnpqrstuvwxyz23456789";
            byte[] random = new byte[10];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(random);
            // Each random byte picks one character by b % 56, which gives a 10-character password.
            // A byte of 200, for example, gives index 200 % 56 = 32, which is 'i'.
            string password = new string(random.Select(b => chars[b % chars.Length]).ToArray());
            // The row is updated by its exact stored kennung, so the case of the id given does not
            // matter here.
            Command(dbConn, "kennung", user["kennung"], "pw", HashPassword(password), "email", emailAddress, "neu", overwriteEmail == true);
            // decode keeps the old e-mail address unless :neu is 1, which happens only when
            // overwriteEmail was true. Only the hash is stored; the plain password is returned to
            // the caller.
            dbConn.ExecuteCommand("UPDATE dortador_benutzer SET passwort = :pw, passwort_geaendert = sysdate, email = decode(:neu, 1, :email, email) WHERE kennung = :kennung");
            return password;
        }

        /// <summary>
        /// Account and address data of the web user id or of the customer (contact person).
        /// </summary>
        public static CustomerData GetUserData(DBConnect dbConn, SystemSettings systemSettings, string id, long? customerNumber, long? contactPersonIndex)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // With id null, the user is looked up by customer number and contact person instead.
            DataRow user = GetUserRow(dbConn, id, customerNumber, contactPersonIndex);
            // Without a web user the given customer number is used, so data can be read for
            // customers who have no account.
            long? number = user != null ? user["kundennummer"].ParseLongN() : customerNumber;
            if (number == null)
                return null;
            Command(dbConn, "kn", number);
            DataTable customer = dbConn.FillTable("SELECT nummer, vorname, name1, firma, strasse, plz, ort, land, telefon, mobiltelefon, telefax, email FROM kunden WHERE nummer = :kn");
            // The result is null only when neither a web user nor a kunden row exists. A user
            // without a kunden row still gets account data, with the address fields left null.
            if (customer.Rows.Count == 0 && user == null)
                return null;
            DataRow row = customer.Rows.Count > 0 ? customer.Rows[0] : null;
            // Contact fields take the web user's value and fall back to the customer's when the
            // user's value is null; address fields come from kunden only.
            return new CustomerData
            {
                CustomerNumber = number,
                ContactPersonIndex = user != null ? user["ansprechpartner_inx"].ParseLongN() : contactPersonIndex,
                Firstname = row?["vorname"].ParseStringN(),
                Lastname = row?["name1"].ParseStringN(),
                CompanyName = row?["firma"].ParseStringN(),
                Street = row?["strasse"].ParseStringN(),
                PostCode = row?["plz"].ParseStringN(),
                City = row?["ort"].ParseStringN(),
                CountryCode = row?["land"].ParseStringN(),
                EMailAddress = user?["email"].ParseStringN() ?? row?["email"].ParseStringN(),
                PhoneNumber = user?["telefon"].ParseStringN() ?? row?["telefon"].ParseStringN(),
                MobilePhoneNumber = user?["mobiltelefon"].ParseStringN() ?? row?["mobiltelefon"].ParseStringN(),
                FaxNumber = row?["telefax"].ParseStringN()
            };
        }

        /// <summary>
        /// Account data of the web user with the e-mail address.
        /// </summary>
        public static GetUserDataByEmailResponse GetUserDataByEmail(DBConnect dbConn, SystemSettings systemSettings, string emailAddress)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            GetUserDataByEmailResponse response = new GetUserDataByEmailResponse();
            // GetUserRow matches the login column as well as the e-mail column, so a login equal
            // to the text given is also found.
            DataRow user = GetUserRow(dbConn, emailAddress, null, null);
            if (user == null)
            {
                response.Error = "No user with this e-mail address!";
                return response;
            }
            // Reloaded by the found kennung so that GetUserData takes the login path rather than
            // the customer-number path.
            response.Customer = GetUserData(dbConn, systemSettings, user["kennung"].ParseString(), null, null);
            // A user tied to a contact person (ansprechpartner_inx set) is reported as a
            // contact-person account.
            response.IsContactPersonAccount = user["ansprechpartner_inx"].ParseLongN() != null;
            response.IsSuccessful = true;
            return response;
        }

        /// <summary>
        /// Sets contact data and the current licence number of the web user.
        /// </summary>
        public static SetUserDataResponse SetUserData(DBConnect dbConn, SetUserDataRequest request)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = request ?? throw new ArgumentNullException(nameof(request));
            // The licence number is overwritten even when the request gives null. The other
            // columns keep their value on null through nvl.
            Command(dbConn, "kennung", request.ID, "kz", request.LicenseNumber, "email", request.EmailAddress, "tel", request.PhoneNumber, "mobil", request.MobilePhoneNumber,
                    "kn", request.CustomerNumber, "ap", request.ContactPersonIndex);
            // The login is compared without case, and a count of 0 means there is no such user.
            int count = dbConn.ExecuteCommand("UPDATE dortador_benutzer SET kennzeichen = :kz, email = nvl(:email, email), telefon = nvl(:tel, telefon), mobiltelefon = nvl(:mobil, mobiltelefon), " +
                                              "kundennummer = nvl(:kn, kundennummer), ansprechpartner_inx = nvl(:ap, ansprechpartner_inx) WHERE upper(kennung) = upper(:kennung)");
            return new SetUserDataResponse { IsSuccessful = count > 0 };
        }

        #endregion

        #region Settings

        /// <summary>Begin and end (minutes after midnight) of a weekday.</summary>
        private static void GetDay(DORTADORSettings settings, DayOfWeek day, out int begin, out int end)
        {
            // Any value other than Sunday to Friday falls to the Saturday times, which covers
            // Saturday and any undefined enum value.
            switch (day)
            {
                case DayOfWeek.Sunday: begin = settings.AppointmentBeginSunday; end = settings.AppointmentEndSunday; break;
                case DayOfWeek.Monday: begin = settings.AppointmentBeginMonday; end = settings.AppointmentEndMonday; break;
                case DayOfWeek.Tuesday: begin = settings.AppointmentBeginTuesday; end = settings.AppointmentEndTuesday; break;
                case DayOfWeek.Wednesday: begin = settings.AppointmentBeginWednesday; end = settings.AppointmentEndWednesday; break;
                case DayOfWeek.Thursday: begin = settings.AppointmentBeginThursday; end = settings.AppointmentEndThursday; break;
                case DayOfWeek.Friday: begin = settings.AppointmentBeginFriday; end = settings.AppointmentEndFriday; break;
                default: begin = settings.AppointmentBeginSaturday; end = settings.AppointmentEndSaturday; break;
            }
        }

        /// <summary>
        /// Fills the instance passed in and returns it, so GetSettings and ReadTimeSettings can
        /// share it for DORTADORSettings and the derived DORTADORTimeSettings. The row must hold
        /// every column of SettingsColumns.
        /// </summary>
        private static DORTADORSettings ReadSettings(DataRow row, DORTADORSettings settings)
        {
            settings.OrganizationalUnit = row["oenr"].ParseDoubleNvl();
            settings.Active = row["aktiv"].ParseBool();
            settings.Condition = row["bedingung"].ParseStringN();
            // Times are minutes after midnight, as GetDay's callers add them to a date; 480 is
            // 08:00, for example.
            settings.AppointmentBeginSunday = row["beginn_so"].ParseInt();
            settings.AppointmentEndSunday = row["ende_so"].ParseInt();
            settings.AppointmentBeginMonday = row["beginn_mo"].ParseInt();
            settings.AppointmentEndMonday = row["ende_mo"].ParseInt();
            settings.AppointmentBeginTuesday = row["beginn_di"].ParseInt();
            settings.AppointmentEndTuesday = row["ende_di"].ParseInt();
            settings.AppointmentBeginWednesday = row["beginn_mi"].ParseInt();
            settings.AppointmentEndWednesday = row["ende_mi"].ParseInt();
            settings.AppointmentBeginThursday = row["beginn_do"].ParseInt();
            settings.AppointmentEndThursday = row["ende_do"].ParseInt();
            settings.AppointmentBeginFriday = row["beginn_fr"].ParseInt();
            settings.AppointmentEndFriday = row["ende_fr"].ParseInt();
            settings.AppointmentBeginSaturday = row["beginn_sa"].ParseInt();
            settings.AppointmentEndSaturday = row["ende_sa"].ParseInt();
            settings.ShowCoreTimeOnly = row["nur_kernzeit"].ParseBool();
            settings.UseMobilePhoneNumber = row["mobilnummer"].ParseBool();
            return settings;
        }

        /// <summary>
        /// The settings of the organizational unit (without: of the unit 0). With applyTimeSettings,
        /// the weekday times of the time settings valid on date (default today) replace its own.
        /// </summary>
        public static DORTADORSettings GetSettings(DBConnect dbConn, long? organizationalUnit, DateTime? date, bool applyTimeSettings)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // A missing unit reads the settings of unit 0, and the time settings below use the
            // same 0.
            Command(dbConn, "oenr", organizationalUnit ?? 0);
            DataTable table = dbConn.FillTable("SELECT " + SettingsColumns + " FROM dortador_einstellungen WHERE oenr = :oenr");
            // A unit with no settings row returns null; there is no fall-back to unit 0 when a
            // unit was given.
            if (table.Rows.Count == 0)
                return null;
            DORTADORSettings settings = ReadSettings(table.Rows[0], new DORTADORSettings());
            if (applyTimeSettings)
            {
                // The date is cut to its day, and today is used by default. Only the weekday times
                // of the time settings are taken over; Active, Condition and the other flags stay
                // the unit's own.
                DORTADORTimeSettings timeSettings = GetValidTimeSettings(dbConn, organizationalUnit ?? 0, (date ?? DateTime.Today).Date);
                if (timeSettings != null)
                {
                    // Each DayOfWeek name ("Sunday" to "Saturday") builds two property names:
                    // Monday, for example, sets AppointmentBeginMonday and AppointmentEndMonday.
                    // Renaming one of these properties makes GetProperty return null and SetValue
                    // throw a NullReferenceException.
                    foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
                    {
                        GetDay(timeSettings, day, out int begin, out int end);
                        string name = day.ToString();
                        typeof(DORTADORSettings).GetProperty("AppointmentBegin" + name).SetValue(settings, begin);
                        typeof(DORTADORSettings).GetProperty("AppointmentEnd" + name).SetValue(settings, end);
                    }
                }
            }
            return settings;
        }

        /// <summary>
        /// The time settings of the organizational unit valid on the day (the latest one entered).
        /// </summary>
        public static DORTADORTimeSettings GetValidTimeSettings(DBConnect dbConn, long organizationalUnit, DateTime day)
        {
            // Null bounds are open-ended and both bounds are inclusive. When several periods cover
            // the day, the highest inx wins: if entries 3 and 7 are both valid, entry 7 applies.
            Command(dbConn, "oenr", organizationalUnit, "tag", day.Date);
            DataTable table = dbConn.FillTable("SELECT inx, gueltig_von, gueltig_bis, " + SettingsColumns + " FROM dortador_zeiteinstellungen " +
                                               "WHERE oenr = :oenr AND (gueltig_von IS NULL OR gueltig_von <= :tag) AND (gueltig_bis IS NULL OR gueltig_bis >= :tag) ORDER BY inx DESC");
            return table.Rows.Count > 0 ? ReadTimeSettings(table.Rows[0]) : null;
        }

        private static DORTADORTimeSettings ReadTimeSettings(DataRow row)
        {
            // The cast holds because ReadSettings returns the DORTADORTimeSettings instance it was
            // given.
            DORTADORTimeSettings timeSettings = (DORTADORTimeSettings)ReadSettings(row, new DORTADORTimeSettings());
            timeSettings.Index = row["inx"].ParseLong();
            timeSettings.ValidFrom = row["gueltig_von"].ParseDateTimeN();
            timeSettings.ValidTo = row["gueltig_bis"].ParseDateTimeN();
            return timeSettings;
        }

        /// <summary>
        /// The settings of every organizational unit (with activeOnly those of the active ones).
        /// </summary>
        public static List<DORTADORSettings> GetAllSettings(DBConnect dbConn, bool activeOnly)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // activeOnly is bound as 1 or 0. With 0 the first condition is true for every row;
            // with 1 only rows with aktiv = 1 remain.
            Command(dbConn, "nur_aktiv", activeOnly);
            return dbConn.FillTable("SELECT " + SettingsColumns + " FROM dortador_einstellungen WHERE :nur_aktiv = 0 OR aktiv = 1 ORDER BY oenr").Rows
                         .Cast<DataRow>().Select(r => ReadSettings(r, new DORTADORSettings())).ToList();
        }

        /// <summary>
        /// The time settings (with validOnly those not yet run out).
        /// </summary>
        public static List<DORTADORTimeSettings> GetTimeSettings(DBConnect dbConn, bool validOnly)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // validOnly keeps entries with no end, or with an end today or later; entries that
            // start in the future are kept too.
            Command(dbConn, "nur_gueltig", validOnly, "heute", DateTime.Today);
            return dbConn.FillTable("SELECT inx, gueltig_von, gueltig_bis, " + SettingsColumns + " FROM dortador_zeiteinstellungen " +
                                    "WHERE :nur_gueltig = 0 OR gueltig_bis IS NULL OR gueltig_bis >= :heute ORDER BY oenr, gueltig_von").Rows
                         .Cast<DataRow>().Select(ReadTimeSettings).ToList();
        }

        /// <summary>
        /// Opening time of the organizational unit on the day; false when it is closed (no or
        /// inactive settings, or no time on that weekday).
        /// </summary>
        public static bool GetOpeningTime(DBConnect dbConn, long organizationalUnit, DateTime day, out DateTime begin, out DateTime end)
        {
            // Outputs are set to midnight before any return, so a closed day still yields defined
            // values.
            begin = end = day.Date;
            // Uses the time settings valid on that day, not only the unit's base settings.
            DORTADORSettings settings = GetSettings(dbConn, organizationalUnit, day.Date, true);
            if (settings == null || !settings.Active)
                return false;
            // A Monday with begin 480 and end 1080 gives 08:00 to 18:00. Equal or reversed values,
            // such as 0 and 0 on a closed weekday, leave end not after begin, so the day counts as
            // closed.
            GetDay(settings, day.DayOfWeek, out int beginMinutes, out int endMinutes);
            begin = day.Date.AddMinutes(beginMinutes);
            end = day.Date.AddMinutes(endMinutes);
            return end > begin;
        }

        #endregion

        #region Meeting points

        private static MeetingPoint ReadMeetingPoint(DataRow row)
        {
            // typen is a ';'-separated list of type symbols with blank entries dropped: "A; B;;"
            // gives A and B. Null or an empty string gives an empty list, which GetMeetingPoints
            // treats as serving every type.
            string types = row["typen"].ParseStringN();
            return new MeetingPoint
            {
                Index = row["inx"].ParseLongN(),
                Name = row["name"].ParseStringN(),
                Description = row["beschreibung"].ParseStringN(),
                OUNumber = row["oenr"].ParseIntN(),
                IsEnabled = row["aktiv"].ParseBool(),
                IsLocked = row["gesperrt"].ParseBool(),
                IsWeb = row["web"].ParseBool(),
                Priority = row["prioritaet"].ParseInt(),
                Sort = row["sortierung"].ParseIntN(),
                DefaultDuration = row["dauer"].ParseDecimalN(),
                Types = types == null ? new List<MeetingPointType>() : types.Split(';').Select(t => t.Trim()).Where(t => t.Length > 0).Select(t => new MeetingPointType { Symbol = t }).ToList()
            };
        }

        /// <summary>
        /// Meeting points by the filters given (null: not filtered). isWeb true: only those open to
        /// the web portal. A meeting point kept for a customer is only listed for that customer. A
        /// meeting point without types serves every type.
        /// </summary>
        public static List<MeetingPoint> GetMeetingPoints(DBConnect dbConn, bool? isEnabled, long? organizationalUnit, long? meetingPointIndex, bool? isWeb, string meetingPointType, long? customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // isWeb false is bound as null, like isWeb null, so only true filters. isEnabled keeps
            // three states: null means any, and true or false are bound as 1 or 0 and compared
            // with aktiv, where a null aktiv counts as 0.
            Command(dbConn, "aktiv", isEnabled, "oenr", organizationalUnit, "inx", meetingPointIndex, "web", isWeb == true ? (object)1 : null, "kn", customerNumber);
            // With customerNumber null, "t.kundennummer = :kn" matches nothing, so only meeting
            // points without a customer are listed. The type is filtered after reading: trimmed,
            // compared without case, and passed by meeting points without types.
            return dbConn.FillTable(MeetingPointSelect + "WHERE (:aktiv IS NULL OR nvl(t.aktiv, 0) = :aktiv) AND (:oenr IS NULL OR t.oenr = :oenr) AND (:inx IS NULL OR t.inx = :inx) " +
                                    "AND (:web IS NULL OR t.web = 1) AND (t.kundennummer IS NULL OR t.kundennummer = :kn) ORDER BY t.sortierung, t.inx").Rows
                         .Cast<DataRow>().Select(ReadMeetingPoint)
                         .Where(m => string.IsNullOrWhiteSpace(meetingPointType) || m.Types.Count == 0 || m.Types.Any(t => string.Equals(t.Symbol, meetingPointType.Trim(), StringComparison.OrdinalIgnoreCase)))
                         .ToList();
        }

        /// <summary>
        /// Meeting points that have at least one free slot (of the timing rate) within from..to.
        /// </summary>
        public static List<MeetingPoint> GetAvailableMeetingPoints(DBConnect dbConn, DateTime from, DateTime to, long? organizationalUnit, string meetingPointType, bool? isWeb, decimal? timingRate, long? customerNumber)
        {
            // Only enabled, unlocked meeting points are kept, and only when GetFreeSlots finds a
            // slot of the length GetSlotMinutes gives. This costs one schedule query per meeting
            // point plus one opening-time lookup per day.
            return GetMeetingPoints(dbConn, true, organizationalUnit, null, isWeb, meetingPointType, customerNumber)
                   .Where(m => !m.IsLocked && GetFreeSlots(dbConn, m, from, to, GetSlotMinutes(dbConn, m, meetingPointType, timingRate)).Count > 0).ToList();
        }

        /// <summary>
        /// Slot length: the timing rate given, else that of the meeting point type, else the
        /// meeting point's duration, else DefaultTimingRate.
        /// </summary>
        public static int GetSlotMinutes(DBConnect dbConn, MeetingPoint meetingPoint, string meetingPointType, decimal? timingRate)
        {
            // A null rate compares false and falls through. A fractional rate is truncated, so
            // 22.5 gives 22.
            if (timingRate > 0)
                return (int)timingRate.Value;
            // The type's rate is looked up only when a type is given; an unknown type yields 0 and
            // falls through.
            int typeRate = string.IsNullOrWhiteSpace(meetingPointType) ? 0 : GetTimingRate(dbConn, meetingPointType);
            if (typeRate > 0)
                return typeRate;
            // With no rate, no type and a duration of 45, the result is 45. A null or zero
            // duration gives 30.
            return meetingPoint.DefaultDuration > 0 ? (int)meetingPoint.DefaultDuration.Value : DefaultTimingRate;
        }

        /// <summary>
        /// Free slots of the meeting point within from..to: steps of the slot length from the
        /// opening of each day, ending before closing, not begun yet, not overlapping an appointment.
        /// </summary>
        public static List<Appointment> GetFreeSlots(DBConnect dbConn, MeetingPoint meetingPoint, DateTime from, DateTime to, int minutes)
        {
            List<Appointment> slots = new List<Appointment>();
            // Disabled, locked or unit-less meeting points yield an empty list, and so do lengths
            // of zero or less. The length check also keeps the loop below from never advancing.
            if (meetingPoint.IsLocked || !meetingPoint.IsEnabled || meetingPoint.OUNumber == null || minutes <= 0)
                return slots;
            // Busy times are read once, from midnight of from to midnight after to. Rows must
            // overlap that span (start before its end, end after its start), and
            // SchedulingFunctions.OccupyingCondition limits which schedule rows count.
            Command(dbConn, "tp", meetingPoint.Index, "von", from.Date, "bis", to.Date.AddDays(1));
            var busy = dbConn.FillTable("SELECT z.von, z.bis FROM dortador_zeitplan z WHERE z.treffpunkt_inx = :tp AND z.von < :bis AND z.bis > :von AND " + SchedulingFunctions.OccupyingCondition)
                             .Rows.Cast<DataRow>().Select(r => Tuple.Create(r["von"].ParseDateTime(), r["bis"].ParseDateTime())).ToList();
            // Days are walked inclusively, each with its own opening time, since time settings can
            // change from one day to the next.
            for (DateTime day = from.Date; day <= to.Date; day = day.AddDays(1))
            {
                if (!GetOpeningTime(dbConn, meetingPoint.OUNumber.Value, day, out DateTime begin, out DateTime end))
                    continue;
                // Slots start at opening and advance by the slot length, and each must end by
                // closing. For 08:00 to 18:00 at 45 minutes, the last slot is 17:00 to 17:45,
                // because 17:45 to 18:30 would end after closing.
                for (DateTime start = begin; start.AddMinutes(minutes) <= end; start = start.AddMinutes(minutes))
                {
                    DateTime stop = start.AddMinutes(minutes);
                    // Slots outside from..to, slots already begun (against local DateTime.Now) and
                    // slots overlapping a busy interval are skipped. Touching intervals do not
                    // overlap: an appointment from 09:00 to 09:30 blocks the slot 09:00 to 09:30
                    // but not 09:30 to 10:00.
                    if (start < from || stop > to || start < DateTime.Now || busy.Any(b => b.Item1 < stop && b.Item2 > start))
                        continue;
                    // Free slots are returned as Appointment objects with no Index set, which lets
                    // GetRangeData mix them with booked rows.
                    slots.Add(new Appointment { MeetingPointIndex = meetingPoint.Index, MeetingPointName = meetingPoint.Name, OUNumber = meetingPoint.OUNumber, FromDate = start, ToDate = stop });
                }
            }
            return slots;
        }

        #endregion

        #region Appointments

        /// <summary>
        /// DisplayType is 1 for a reservation row whatever anzeige says; otherwise it is anzeige,
        /// or 2 when anzeige is null, which is also the value AddAppointment writes.
        /// </summary>
        private static Appointment ReadAppointment(DataRow row)
        {
            return new Appointment
            {
                Index = row["inx"].ParseLongN(),
                MeetingPointIndex = row["treffpunkt_inx"].ParseLongN(),
                MeetingPointName = row["treffpunkt_name"].ParseStringN(),
                OUNumber = row["oenr"].ParseIntN(),
                FromDate = row["von"].ParseDateTime(),
                ToDate = row["bis"].ParseDateTime(),
                CustomerNumber = row["kundennummer"].ParseLongN(),
                ContactPersonIndex = row["ansprechpartner_inx"].ParseLongN(),
                Subject = row["betreff"].ParseStringN(),
                Information = row["information"].ParseStringN(),
                Type = row["typ"].ParseInt(),
                DisplayType = row["reservierung"].ParseBool() ? 1 : (row["anzeige"].ParseIntN() ?? 2),
                RepetitiveType = row["wiederholung"].ParseInt(),
                Number = row["nummer"].ParseLongN(),
                ReferenceNumber = row["referenznummer"].ParseLongN(),
                EmailAddress = row["email"].ParseStringN(),
                IsEmailReminder = row["email_erinnerung"].ParseBool(),
                PhoneNumber = row["telefon"].ParseStringN(),
                IsSMSReminder = row["sms_erinnerung"].ParseBool(),
                IsWeb = row["web"].ParseBool()
            };
        }

        /// <summary>The appointment with the index, or null.</summary>
        public static Appointment GetAppointment(DBConnect dbConn, long index)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            Command(dbConn, "inx", index);
            // AppointmentSelect already ends in the join condition, so the index filter is
            // appended with AND.
            DataTable table = dbConn.FillTable(AppointmentSelect + "AND z.inx = :inx");
            return table.Rows.Count > 0 ? ReadAppointment(table.Rows[0]) : null;
        }

        /// <summary>The appointment with the index if it is the customer's, else null.</summary>
        public static Appointment GetUserAppointment(DBConnect dbConn, double customerNumber, long index)
        {
            Appointment appointment = GetAppointment(dbConn, index);
            // The double customer number is converted with Converter.ParseLongN before comparing.
            // Any mismatch returns null, the same result as a missing index.
            return appointment != null && appointment.CustomerNumber == Converter.ParseLongN(customerNumber) ? appointment : null;
        }

        /// <summary>
        /// Appointments of the customer (0: any) and/or licence number, optionally of one contact
        /// person; at least customer number or licence number must be given.
        /// </summary>
        public static List<Appointment> GetUserAppointments(DBConnect dbConn, double customerNumber, string licensePlateNumber, long? contactPersonIndex)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // 0 stands for no customer. Without this check both filters would be off and every
            // appointment would match.
            if (customerNumber == 0 && string.IsNullOrWhiteSpace(licensePlateNumber))
                throw new ArgumentException("Customer number or license number must be specified!", nameof(licensePlateNumber));
            Command(dbConn, "kn", customerNumber == 0 ? null : Converter.ParseLongN(customerNumber), "kz", string.IsNullOrWhiteSpace(licensePlateNumber) ? null : licensePlateNumber.Trim(), "ap", contactPersonIndex);
            // The licence number is compared without case, but blanks count, unlike in
            // FindVehicle. Reservation rows are left out, and the result is ordered by start.
            return dbConn.FillTable(AppointmentSelect + "AND (:kn IS NULL OR z.kundennummer = :kn) AND (:kz IS NULL OR upper(z.kennzeichen) = upper(:kz)) " +
                                    "AND (:ap IS NULL OR z.ansprechpartner_inx = :ap) AND nvl(z.reservierung, 0) = 0 ORDER BY z.von").Rows.Cast<DataRow>().Select(ReadAppointment).ToList();
        }

        /// <summary>
        /// Books an appointment; without meeting point, on the first meeting point of the
        /// organizational unit (and type) that is free then. Returns its index, or -1 with error
        /// when the time cannot be booked (with checkAvailability).
        /// </summary>
        public static long AddAppointment(DBConnect dbConn, NewAppointment data, SystemSettings systemSettings, bool checkAvailability, out string error)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = data ?? throw new ArgumentNullException(nameof(data));
            error = null;
            // A meeting point index of 0 or less is treated as none.
            long? meetingPointIndex = data.MeetingPointIndex > 0 ? data.MeetingPointIndex : null;
            if (meetingPointIndex == null)
            {
                // Takes the first enabled meeting point, in sortierung then inx order, that
                // IsAppointmentAvailable accepts for the time. This search checks availability
                // whatever checkAvailability says.
                meetingPointIndex = GetMeetingPoints(dbConn, true, data.OrganizationalUnitNumber, null, data.IsWeb, data.MeetingPointType, data.CustomerNumber)
                                    .Where(m => SchedulingFunctions.IsAppointmentAvailable(dbConn, m.Index.Value, data.From, data.To, null)).Select(m => m.Index).FirstOrDefault();
                // FirstOrDefault over long? gives null when no meeting point is free.
                if (meetingPointIndex == null)
                {
                    error = "No meeting point is available at this time!";
                    return -1;
                }
            }
            else if (checkAvailability && !SchedulingFunctions.IsAppointmentAvailable(dbConn, meetingPointIndex.Value, data.From, data.To, null))
            {
                error = "The appointment is not available!";
                return -1;
            }

            // Taken from the DORTADOR_INX counter, the same one InsertVehicle uses for vehicles.
            long index = dbConn.NeuerIndex("DORTADOR_INX", true);
            // A Number of 0 is stored as null. The web flag is bound as 1 only when IsWeb is true,
            // and as 0 otherwise.
            Command(dbConn, "inx", index, "tp", meetingPointIndex, "von", data.From, "bis", data.To, "kn", data.CustomerNumber, "ap", data.ContactPersonIndex, "kz", data.LicensePlateNumber,
                    "betreff", data.Subject, "info", data.Information, "typ", data.Type, "wdh", data.Repetitive, "nummer", data.Number == 0 ? null : data.Number,
                    "ref", data.ReferenceNumber, "email", data.EmailAddress, "email_er", data.IsEmailReminder, "tel", data.PhoneNumber, "sms_er", data.IsSMSReminder, "web", data.IsWeb == true);
            // anzeige is fixed at 2 and reservierung at 0, so booked rows appear in
            // GetUserAppointments and SearchAppointments, which both leave reservations out.
            dbConn.ExecuteCommand("INSERT INTO dortador_zeitplan (inx, treffpunkt_inx, von, bis, kundennummer, ansprechpartner_inx, kennzeichen, betreff, information, typ, anzeige, wiederholung, nummer, referenznummer, " +
                                  "email, email_erinnerung, telefon, sms_erinnerung, web, reservierung, erstellt, geaendert) VALUES (:inx, :tp, :von, :bis, :kn, :ap, :kz, :betreff, :info, :typ, 2, :wdh, :nummer, :ref, " +
                                  ":email, :email_er, :tel, :sms_er, :web, 0, sysdate, sysdate)");
            return index;
        }

        /// <summary>
        /// Moves/changes the appointment; refused (false, error) when it does not exist or the new
        /// time cannot be booked (with checkAvailability).
        /// </summary>
        public static bool UpdateAppointment(DBConnect dbConn, SystemSettings systemSettings, long index, NewAppointment data, bool checkAvailability, out string error)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = data ?? throw new ArgumentNullException(nameof(data));
            error = null;
            Appointment current = GetAppointment(dbConn, index);
            if (current == null)
            {
                error = "The appointment does not exist!";
                return false;
            }
            // Without a new meeting point index, the appointment stays on its current meeting
            // point.
            long meetingPointIndex = data.MeetingPointIndex > 0 ? data.MeetingPointIndex.Value : current.MeetingPointIndex.Value;
            // The appointment's own index is passed as the last argument, where AddAppointment
            // passes null.
            if (checkAvailability && !SchedulingFunctions.IsAppointmentAvailable(dbConn, meetingPointIndex, data.From, data.To, index))
            {
                error = "The appointment is not available!";
                return false;
            }
            Command(dbConn, "inx", index, "tp", meetingPointIndex, "von", data.From, "bis", data.To, "betreff", data.Subject, "info", data.Information, "kz", data.LicensePlateNumber,
                    "email", data.EmailAddress, "email_er", data.IsEmailReminder, "tel", data.PhoneNumber, "sms_er", data.IsSMSReminder);
            // Time and meeting point are overwritten, and so are the two reminder flags. Text
            // fields keep their value on null through nvl. Customer, type and order number are not
            // changed here.
            return dbConn.ExecuteCommand("UPDATE dortador_zeitplan SET treffpunkt_inx = :tp, von = :von, bis = :bis, betreff = nvl(:betreff, betreff), information = nvl(:info, information), " +
                                         "kennzeichen = nvl(:kz, kennzeichen), email = nvl(:email, email), email_erinnerung = :email_er, telefon = nvl(:tel, telefon), sms_erinnerung = :sms_er, geaendert = sysdate WHERE inx = :inx") > 0;
        }

        /// <summary>
        /// Deletes the appointment. Refused (false, error) when it does not exist, with
        /// checkOrderNumber when an order is attached, with checkCustomerNumber when it is not the
        /// customer's (customerNumber given), with checkPast when it has begun already.
        /// </summary>
        public static bool DeleteAppointmentByIndex(DBConnect dbConn, SystemSettings systemSettings, long index, bool checkOrderNumber, bool checkCustomerNumber, out string error, long? customerNumber, bool checkPast)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            error = null;
            Appointment appointment = GetAppointment(dbConn, index);
            // Checks run in order and the first failure sets error, so an attached order is
            // reported before a wrong customer. The customer check is skipped when customerNumber
            // is null, and checkPast compares the start with local now.
            if (appointment == null)
                error = "The appointment does not exist!";
            else if (checkOrderNumber && appointment.Number != null)
                error = "The appointment is attached to an order and cannot be deleted!";
            else if (checkCustomerNumber && customerNumber != null && appointment.CustomerNumber != customerNumber)
                error = "The appointment does not belong to the customer!";
            else if (checkPast && appointment.FromDate < DateTime.Now)
                error = "The appointment has begun already!";
            if (error != null)
                return false;
            Command(dbConn, "inx", index);
            // Returns false as well when the row is gone by the time of the delete.
            return dbConn.ExecuteCommand("DELETE FROM dortador_zeitplan WHERE inx = :inx") > 0;
        }

        /// <summary>
        /// Books an order appointment (AddAppointment) and, with createOrder and unless
        /// DisableOrderCreation, attaches an order: the existing one (UseExistingOrder, OrderIndex) or
        /// a new one (ANGEBOTE with its REPARATUR acceptance text).
        /// </summary>
        public static long AddAppointmentOrder(DBConnect dbConn, SystemSettings systemSettings, NewAppointmentOrder data, bool checkAvailability, bool createOrder, out string error)
        {
            // AddAppointment's error is passed on, and a failed booking (-1) returns before any
            // order work.
            long index = AddAppointment(dbConn, data, systemSettings, checkAvailability, out error);
            if (index <= 0 || !createOrder || data.DisableOrderCreation)
                return index;
            long orderNumber;
            // An existing order is used only when it is flagged and OrderIndex is positive;
            // otherwise a new order is created even if OrderIndex is set.
            if (data.UseExistingOrder && data.OrderIndex > 0)
            {
                orderNumber = data.OrderIndex.Value;
            }
            else
            {
                dbConn.CreateCommand();
                // The internal order key comes from the ANGINX counter and the offer number from
                // the ANGEBOTSNUMMER counter. The reparatur row takes the same key as nummer,
                // which links it to the angebote row.
                orderNumber = dbConn.NeuerIndex("ANGINX", true);
                long documentNumber = (long)dbConn.NewDocumentNo("ANGEBOTSNUMMER", false, false, null);
                Command(dbConn, "nr", orderNumber, "an", documentNumber, "kn", data.CustomerNumber, "kz", data.LicensePlateNumber);
                dbConn.ExecuteCommand("INSERT INTO angebote (nummer, angebotsnummer, kundennummer, kennzeichen, datum) VALUES (:nr, :an, :kn, :kz, sysdate)");
                Command(dbConn, "nr", orderNumber);
                dbConn.ExecuteCommand("INSERT INTO reparatur (nummer) VALUES (:nr)");
            }
            // The schedule row gets the order key in nummer. DeleteAppointmentByIndex tests it
            // with checkOrderNumber, and UpdateAppointmentOrder compares it with
            // UpdateOrderNumber.
            Command(dbConn, "inx", index, "nr", orderNumber);
            dbConn.ExecuteCommand("UPDATE dortador_zeitplan SET nummer = :nr WHERE inx = :inx");
            // The appointment is read back, so the text names the meeting point that
            // AddAppointment chose when none was given.
            SetAcceptanceText(dbConn, systemSettings, index, orderNumber);
            return index;
        }

        /// <summary>
        /// Writes "meeting point dd.MM. HH:mm" of the appointment into the order's repair acceptance
        /// text (ANNAHMETEXT, or USER10 when the system setting says so).
        /// </summary>
        private static void SetAcceptanceText(DBConnect dbConn, SystemSettings systemSettings, long index, long orderNumber)
        {
            Appointment appointment = GetAppointment(dbConn, index);
            // The column name is one of two fixed values, which is how it can be concatenated into
            // the statement.
            string column = systemSettings != null && systemSettings.DORTADORUseRepairUser10 ? "user10" : "annahmetext";
            // Meeting point name, day and time, cut to 40 characters: "Bay 2 03.05. 14:30", for
            // example.
            Command(dbConn, "text", Converter.StringCut(string.Format("{0} {1}", appointment.MeetingPointName, appointment.FromDate.ToString("dd.MM. HH:mm")), 40), "nr", orderNumber);
            dbConn.ExecuteCommand("UPDATE reparatur SET " + column + " = :text WHERE nummer = :nr");
        }

        /// <summary>
        /// Moves an order appointment; refused when the appointment is not the one of the order
        /// UpdateOrderNumber or cannot be moved (UpdateAppointment).
        /// </summary>
        public static bool UpdateAppointmentOrder(DBConnect dbConn, SystemSettings systemSettings, long index, bool checkAvailability, NewAppointmentOrder data)
        {
            _ = data ?? throw new ArgumentNullException(nameof(data));
            Appointment appointment = GetAppointment(dbConn, index);
            // The stored order number must equal UpdateOrderNumber, so an order's appointment is
            // moved only through its own order.
            if (appointment == null || appointment.Number != data.UpdateOrderNumber)
                return false;
            // UpdateAppointment's error is dropped, and callers see only false.
            if (!UpdateAppointment(dbConn, systemSettings, index, data, checkAvailability, out string error))
                return false;
            // The acceptance text is rewritten with the new time and meeting point.
            SetAcceptanceText(dbConn, systemSettings, index, data.UpdateOrderNumber.Value);
            return true;
        }

        /// <summary>
        /// Appointments and free slots of the meeting points (the indices given, else those of the
        /// filters) within From..To, ordered by time.
        /// </summary>
        public static GetAppointmentRangeDataResponse GetAppointmentRangeData(DBConnect dbConn, GetAppointmentRangeDataRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            // Given indices are looked up without the enabled, web and type filters, so disabled
            // meeting points are still listed; GetFreeSlots yields no slots for them. Customer
            // visibility still applies. Without indices, the enabled meeting points of the unit,
            // web flag and type are used.
            List<MeetingPoint> meetingPoints = request.MeetingPointIndices != null && request.MeetingPointIndices.Any()
                ? request.MeetingPointIndices.SelectMany(i => GetMeetingPoints(dbConn, null, null, i, null, null, request.CustomerNumber)).ToList()
                : GetMeetingPoints(dbConn, true, request.OUNumber, null, request.IsWeb, request.MeetingPointType, request.CustomerNumber);
            return new GetAppointmentRangeDataResponse { Appointments = GetRangeData(dbConn, meetingPoints, request.From, request.To, request.MeetingPointType, request.TimingRate) };
        }

        private static List<Appointment> GetRangeData(DBConnect dbConn, List<MeetingPoint> meetingPoints, DateTime from, DateTime to, string meetingPointType, decimal? timingRate)
        {
            List<Appointment> result = new List<Appointment>();
            foreach (MeetingPoint meetingPoint in meetingPoints)
            {
                // Per meeting point, the appointments overlapping from..to exactly (not whole
                // days) are read, counting only rows that OccupyingCondition accepts.
                Command(dbConn, "tp", meetingPoint.Index, "von", from, "bis", to);
                result.AddRange(dbConn.FillTable(AppointmentSelect + "AND z.treffpunkt_inx = :tp AND z.von < :bis AND z.bis > :von AND " + SchedulingFunctions.OccupyingCondition).Rows.Cast<DataRow>().Select(ReadAppointment));
                // Free slots of the same meeting point are added, so the list mixes booked rows
                // (with Index) and slots (without).
                result.AddRange(GetFreeSlots(dbConn, meetingPoint, from, to, GetSlotMinutes(dbConn, meetingPoint, meetingPointType, timingRate)));
            }
            // Sorted by start, then by meeting point: a slot at 09:00 on meeting point 3 comes
            // before a booking at 09:00 on meeting point 5.
            return result.OrderBy(a => a.FromDate).ThenBy(a => a.MeetingPointIndex).ToList();
        }

        /// <summary>Appointments and free slots of the meeting points within from..to.</summary>
        public static List<Appointment> GetAppointmentRangeData(DBConnect dbConn, List<double> meetingPointIndizes, DateTime from, DateTime to)
        {
            // The double indices are converted with Converter.ParseLong. No customer number is
            // set, so meeting points kept for a customer are not found.
            return GetAppointmentRangeData(dbConn, new GetAppointmentRangeDataRequest { From = from, To = to, MeetingPointIndices = meetingPointIndizes.Select(i => Converter.ParseLong(i)).ToList() }).Appointments;
        }

        /// <summary>Appointments and free slots of the organizational unit's meeting points within from..to.</summary>
        public static List<Appointment> GetAppointmentRangeDataByOU(DBConnect dbConn, double organizationalUnitNumber, DateTime from, DateTime to, string meetingPointType, bool? isWeb, double? timingRate)
        {
            // Unit number and rate arrive as double and are converted. The customer number stays
            // null, so meeting points kept for a customer are left out.
            return GetAppointmentRangeData(dbConn, new GetAppointmentRangeDataRequest { From = from, To = to, OUNumber = Converter.ParseIntN(organizationalUnitNumber), MeetingPointType = meetingPointType, IsWeb = isWeb, TimingRate = Converter.ParseDecimalN(timingRate) }).Appointments;
        }

        /// <summary>
        /// Availability of the organizational unit per day of From..To: Available when a meeting
        /// point has a free slot, NotAvailable when none has, Empty when closed or without meeting
        /// points.
        /// </summary>
        public static GetAppointmentAvailabilityResponse GetAppointmentAvailability(DBConnect dbConn, GetAppointmentAvailabilityRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            // No type filter is applied, and the slot lengths below are given neither type nor
            // rate, so GetSlotMinutes uses each meeting point's duration or 30.
            List<MeetingPoint> meetingPoints = GetMeetingPoints(dbConn, true, request.OUNumber, null, request.IsWeb, null, request.CustomerNumber);
            var result = new Dictionary<DateTime, AppointmentAvailability>();
            // One entry per calendar day, with both ends inclusive.
            for (DateTime day = request.From.Date; day <= request.To.Date; day = day.AddDays(1))
            {
                // The unit's opening time decides closed days; for such days no free-slot query is
                // run.
                bool open = GetOpeningTime(dbConn, request.OUNumber, day, out DateTime begin, out DateTime end);
                var availabilities = meetingPoints.Select(m => new MeetingPointAvailability
                {
                    MeetingPointIndex = m.Index.Value,
                    IsEmpty = !open,
                    IsAvailable = open && GetFreeSlots(dbConn, m, day, day.AddDays(1), GetSlotMinutes(dbConn, m, null, null)).Count > 0
                }).ToList();
                // Closed days and units without meeting points are Empty. An open day with three
                // meeting points, one of them with a free slot, is Available.
                result[day] = new AppointmentAvailability
                {
                    OUNumber = (int)request.OUNumber,
                    Availabilities = availabilities,
                    Availability = !open || availabilities.Count == 0 ? AvailabilityType.Empty : availabilities.Any(a => a.IsAvailable) ? AvailabilityType.Available : AvailabilityType.NotAvailable
                };
            }
            return new GetAppointmentAvailabilityResponse { Availabilities = result };
        }

        /// <summary>
        /// Appointments of FromDate..ToDate (optionally of an organizational unit, type, reference
        /// number) whose subject, information, licence number or customer name holds the keyword;
        /// their indexes by day.
        /// </summary>
        public static SearchAppointmentsResponse SearchAppointments(DBConnect dbConn, SearchAppointmentsRequest request)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = request ?? throw new ArgumentNullException(nameof(request));
            // A ToDate of DateTime.MinValue removes the upper bound. Otherwise the following
            // midnight is the exclusive bound, so a ToDate of 5 May gives z.von before 6 May
            // 00:00. The keyword is trimmed, upper-cased and wrapped in % for a contains match.
            Command(dbConn, "von", request.FromDate.Date, "bis", (request.ToDate == DateTime.MinValue ? DateTime.MaxValue.Date : request.ToDate.Date.AddDays(1)), "oenr", request.OUNumber, "typ", request.Type,
                    "ref", request.ReferenceNumber, "wort", string.IsNullOrWhiteSpace(request.Keyword) ? null : "%" + request.Keyword.Trim().ToUpper() + "%");
            // Upper-casing both sides makes the match case-insensitive, and the EXISTS subquery
            // also searches the customer's first and last names. Reservation rows are left out.
            DataTable table = dbConn.FillTable("SELECT z.inx, z.von FROM dortador_zeitplan z, dortador_treffpunkt t WHERE t.inx = z.treffpunkt_inx AND z.von >= :von AND z.von < :bis " +
                                               "AND (:oenr IS NULL OR t.oenr = :oenr) AND (:typ IS NULL OR z.typ = :typ) AND (:ref IS NULL OR z.referenznummer = :ref) AND nvl(z.reservierung, 0) = 0 " +
                                               "AND (:wort IS NULL OR upper(z.betreff) LIKE :wort OR upper(z.information) LIKE :wort OR upper(z.kennzeichen) LIKE :wort OR upper(z.nachname) LIKE :wort " +
                                               "OR EXISTS (SELECT k.nummer FROM kunden k WHERE k.nummer = z.kundennummer AND (upper(k.name1) LIKE :wort OR upper(k.vorname) LIKE :wort))) ORDER BY z.von");
            // Grouping by start day keeps the start order within each day: two appointments on 5
            // May give one key holding two indices.
            return new SearchAppointmentsResponse
            {
                Dates = table.Rows.Cast<DataRow>().GroupBy(r => r["von"].ParseDateTime().Date).ToDictionary(g => g.Key, g => g.Select(r => r["inx"].ParseLong()).ToList())
            };
        }

        /// <summary>Timing rate (minutes) of the meeting point type; 0 when unknown.</summary>
        public static int GetTimingRate(DBConnect dbConn, string meetingPointType)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            Command(dbConn, "symbol", meetingPointType);
            // The symbol is compared without case.
            return dbConn.ExecuteScalar("SELECT zeitvorgabe FROM dortador_treffpunkttypen WHERE upper(symbol) = upper(:symbol)").ParseInt();
        }

        #endregion

        #region Customers and vehicles

        /// <summary>
        /// Creates a customer (KUNDEN) with its web account (login = e-mail address) and, with a
        /// licence number, its vehicle. Refused by status when the e-mail address or the licence
        /// number is taken.
        /// </summary>
        public static CreateCustomerResponse CreateCustomer(DBConnect dbConn, SystemSettings systemSettings, CreateCustomerRequest request)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = request ?? throw new ArgumentNullException(nameof(request));
            CreateCustomerResponse response = new CreateCustomerResponse { Status = CustomerCreateStatus.Rejected };
            // Rejected when the e-mail address is blank, or when last name and company name are
            // both blank; && binds tighter than ||.
            if (string.IsNullOrWhiteSpace(request.EMailAddress) || string.IsNullOrWhiteSpace(request.Lastname) && string.IsNullOrWhiteSpace(request.CompanyName))
                return response;
            // The trimmed e-mail address becomes the login, so it must not match any existing
            // login or e-mail address.
            if (GetUserRow(dbConn, request.EMailAddress.Trim(), null, null) != null)
            {
                response.Status = CustomerCreateStatus.EmailAddressDuplicate;
                return response;
            }
            // The licence number must not belong to any vehicle, compared as FindVehicle does,
            // without case and blanks.
            if (!string.IsNullOrWhiteSpace(request.LicenseNumber) && FindVehicle(dbConn, request.LicenseNumber) != null)
            {
                response.Status = CustomerCreateStatus.LicenseNumberDuplicate;
                return response;
            }
            // A transaction is opened only when the caller has none, and only such a transaction
            // is committed or rolled back here.
            bool ownTransaction = dbConn.Transaction == null;
            if (ownTransaction) dbConn.BeginTransaction();
            try
            {
                dbConn.CreateCommand();
                // The customer number comes from the KUNDENNUMMER document counter, which is given
                // the unit number.
                long number = (long)dbConn.NewDocumentNo("KUNDENNUMMER", false, false, request.OUNumber);
                // The search code defaults to the company name for companies and to the last name
                // otherwise. It is stored upper-case and cut to 40 characters.
                string searchCode = request.SearchCode ?? (request.IsCompany ? request.CompanyName : request.Lastname);
                // name1 holds the company name for companies and the last name otherwise; firma is
                // stored either way.
                Command(dbConn, "nr", number, "oenr", request.OUNumber, "vorname", request.Firstname, "name1", request.IsCompany ? request.CompanyName : request.Lastname, "firma", request.CompanyName,
                        "strasse", request.Street, "plz", request.PostCode, "ort", request.City, "land", request.CountryCode, "tel", request.PhoneNumber, "mobil", request.MobilePhoneNumber,
                        "fax", request.FaxNumber, "email", request.EMailAddress.Trim(), "such", Converter.StringCut(searchCode?.ToUpper(), 40));
                dbConn.ExecuteCommand("INSERT INTO kunden (nummer, oenr, vorname, name1, firma, strasse, plz, ort, land, telefon, mobiltelefon, telefax, email, suchbegriff) " +
                                      "VALUES (:nr, :oenr, :vorname, :name1, :firma, :strasse, :plz, :ort, :land, :tel, :mobil, :fax, :email, :such)");
                Command(dbConn, "kennung", request.EMailAddress.Trim(), "pw", HashPassword(request.Password), "kn", number, "kz", request.LicenseNumber, "tel", request.PhoneNumber, "mobil", request.MobilePhoneNumber);
                // The trimmed e-mail address is bound once as :kennung and written to both kennung
                // and email, with no contact person.
                dbConn.ExecuteCommand("INSERT INTO dortador_benutzer (kennung, passwort, email, kundennummer, kennzeichen, telefon, mobiltelefon) VALUES (:kennung, :pw, :kennung, :kn, :kz, :tel, :mobil)");
                // The vehicle is inserted within the same transaction, so a failure there also
                // undoes the customer and the user when the transaction is this method's own.
                if (!string.IsNullOrWhiteSpace(request.LicenseNumber))
                    InsertVehicle(dbConn, number, request.LicenseNumber, request.VehicleType, request.VehicleBrand);
                if (ownTransaction) dbConn.Commit();
                response.CustomerNumber = number;
                response.Status = CustomerCreateStatus.Success;
            }
            catch
            {
                // Rethrown after the rollback so the caller sees the original exception. A
                // caller's transaction is left for the caller to end.
                if (ownTransaction) dbConn.Rollback();
                throw;
            }
            return response;
        }

        private static long InsertVehicle(DBConnect dbConn, long customerNumber, string licenseNumber, string vehicleType, string vehicleBrand)
        {
            long index = dbConn.NeuerIndex("DORTADOR_INX", true);
            // Licence numbers are stored trimmed and upper-case. Inner blanks stay, and
            // FindVehicle ignores them when comparing.
            Command(dbConn, "inx", index, "kn", customerNumber, "kz", licenseNumber.Trim().ToUpper(), "typ", vehicleType, "marke", vehicleBrand);
            dbConn.ExecuteCommand("INSERT INTO dortador_fahrzeuge (inx, kundennummer, kennzeichen, fahrzeugtyp, marke) VALUES (:inx, :kn, :kz, :typ, :marke)");
            return index;
        }

        /// <summary>
        /// Maps a dortador_fahrzeuge row, so the query must select inx, kundennummer, kennzeichen,
        /// fahrzeugtyp and marke.
        /// </summary>
        private static Vehicle ReadVehicle(DataRow row) => new Vehicle
        {
            Index = row["inx"].ParseLong(),
            CustomerNumber = row["kundennummer"].ParseLongN(),
            LicenseNumber = row["kennzeichen"].ParseStringN(),
            VehicleType = row["fahrzeugtyp"].ParseStringN(),
            VehicleBrand = row["marke"].ParseStringN()
        };

        /// <summary>The vehicle with the licence number (compared without case and blanks), or null.</summary>
        public static Vehicle FindVehicle(DBConnect dbConn, string licenseNumber)
        {
            Command(dbConn, "kz", licenseNumber?.Trim());
            // Blanks are removed and case dropped on both sides, so "ab 123" matches "AB123". When
            // several rows match, the first row the query returns is used.
            DataTable table = dbConn.FillTable("SELECT inx, kundennummer, kennzeichen, fahrzeugtyp, marke FROM dortador_fahrzeuge WHERE replace(upper(kennzeichen), ' ', '') = replace(upper(:kz), ' ', '')");
            return table.Rows.Count > 0 ? ReadVehicle(table.Rows[0]) : null;
        }

        /// <summary>
        /// Adds a vehicle to a customer; refused by status when the customer does not exist or the
        /// licence number is taken. A brand with its column name must be one of that column in
        /// DORTADOR_FAHRZEUGMARKEN.
        /// </summary>
        public static CreateVehicleResponse CreateVehicle(DBConnect dbConn, SystemSettings systemSettings, CreateVehicleRequest request)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = request ?? throw new ArgumentNullException(nameof(request));
            CreateVehicleResponse response = new CreateVehicleResponse { LicenseNumber = request.LicenseNumber, Status = VehicleCreateStatus.Rejected };
            if (string.IsNullOrWhiteSpace(request.LicenseNumber))
                return response;
            // The customer must exist in the customer master data.
            if (!LC.LCFunctions.MasterData.Customers.Customers.CustomerExists(dbConn, request.CustomerNumber))
            {
                response.Status = VehicleCreateStatus.CustomerNotFound;
                return response;
            }
            if (FindVehicle(dbConn, request.LicenseNumber) != null)
            {
                response.Status = VehicleCreateStatus.LicenseNumberDuplicate;
                return response;
            }
            // A brand is checked only when both brand and column name are given, and an unknown
            // brand returns Rejected. GetVehicleBrands throws ArgumentException when the column is
            // not one of its table.
            if (!string.IsNullOrWhiteSpace(request.VehicleBrand) && !string.IsNullOrWhiteSpace(request.VehicleBrandColumnName)
                && !GetVehicleBrands(dbConn, new GetVehicleBrandsRequest { ColumnName = request.VehicleBrandColumnName }).VehicleBrands.Contains(request.VehicleBrand, StringComparer.OrdinalIgnoreCase))
                return response;
            response.Index = InsertVehicle(dbConn, request.CustomerNumber, request.LicenseNumber, request.VehicleType, request.VehicleBrand);
            // The licence number is reported as stored: trimmed and upper-case.
            response.LicenseNumber = request.LicenseNumber.Trim().ToUpper();
            response.Status = VehicleCreateStatus.Success;
            return response;
        }

        /// <summary>Vehicles of the customer.</summary>
        public static List<Vehicle> GetVehicles(DBConnect dbConn, double customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // Converter.ParseLong turns the double into the long key.
            Command(dbConn, "kn", Converter.ParseLong(customerNumber));
            return dbConn.FillTable("SELECT inx, kundennummer, kennzeichen, fahrzeugtyp, marke FROM dortador_fahrzeuge WHERE kundennummer = :kn ORDER BY inx").Rows.Cast<DataRow>().Select(ReadVehicle).ToList();
        }

        /// <summary>The web user's current vehicle (its licence number), else the customer's first.</summary>
        public static Vehicle GetVehicle(DBConnect dbConn, string id, double customerNumber)
        {
            DataRow user = GetUserRow(dbConn, id, null, null);
            // The user's current licence number, or null when the user is unknown.
            string licenseNumber = user?["kennzeichen"].ParseStringN();
            List<Vehicle> vehicles = GetVehicles(dbConn, customerNumber);
            // Only the user's value is trimmed, and the comparison ignores case. Without a match,
            // the vehicle with the lowest inx is returned, or null when the customer has none.
            return vehicles.FirstOrDefault(v => string.Equals(v.LicenseNumber, licenseNumber?.Trim(), StringComparison.OrdinalIgnoreCase)) ?? vehicles.FirstOrDefault();
        }

        /// <summary>Sets the vehicle type of the web user's current vehicle.</summary>
        public static bool SetVehicleData(DBConnect dbConn, string id, string vehicleType)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            Command(dbConn, "kennung", id, "typ", vehicleType);
            // The subquery finds the vehicle whose licence number equals the user's current one,
            // without case but with blanks, among the user's customer's vehicles. The result is
            // false when nothing matches.
            return dbConn.ExecuteCommand("UPDATE dortador_fahrzeuge SET fahrzeugtyp = :typ WHERE inx IN (SELECT f.inx FROM dortador_fahrzeuge f, dortador_benutzer b " +
                                         "WHERE upper(b.kennung) = upper(:kennung) AND f.kundennummer = b.kundennummer AND upper(f.kennzeichen) = upper(b.kennzeichen))") > 0;
        }

        /// <summary>Licence numbers of the customer (given, else of the web user id).</summary>
        public static List<string> GetLicenseNumbers(DBConnect dbConn, string id, long? customerNumber, long? contactPersonIndex)
        {
            // Only the licence numbers are kept; the owner names are dropped.
            return GetLicenseNumberData(dbConn, new GetLicenseNumberDataRequest { ID = id, CustomerNumber = customerNumber, ContactPersonIndex = contactPersonIndex }).LicenseNumbers.Select(l => l.LicenseNumber).ToList();
        }

        /// <summary>Licence numbers of the customer (given, else of the web user id) with the owner's name.</summary>
        public static GetLicenseNumberDataResponse GetLicenseNumberData(DBConnect dbConn, GetLicenseNumberDataRequest request)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = request ?? throw new ArgumentNullException(nameof(request));
            // A given customer number wins. Otherwise the web user's is used, and an unknown user
            // gives null, which matches no vehicle.
            long? customerNumber = request.CustomerNumber ?? GetUserRow(dbConn, request.ID, null, null)?["kundennummer"].ParseLongN();
            Command(dbConn, "kn", customerNumber);
            // The join leaves out vehicles whose customer has no kunden row.
            return new GetLicenseNumberDataResponse
            {
                LicenseNumbers = dbConn.FillTable("SELECT f.kennzeichen, k.vorname, k.name1 FROM dortador_fahrzeuge f, kunden k WHERE k.nummer = f.kundennummer AND f.kundennummer = :kn ORDER BY f.inx").Rows.Cast<DataRow>()
                                       .Select(r => new LicenseNumberData { LicenseNumber = r["kennzeichen"].ParseStringN(), FirstName = r["vorname"].ParseStringN(), LastName = r["name1"].ParseStringN() }).ToList()
            };
        }

        /// <summary>Stored tyres of the customer's vehicles.</summary>
        public static List<Tyre> GetTyres(DBConnect dbConn, string id, double customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // Tyres are joined to the customer's vehicles and ordered by licence number, then
            // position.
            Command(dbConn, "kn", Converter.ParseLong(customerNumber));
            return dbConn.FillTable("SELECT r.inx, f.kennzeichen, r.position, r.typ, r.artikelnummer, r.hersteller, r.bezeichnung, r.profiltiefe, r.lagerplatz FROM dortador_reifen r, dortador_fahrzeuge f " +
                                    "WHERE f.inx = r.fahrzeug_inx AND f.kundennummer = :kn ORDER BY f.kennzeichen, r.position").Rows.Cast<DataRow>()
                         .Select(r => new Tyre
                         {
                             Index = r["inx"].ParseLong(),
                             LicenseNumber = r["kennzeichen"].ParseStringN(),
                             Position = r["position"].ParseInt(),
                             Type = r["typ"].ParseInt(),
                             ItemNumber = r["artikelnummer"].ParseStringN(),
                             Manufacturer = r["hersteller"].ParseStringN(),
                             Description = r["bezeichnung"].ParseStringN(),
                             Depth = r["profiltiefe"].ParseDecimalN(),
                             StorageLocation = r["lagerplatz"].ParseStringN()
                         }).ToList();
        }

        /// <summary>Vehicle types (DORTADOR_FAHRZEUGTYPEN).</summary>
        public static GetVehicleTypesResponse GetVehicleTypes(DBConnect dbConn, GetVehicleTypesRequest request)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // The query has no parameters, so a new command is created directly.
            dbConn.CreateCommand();
            // Keys are the symbols, and a duplicate or null symbol makes ToDictionary throw.
            return new GetVehicleTypesResponse
            {
                VehicleTypes = dbConn.FillTable("SELECT symbol, bezeichnung FROM dortador_fahrzeugtypen ORDER BY symbol").Rows.Cast<DataRow>()
                                     .ToDictionary(r => r["symbol"].ParseStringN(), r => r["bezeichnung"].ParseStringN())
            };
        }

        /// <summary>
        /// The brands of one column (default MARKE) of DORTADOR_FAHRZEUGMARKEN; the column must be
        /// one of that table.
        /// </summary>
        public static GetVehicleBrandsResponse GetVehicleBrands(DBConnect dbConn, GetVehicleBrandsRequest request)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // A missing request or a blank name means the marke column.
            string column = string.IsNullOrWhiteSpace(request?.ColumnName) ? "marke" : request.ColumnName.Trim();
            // Bound upper-case to match the column names as all_tab_columns lists them.
            Command(dbConn, "spalte", column.ToUpper());
            // The name is put into the SQL text below, so it must look like an identifier and also
            // be a column of DORTADOR_FAHRZEUGMARKEN. "marke" passes; "marke; x" fails the pattern
            // and throws ArgumentException.
            if (!Regex.IsMatch(column, "^[A-Za-z_][A-Za-z0-9_]*$") || !dbConn.Exists("SELECT column_name FROM all_tab_columns WHERE table_name = 'DORTADOR_FAHRZEUGMARKEN' AND column_name = :spalte"))
                throw new ArgumentException("'" + column + "' is not a column of the vehicle brands!", nameof(request));
            // A new command without parameters replaces the one holding :spalte.
            dbConn.CreateCommand();
            // Distinct non-null values, in ascending order.
            return new GetVehicleBrandsResponse
            {
                VehicleBrands = dbConn.FillTable("SELECT DISTINCT " + column + " FROM dortador_fahrzeugmarken WHERE " + column + " IS NOT NULL ORDER BY 1").Rows.Cast<DataRow>().Select(r => r[0].ParseString()).ToList()
            };
        }

        #endregion

        #region Orders

        /// <summary>The latest order (ANGEBOTE) of the customer for the licence number.</summary>
        public static IsOrderExistingResponse IsOrderExisting(DBConnect dbConn, SystemSettings systemSettings, IsOrderExistingRequest request)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = request ?? throw new ArgumentNullException(nameof(request));
            Command(dbConn, "kn", request.CustomerNumber, "kz", request.LicensePlateNumber);
            // The highest nummer counts as the latest order. max over no rows gives null, which is
            // reported as IsExisting false and OrderIndex 0.
            long? orderIndex = dbConn.ExecuteScalar("SELECT max(nummer) FROM angebote WHERE kundennummer = :kn AND upper(kennzeichen) = upper(:kz)").ParseLongN();
            return new IsOrderExistingResponse { IsExisting = orderIndex != null, OrderIndex = orderIndex ?? 0 };
        }

        /// <summary>The acceptance text of the latest order for the licence number.</summary>
        public static GetPreparedDataResponse GetPreparedData(DBConnect dbConn, SystemSettings systemSettings, GetPreparedDataRequest request)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = request ?? throw new ArgumentNullException(nameof(request));
            // The same column choice as in SetAcceptanceText, so this reads the text that
            // AddAppointmentOrder writes.
            string column = systemSettings != null && systemSettings.DORTADORUseRepairUser10 ? "r.user10" : "r.annahmetext";
            Command(dbConn, "kz", request.LicensePlateNumber);
            // Orders of any customer with that licence number are considered, compared without
            // case. The text of the highest order key is returned, or null when there is no order.
            DataTable table = dbConn.FillTable("SELECT " + column + " FROM reparatur r, angebote a WHERE r.nummer = a.nummer AND upper(a.kennzeichen) = upper(:kz) ORDER BY a.nummer DESC");
            return new GetPreparedDataResponse { Information = table.Rows.Count > 0 ? table.Rows[0][0].ParseStringN() : null };
        }

        #endregion
    }
}
