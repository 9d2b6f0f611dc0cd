/*
 * Response returning the reprint items of a receipt as a list of ReprintReceiptItem; the list is
 * null when unset.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #region Response

    [DataContract]
    public class GetReprintReceiptResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        #region Properties

        [DataMember]
        public List<ReprintReceiptItem> Items { get; set; } 

        #endregion
    }

    #endregion
}
