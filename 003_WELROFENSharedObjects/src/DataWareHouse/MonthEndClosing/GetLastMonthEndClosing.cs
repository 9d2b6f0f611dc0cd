/*
 * Query for the latest month-end closing. The request has no fields of its own, and the response
 * returns the same Inx and YearMonth values that the cancel and create requests take.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DataWareHouse.MonthEndClosing
{
    [DataContract]
    public class GetLastMonthEndClosingRequest : ServiceRequest
    {

    }

    [DataContract]
    public class GetLastMonthEndClosingResponse : ServiceResponse
    {
        [DataMember]
        public decimal Inx { get; set; }

        [DataMember]
        public decimal YearMonth { get; set; }

        [DataMember]
        public string DisplayYearMonth { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public DateTime Date { get; set; }
    }
}
