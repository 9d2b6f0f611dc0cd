/*
 * Request to create a month-end closing for the decimal YearMonth, with a response that adds no
 * members.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DataWareHouse.MonthEndClosing
{
    [DataContract]
    public class CreateMonthEndClosingRequest : ServiceRequest
    {
        [DataMember]
        public decimal YearMonth { get; set; }
    }

    [DataContract]
    public class CreateMonthEndClosingResponse : ServiceResponse
    {

    }
}
