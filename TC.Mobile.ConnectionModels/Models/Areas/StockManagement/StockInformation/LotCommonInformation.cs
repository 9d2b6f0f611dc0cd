/*
 * Data contract for a lot, serialized as GetLotInformationResponse.Lot. System is imported for the
 * two nullable DateTime members.
 */
using System;
using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockInformation
{
    /// <summary>
    /// Common data of a lot.
    /// </summary>
    [DataContract]
    public class LotCommonInformation
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string LotNumber { get; set; }

        [DataMember]
        public DateTime? ExpirationDate { get; set; }

        [DataMember]
        public DateTime? ManufacturingDate { get; set; }

        /// <summary>
        /// This is a nullable decimal, so a lot without a price arrives as null rather than 0.
        /// </summary>
        [DataMember]
        public decimal? InfoPrice { get; set; }

        [DataMember]
        public string InfoText { get; set; }
    }
}
