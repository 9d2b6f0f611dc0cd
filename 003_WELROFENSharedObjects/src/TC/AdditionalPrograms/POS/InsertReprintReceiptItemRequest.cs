/*
 * Request message carrying one ReprintReceiptItem to store, the same type that
 * GetReprintReceiptResponse returns in a list.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Request

    [DataContract]
    public class InsertReprintReceiptItemRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties

        [DataMember]
        public ReprintReceiptItem Item { get; set; }

        #endregion
    }

    #endregion
}
