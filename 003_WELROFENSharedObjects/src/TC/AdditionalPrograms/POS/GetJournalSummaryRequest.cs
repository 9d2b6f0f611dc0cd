/*
 * Request message asking for the summary of one journal at one cash point, each given by a number
 * that may be null.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Request

    [DataContract]
    public class GetJournalSummaryRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties

        [DataMember]
        public long? JournalNumber { get; set; }

        [DataMember]
        public long? CashpointNumber { get; set; } 

        #endregion
    }

    #endregion
}
