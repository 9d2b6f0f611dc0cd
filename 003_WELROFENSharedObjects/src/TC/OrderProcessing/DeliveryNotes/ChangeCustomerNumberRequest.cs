/*
 * Moves a delivery note, found by its number or its index, to another customer number, with an
 * optional target accounting number.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes
{
  // Arguments:
  // DeliveryNoteNumber or DeliveryNoteInx (required)
  // TargetCustomerNumber (required)

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class ChangeCustomerNumberRequest : ServiceRequest
  {
    [DataMember]
    public long? DeliveryNoteNumber { get; set; }

    [DataMember]
    public long? DeliveryNoteInx { get; set; }

    [DataMember]
    public long? TargetCustomerNumber { get; set; }

    [DataMember]
    public long? TargetAccountingNumber { get; set; }

    /// <summary>
    /// A plain bool, so it is false whenever the caller does not set it.
    /// </summary>
    [DataMember]
    public bool WithAddress { get; set; }
  }
}
