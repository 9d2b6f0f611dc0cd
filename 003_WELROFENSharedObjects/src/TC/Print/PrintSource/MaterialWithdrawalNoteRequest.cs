/*
 * Parameters for printing a material withdrawal note for one assembly order, on top of
 * BasePrintSourceRequest.
 */
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class MaterialWithdrawalNoteRequest : BasePrintSourceRequest
    {
        #region DataMembers
        [DataMember]
        public Nullable<long> AssemblyOrderInx { get; set; }
        /// <summary>
        /// Nullable, so an unset count stays distinct from zero blank lines.
        /// </summary>
        [DataMember]
        public int? NumberOfBlankLines { get; set; }
        [DataMember]
        public bool WithDefaultStockLocation { get; set; }
        [DataMember]
        public bool OrderedByStockLocation { get; set; }
        /// <summary>
        /// Not nullable, so an unset booking date serializes as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime BookingDate { get; set; }
        #endregion DataMembers
    }
}
