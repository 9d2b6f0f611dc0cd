/*
 * Request contract asking the service to enable a cash point online again; both members are
 * nullable, so either one can be left unset.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class EnableCashPointOnlineRequest : ServiceRequest
    {
        [DataMember]
        public long? CashPointNumber { get; set; }

        [DataMember]
        public DateTime? ReactivateDate { get; set; }
    }
}
