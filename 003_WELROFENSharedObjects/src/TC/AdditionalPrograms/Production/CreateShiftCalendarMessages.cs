/*
 * Request and response pair: the request carries a whole ShiftCalendar object, defined with the
 * get messages, and the response reports the outcome as one IsSuccessful flag.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Enumerations.AdditionalPrograms.Production;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production {
    [DataContract()]
    public class CreateShiftCalendarRequest : ServiceRequest {
        [DataMember()]
        public ShiftCalendar ShiftCalendar { get; set; }
    }

    [DataContract()]
    public class CreateShiftCalendarResponse : ServiceResponse {
        [DataMember()]
        public bool IsSuccessful { get; set; }
    }
}
