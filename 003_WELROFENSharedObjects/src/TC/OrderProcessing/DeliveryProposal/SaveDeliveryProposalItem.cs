/*
 * One line to save: a proposal number, an AposInx, a lot number and a decimal delivery quantity.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    public class SaveDeliveryProposalItem
    {
        public long DeliveryProposalNumber { get; set; }
        public long AposInx { get; set; }
        public string LotNumber { get; set; }
        public decimal DeliveryQuantity { get; set; }
    }
}
