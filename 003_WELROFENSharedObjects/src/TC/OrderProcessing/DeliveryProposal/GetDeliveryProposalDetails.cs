/*
 * Request and response for fetching the details of a delivery proposal. The request can name a
 * proposal, an order index and a description language, and any of them may be left null. The
 * response returns the details as a byte array data set.
 */
using System;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class GetDeliveryProposalDetailsRequest : ServiceRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DeliveryProposalNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> OrderInx { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescriptionLanguage { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute]
    public class GetDeliveryProposalDetailsResponse : ServiceResponse
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] CompressedDataSet { get; set; }
    }
}
