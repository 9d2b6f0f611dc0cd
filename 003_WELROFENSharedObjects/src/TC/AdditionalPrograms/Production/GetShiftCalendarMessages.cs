/*
 * Defines ShiftCalendar, the entry used by the create, update and get messages, plus three request
 * and response pairs: all entries, one entry by its long Index, and block lists between two dates.
 * The message classes carry DataContract while ShiftCalendar has only DataMember attributes on its
 * members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Enumerations.AdditionalPrograms.Production;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production {

    /// <summary>
    /// Holds a Date and its DayOfWeek with reserved, planned and maintenance hours as non-nullable
    /// decimals, which default to 0 when unset.
    /// </summary>
    public class ShiftCalendar {

        [DataMember]
        public String Remark { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public bool IsLocked { get; set; }

        [DataMember]
        public long Index { get; set; }

        /// <summary>
        /// Cost center, efficiency factor, employee and employee factor are all nullable, so an
        /// entry can leave any of them unset.
        /// </summary>
        [DataMember]
        public long? ProductionCostCenterNumber { get; set; }

        [DataMember]
        public decimal? EfficiencyFactor { get; set; }

        [DataMember]
        public long? EmployeeIndex { get; set; }

        [DataMember]
        public decimal? EmployeeFactor { get; set; }

        [DataMember]
        public decimal HoursReserved {get;set;}

        [DataMember]
        public decimal HoursPlanned { get; set; }

        [DataMember]
        public decimal HoursMaintenance { get; set; }

        [DataMember]
        public ShiftCalendarDayOfWeekType DayOfWeek { get; set; }
        
    }

    [DataContract()]
    public class GetShiftCalendarsRequest : ServiceRequest {

    }

    [DataContract()]
    public class GetShiftCalendarsResponse : ServiceResponse {
        [DataMember()]
        public IEnumerable<ShiftCalendar> ShiftCalendars { get; set; }
    }

    [DataContract()]
    public class GetShiftCalendarRequest : ServiceRequest {
        /// <summary>
        /// Same long key as ShiftCalendar.Index and DeleteShiftCalendarRequest.Index.
        /// </summary>
        [DataMember()]
        public long Index { get; set; }
    }

    [DataContract()]
    public class GetShiftCalendarResponse : ServiceResponse {
        [DataMember()]
        public ShiftCalendar ShiftCalendar { get; set; }
    }

    [DataContract()]
    public class GetBlockListsRequest : ServiceRequest {
        /// <summary>
        /// Both bounds are non-nullable, so a bound left unset is sent as DateTime.MinValue.
        /// </summary>
        [DataMember()]
        public DateTime DateFrom { get; set; }
        [DataMember()]
        public DateTime DateTo { get; set; }
    }

    [DataContract()]
    public class GetBlockListsResponse : ServiceResponse {
        [DataMember()]
        public IEnumerable<ShiftCalendarBlockList> BlockLists { get; set; }
    }
}
