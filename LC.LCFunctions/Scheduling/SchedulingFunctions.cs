using System;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.Scheduling
{
    /// <summary>
    /// Rules of the appointment schedule (table DORTADOR_ZEITPLAN) of the meeting points
    /// (table DORTADOR_TREFFPUNKT).
    /// </summary>
    public static class SchedulingFunctions
    {
        /// <summary>
        /// The condition under which an appointment row occupies its time: every appointment, except
        /// reservations whose hold (GUELTIG_BIS) has run out.
        /// </summary>
        public const string OccupyingCondition = "(nvl(z.reservierung, 0) = 0 OR z.gueltig_bis > sysdate)";

        /// <summary>
        /// Whether the time from..to at the meeting point can be booked: the meeting point exists, is
        /// enabled and not locked, and no other appointment (other than appointmentIndex, the one
        /// being moved) overlaps it.
        /// </summary>
        public static bool IsAppointmentAvailable(DBConnect dbConn, long meetingPointIndex, DateTime from, DateTime to, long? appointmentIndex)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("tp", GarletixDBType.Long, meetingPointIndex);
            DataTable meetingPoint = dbConn.FillTable("SELECT nvl(aktiv, 0) aktiv, nvl(gesperrt, 0) gesperrt FROM dortador_treffpunkt WHERE inx = :tp");
            if (meetingPoint.Rows.Count == 0 || !meetingPoint.Rows[0]["aktiv"].ParseBool() || meetingPoint.Rows[0]["gesperrt"].ParseBool())
                return false;

            dbConn.CreateCommand();
            dbConn.AddParameter("tp", GarletixDBType.Long, meetingPointIndex);
            dbConn.AddParameter("von", GarletixDBType.Date, from);
            dbConn.AddParameter("bis", GarletixDBType.Date, to);
            dbConn.AddParameter("inx", GarletixDBType.Long, (object)appointmentIndex ?? DBNull.Value);
            return !dbConn.Exists("SELECT z.inx FROM dortador_zeitplan z WHERE z.treffpunkt_inx = :tp AND z.von < :bis AND z.bis > :von " +
                                  "AND (:inx IS NULL OR z.inx <> :inx) AND " + OccupyingCondition);
        }
    }
}
