/*
 * Response returning a single JournalSummary object in a property named after its type.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Response

    [DataContract]
    public class GetJournalSummaryResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        #region Properties

        [DataMember]
        public JournalSummary JournalSummary { get; set; }

        #endregion
    }

    #endregion
}
