/*
 * Request for deleting a delivery proposal, given as a double together with a list of order
 * numbers; an unset proposal number arrives as 0, and the response adds no members.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class DeleteDeliveryProposalRequest : ServiceRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DeliveryProposalNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<double> OrderNumbers { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute]
    public class DeleteDeliveryProposalResponse : ServiceResponse
    {
    }
}
