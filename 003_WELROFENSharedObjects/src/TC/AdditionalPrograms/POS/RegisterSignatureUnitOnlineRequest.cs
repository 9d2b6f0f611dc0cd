/*
 * Request contract that registers a signature unit online, identified by SignatureUnitInx,
 * together with the register mode.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class RegisterSignatureUnitOnlineRequest : ServiceRequest
    {
        [DataMember]
        public long? SignatureUnitInx { get; set; }

        [DataMember]
        public CashRegisterMode CashRegisterMode { get; set; }
    }
}
