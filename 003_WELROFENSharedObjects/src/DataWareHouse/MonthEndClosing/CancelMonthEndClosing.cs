/*
 * Request to cancel a month-end closing identified by the decimal Inx, with a response that adds
 * no members.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DataWareHouse.MonthEndClosing
{
    [DataContract]
    public class CancelMonthEndClosingRequest : ServiceRequest
    {
        [DataMember]
        public decimal Inx { get; set; }
    }

    [DataContract]
    public class CancelMonthEndClosingResponse : ServiceResponse
    {

    }
}
