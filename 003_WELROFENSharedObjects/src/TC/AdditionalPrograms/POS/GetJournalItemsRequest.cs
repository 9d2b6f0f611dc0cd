/*
 * Request message asking for the items of one journal at one cash point, both given by optional
 * numbers. UseCompression is a plain bool and reads false unless set.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Request

    [DataContract]
    public class GetJournalItemsRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties

        [DataMember]
        public long? JournalNumber { get; set; }
        
        [DataMember]
        public long? CashpointNumber { get; set; }
        
        [DataMember]
        public bool UseCompression { get; set; } 

        #endregion
    }

    #endregion
}
