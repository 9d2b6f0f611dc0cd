/*
 * Request for the positions to print labels for, keyed by a list of delivery note numbers; the
 * response returns them as a byte array data set that both sides must pack and unpack the same
 * way.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class GetLabelPrintingPositionsRequest : ServiceRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<long> DeliveryNoteNumbers
        {
            get;
            set;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute]
    public class GetLabelPrintingPositionsResponse : ServiceResponse
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] CompressedDataSet { get; set; }
    }
}
