namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment.Shipment
{
    /// <summary>
    /// Document that empties of a packing list belong to.
    /// </summary>
    public enum PackingListEmptiesDocumentType
    {
        None,
        DeliveryNote,
        DeliveryProposal
    }
}
