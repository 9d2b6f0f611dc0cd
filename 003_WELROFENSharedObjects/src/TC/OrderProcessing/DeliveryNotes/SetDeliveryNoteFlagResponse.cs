namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes
{
  // Arguments:
  //
  // Option Values:
  //    UpdateCount - The number of db records that were updated.

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  /// <summary>
  /// Reply to SetDeliveryNoteFlagRequest.
  /// </summary>
  [DataContract]
  public class SetDeliveryNoteFlagResponse : ServiceResponse
  {
    /// <summary>
    /// Number of database rows changed. It can be lower than the number of notes sent.
    /// </summary>
    [DataMember]
    public int? UpdateCount { get; set; }
  }
}
