/*
 * Request and response pair that names a shift calendar entry by a long Index, the same type as
 * ShiftCalendar.Index, and returns one IsSuccessful flag.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production {

    [DataContract()]
    public class DeleteShiftCalendarRequest : ServiceRequest {
        [DataMember()]
        public long Index { get; set; }
    }

    [DataContract()]
    public class DeleteShiftCalendarResponse : ServiceResponse {
        [DataMember()]
        public bool IsSuccessful { get; set; }
    }
}
