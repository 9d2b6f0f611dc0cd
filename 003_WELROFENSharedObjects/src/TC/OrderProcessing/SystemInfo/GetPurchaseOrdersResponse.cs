/*
 * Returns the purchase-order search result only as a byte array, with no typed fields next to it,
 * so both sides must agree on its layout.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo
{
    [DataContract]
    public class GetPurchaseOrdersResponse : ServiceResponse
    {
        #region auto-properties

        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        #endregion
    } // end class GetPurchaseOrdersResponse
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo
