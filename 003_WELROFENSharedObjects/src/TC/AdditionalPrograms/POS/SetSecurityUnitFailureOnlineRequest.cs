/*
 * DataContract request with a nullable index, a mode, a reason and a nullable date; the two
 * enum-typed members are non-nullable, so when unset they carry their zero value.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class SetSecurityUnitFailureOnlineRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public long? SignatureUnitInx { get; set; }

        [DataMember]
        public CashRegisterMode CashRegisterMode { get; set; }

        [DataMember]
        public CashRegisterChangeReason Reason { get; set; }

        [DataMember]
        public DateTime? FailureDate { get; set; }

        #endregion
    }

}
