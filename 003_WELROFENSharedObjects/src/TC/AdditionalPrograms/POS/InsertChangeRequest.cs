/*
 * Request message recording a change amount for a journal of a cash point. It also sends the
 * seller and cashier numbers, the coin breakdown and the journal's start and end timestamps.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System;
    using System.Runtime.Serialization;
    using Globals.IO.CashDraws;
    using Globals.Web;

    #region Request

    [DataContract]
    public class InsertChangeRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public long? CashPointNumber { get; set; }

        [DataMember]
        public long? JournalNumber { get; set; }

        [DataMember]
        public decimal? ChangeAmount { get; set; }

        [DataMember]
        public long? SellerEmployeeNumber { get; set; }

        [DataMember]
        public long? CashierEmployeeNumber { get; set; }

        /// <summary>
        /// Apart from the amount, every member matches InsertSkimOffRequest, except this
        /// CashDrawCoinList, which InsertSkimOffRequest lacks.
        /// </summary>
        [DataMember]
        public CashDrawCoinList CoinList { get; set; }

        [DataMember]
        public DateTime? JournalStartTimeStamp { get; set; }

        [DataMember]
        public DateTime? JournalEndTimeStamp { get; set; }

        #endregion
    }

    #endregion
}
