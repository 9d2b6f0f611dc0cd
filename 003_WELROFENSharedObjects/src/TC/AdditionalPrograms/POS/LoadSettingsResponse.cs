/*
 * Response contract for a settings load. It carries the settings as a byte array, state flags for
 * the register and its security unit, the lock owner details and the cash terminal.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class LoadSettingsResponse : ServiceResponse
    {
        /// <summary>
        /// dsCompressed holds raw bytes that this contract does not interpret; the receiver decodes
        /// them.
        /// </summary>
        [DataMember]
        public byte[] dsCompressed { get; set; }

        [DataMember]
        public bool IsCashRegisterActive { get; set; }

        [DataMember]
        public bool IsSecurityUnitFailed { get; set; }

        [DataMember]
        public bool IsSummaryReceiptNecessary { get; set; }

        /// <summary>
        /// The lock fields are plain members, and nothing here requires LockUsername,
        /// LockComputername or LockTimestamp to be filled when IsCashPointLocked is true.
        /// </summary>
        [DataMember]
        public bool IsCashPointLocked { get; set; }

        [DataMember]
        public string LockUsername { get; set; }

        [DataMember]
        public string LockComputername { get; set; }

        [DataMember]
        public DateTime? LockTimestamp { get; set; }

        [DataMember]
        public CashTerminal CashTerminal { get; set; }
    }
}
