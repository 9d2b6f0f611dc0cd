using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo
{
    /// <summary>
    /// Compressed result set together with an overall margin value.
    /// </summary>
    [DataContract]
    public class GetInvoiceSystemInfoResponse : ServiceResponse
    {
        #region auto-properties

        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        /// <summary>
        /// Deckungsbeitrag in Prozent der aufgelisteten Rechnung(en)
        /// </summary>
        [DataMember]
        public double? ContributionMarginPercent { get; set; }

        #endregion
    } // end class GetInvoiceSystemInfoResponse
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo
