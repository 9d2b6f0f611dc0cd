/*
 * Request contract that marks a cash point as failed online, giving the cash point, a change
 * reason and an optional failure date.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class SetCashPointFailureOnlineRequest : ServiceRequest
    {
        [DataMember]
        public long? CashPointNumber { get; set; }

        [DataMember]
        public CashRegisterChangeReason Reason { get; set; }

        [DataMember]
        public DateTime? FailureDate { get; set; }
    }
}
