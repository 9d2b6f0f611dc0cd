using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.LotNumbers
{
    /// <summary>
    /// ProgramModule is a plain int, so 0 is sent when it is unset.
    /// </summary>
    [DataContract]
    public class GetLotNumbersDataSetRequest : ServiceRequest
    {
        [DataMember]
        public int ProgramModule { get; set; }

        [DataMember]
        public long? DocumentNumber { get; set; }

        /// <summary>
        /// Positions use long; compare the decimal position index in GetSerialNumbersRequest.
        /// </summary>
        [DataMember]
        public long? DocumentPosInx { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public long? StockLocationNumber { get; set; }

        /// <summary>
        /// True if operation is Negative Posting (Exit)
        /// </summary>
        [DataMember]
        public bool IsNegativeQuantity { get; set; }

         /// <summary>
        /// Goes as maximum date, default is DateTime.Now. It's needed for the deliverynotes
        /// </summary>
        [DataMember]
        public DateTime? ToDocumentDate { get; set; }
    }
}
