/*
 * Request contract that saves a cash point's Rksv settings: register mode and key, up to three
 * signature units, the registration and active state, the save folder, the external export type
 * and credentials, and automatic summary receipt creation.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class SaveCashPointRksvSettingsRequest : ServiceRequest
    {
        [DataMember]
        public long? CashPointNumber { get; set; }

        [DataMember]
        public CashRegisterMode CashRegisterMode { get; set; }

        [DataMember]
        public string CashRegisterKey { get; set; }

        /// <summary>
        /// The signature units occupy exactly three fixed nullable slots; a slot that is not used
        /// stays null.
        /// </summary>
        [DataMember]
        public long? SignatureUnitInx1 { get; set; }

        [DataMember]
        public long? SignatureUnitInx2 { get; set; }

        [DataMember]
        public long? SignatureUnitInx3 { get; set; }

        /// <summary>
        /// Despite the Is prefix, this member is a CashRegisterRegisteredEnum, not a bool, so it
        /// can express more than two states.
        /// </summary>
        [DataMember]
        public CashRegisterRegisteredEnum IsCashRegisterRegistered { get; set; }

        [DataMember]
        public bool IsCashRegisterActive { get; set; }

        [DataMember]
        public string CashRegisterSaveFolder { get; set; }

        [DataMember]
        public CashRegisterExternalExportType CashRegisterExternalExportType { get; set; }

        [DataMember]
        public string CashRegisterExternalExportUsername { get; set; }

        [DataMember]
        public string CashRegisterExternalExportPassword { get; set; }

        [DataMember]
        public bool CreateCashSummaryReceiptAutomatically { get; set; }
    }
}
