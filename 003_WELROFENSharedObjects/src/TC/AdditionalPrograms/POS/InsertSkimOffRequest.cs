/*
 * Request message recording a skim-off amount for a journal of a cash point, with seller and
 * cashier numbers and the journal's timestamps. Unlike InsertChangeRequest, it sends no coin
 * breakdown, and every member is nullable, so null means not given.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System;
    using System.Runtime.Serialization;
    using Globals.Web;

    #region Request

    [DataContract]
    public class InsertSkimOffRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public long? CashPointNumber { get; set; }

        [DataMember]
        public long? JournalNumber { get; set; }

        [DataMember]
        public decimal? SkimOffAmount { get; set; }

        [DataMember]
        public long? SellerEmployeeNumber { get; set; }

        [DataMember]
        public long? CashierEmployeeNumber { get; set; }

        [DataMember]
        public DateTime? JournalStartTimeStamp { get; set; }

        [DataMember]
        public DateTime? JournalEndTimeStamp { get; set; }

        #endregion
    }

    #endregion
}
