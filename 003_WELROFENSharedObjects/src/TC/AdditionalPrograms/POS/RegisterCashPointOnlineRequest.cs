/*
 * Request contract that registers a cash point online, identified only by its nullable number.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class RegisterCashPointOnlineRequest : ServiceRequest
    {
        [DataMember]
        public long? CashPointNumber { get; set; }
    }
}
