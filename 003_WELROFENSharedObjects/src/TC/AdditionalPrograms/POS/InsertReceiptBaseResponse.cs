/*
 * Shared base of the insert responses. It returns a receipt number, a flag for a failed security
 * unit, and a Message describing that failure.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;
    using WELROFEN.Globals;
    using WELROFEN.Globals.Web;

    #region Response

    [DataContract]
    public class InsertReceiptBaseResponse : ServiceResponse
    {
        #region Properties

        [DataMember]
        public long? ReceiptNumber { get; set; }

        [DataMember]
        public bool IsSecurityUnitFailed { get; set; }

        [DataMember]
        public Message SecurityUnitFailedMessage { get; set; }
        #endregion
    }

    #endregion
}
