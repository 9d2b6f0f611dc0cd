/*
 * Update messages for shift calendars: one pair sends a single ShiftCalendar entry, the other a
 * batch together with a WithBlockLists switch. Both responses report one IsSuccessful flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Enumerations.AdditionalPrograms.Production;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production {
    [DataContract()]
    public class UpdateShiftCalendarRequest : ServiceRequest {
        [DataMember()]
        public ShiftCalendar ShiftCalendar { get; set;}
    }

    [DataContract()]
    public class UpdateShiftCalendarResponse : ServiceResponse {

        [DataMember()]
        public bool IsSuccessful { get; set; }

    }

    [DataContract()]
    public class UpdateShiftCalendarsRequest : ServiceRequest {

        [DataMember()]
        public IEnumerable<ShiftCalendar> ShiftCalendars { get; set; }

        /// <summary>
        /// Non-nullable, so an unset switch is sent as false.
        /// </summary>
        [DataMember()]
        public bool WithBlockLists { get; set; }
    }

    [DataContract()]
    public class UpdateShiftCalendarsResponse : ServiceResponse {

        [DataMember()]
        public bool IsSuccessful { get; set; }
    }
}
