/*
 * Request and response for creating labels: the request carries a data set as a byte array that
 * sender and receiver must pack the same way, and the response returns an index that may be null.
 */
using System;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class CreateLabelsRequest : ServiceRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] CompressedDataSet { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute]
    public class CreateLabelsResponse : ServiceResponse
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Index { get; set; }
    }
}
