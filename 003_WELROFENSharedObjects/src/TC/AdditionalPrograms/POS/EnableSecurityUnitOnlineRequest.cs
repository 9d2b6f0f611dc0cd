/*
 * Request contract for bringing a security unit online for a cash point. The cash point is
 * identified by number, the unit by SignatureUnitInx, and the request also carries the register
 * mode, an optional reactivation date and two behaviour flags.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class EnableSecurityUnitOnlineRequest : ServiceRequest
    {
        [DataMember]
        public long? CashPointNumber { get; set; }

        [DataMember]
        public long? SignatureUnitInx { get; set; }

        [DataMember]
        public CashRegisterMode CashRegisterMode { get; set; }

        [DataMember]
        public DateTime? ReactivateDate { get; set; }

        /// <summary>
        /// The two flags are independent booleans, and nothing here links them; if either is not
        /// set it stays false.
        /// </summary>
        [DataMember]
        public bool CheckLocalOnlineState { get; set; }

        [DataMember]
        public bool SkipEnableOnline { get; set; }
    }
}
