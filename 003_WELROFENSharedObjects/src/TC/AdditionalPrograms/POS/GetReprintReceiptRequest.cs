/*
 * Request message naming a receipt by its number and by the cash point it belongs to, both
 * optional, to fetch it for reprinting.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Request

    [DataContract]
    public class GetReprintReceiptRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties

        [DataMember]
        public long? ReceiptNumber { get; set; }

        [DataMember]
        public long? CashPointNumber { get; set; } 

        #endregion
    }

    #endregion
}
