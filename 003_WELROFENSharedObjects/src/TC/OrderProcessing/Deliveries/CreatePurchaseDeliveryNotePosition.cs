namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
  /// <summary>
  /// Plain type with no data contract attributes, so every public property is serialized. Null
  /// fields mean the value was not given.
  /// </summary>
  public class CreatePurchaseDeliveryNotePosition {
    /// <summary>
    /// Element index of position to be completely deliver
    /// </summary>  
    public double? Aposinx { get; set; }

    /// <summary>
    /// Quantity of order position to be completely deliver (Usuallay it will be 1)
    /// </summary>  
    public double? Quantity { get; set; }
  }
}
