/*
 * Copies chosen delivery-note positions into the invoice given by InvoiceInx; each list entry
 * pairs an Lsposinx with an optional quantity.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  public class CopyPositionsIntoInvoicePosition
  {
    [DataMember]
    public double? Lsposinx { get; set; }

    /// <summary>
    /// Nullable, so null means no quantity was given.
    /// </summary>
    [DataMember]
    public double? Quantity { get; set; }
  }

  [DataContract]
  public class CopyPositionsIntoInvoiceRequest : ServiceRequest
  {
    [DataMember]
    public double? InvoiceInx { get; set; }

    [DataMember]
    public List<CopyPositionsIntoInvoicePosition> DeliveryNotePositions { get; set; }
  }
}
