/*
 * Sends a batch of SaveDeliveryProposalItem entries to be stored in one call.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    [DataContract]
    public class SaveDeliveryProposalDetailsRequest : ServiceRequest
    {
        [DataMember]
        public List<SaveDeliveryProposalItem> SaveItems { get; set; }
    }
}
