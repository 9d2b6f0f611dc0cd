/*
 * DataContract request with a nullable number and a nullable timestamp; either one can be sent as
 * null rather than as a default.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class UpdateSecureProtocolTimestampRequest : ServiceRequest
    {
        #region Properties
        [DataMember]
        public long? CashPointNumber { get; set; }
        [DataMember]
        public DateTime? LastExportedReceiptTimestamp { get; set; }
        #endregion
    }
}
