/*
 * Request message for a month-end closing of a cash point. The year and month are nullable ints,
 * and the message itself does not range-check them.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;
    using Globals.Web;

    #region Request

    [DataContract]
    public class InsertMonthEndClosingRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public long? CashPointNumber { get; set; }

        [DataMember]
        public int? Year { get; set; }

        [DataMember]
        public int? Month { get; set; }
        #endregion
    }

    #endregion
}
