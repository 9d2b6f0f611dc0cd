/*
 * Carries the delivery-note search result only as a byte array, with no typed fields beside it.
 * Its layout is not described here, so the side that fills it and the side that reads it must
 * agree.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo
{
    [DataContract]
    public class GetDeliveryNoteSystemInfoResponse : ServiceResponse
    {
        #region auto-properties

        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        #endregion
    } // end class GetDeliveryNoteSystemInfoResponse
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo
