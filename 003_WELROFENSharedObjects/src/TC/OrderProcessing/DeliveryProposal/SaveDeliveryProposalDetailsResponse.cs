/*
 * Empty reply to saving delivery proposal details; it carries only inherited ServiceResponse
 * members.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class SaveDeliveryProposalDetailsResponse : ServiceResponse
    {
    }
}
