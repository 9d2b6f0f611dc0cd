/*
 * Pairs a delivery proposal profile's number with its name.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    public class ProfileKey
    {
        public long Number { get; set; }
        public string Name { get; set; }
    }
}
