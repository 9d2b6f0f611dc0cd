/*
 * Request for the item positions of an invoice set, keyed by StklIndex; the response returns them
 * as a byte array data set.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class GetInvoiceSetItemPositionsResponse : ServiceResponse
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] CompressedDataSet { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute]
    public class GetInvoiceSetItemPositionsRequest : ServiceRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double StklIndex
        {
            get
            {
                return this._StklIndex;
            }
            set
            {
                this._StklIndex = value;
            }
        }

        /// <summary>
        /// The index starts as NaN rather than 0, which marks it as unset. Because NaN never equals
        /// itself, callers have to test it with double.IsNaN.
        /// </summary>
        private double _StklIndex = double.NaN;
    }
}
