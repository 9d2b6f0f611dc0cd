/*
 * Request for a transfer stock posting against an assembly position, with a nullable double
 * position index, withdrawal stock and quantity, plus a serial number and a count of assigned
 * serial numbers; the response adds no members.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production {
    [DataContract()]
    public class ProjektTransferStockPostingRequest : ServiceRequest {

        [DataMember()]
        public double? AssemblyPosIndex { get; set; }

        [DataMember()]
        public double? WithdrawalStockNumber { get; set; }

        [DataMember]
        public double? WithdrawalQuantity { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public double AssignedSerialNumbers { get; set; }

    }

    [DataContract()]
    public class ProjektTransferStockPostingResponse : ServiceResponse {

    }
}
