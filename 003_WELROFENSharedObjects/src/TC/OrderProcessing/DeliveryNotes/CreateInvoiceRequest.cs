/*
 * Carries the arguments for creating an invoice from a delivery note, sent as an automated-task
 * request rather than a plain service request.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes
{
  using System;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.WorkFlow;

  [DataContract]
  public class CreateInvoiceRequest : AutomatedTaskServiceRequest
  {
    [DataMember]
    public long? UseInvoiceNumber { get; set; }

    /// <summary>
    /// A non-nullable double with no initialiser, so a delivery note number that is never set
    /// arrives as 0.
    /// </summary>
    [DataMember]
    public double DeliveryNoteNumber { get; set; }

    [DataMember]
    public bool CashSalesInvoice { get; set; }

    [DataMember]
    public string Username { get; set; }

    [DataMember]
    public DateTime? InvoiceDate { get; set; }

    [DataMember]
    public bool Batch { get; set; }

    [DataMember]
    public long? OrderNumber { get; set; }

    [DataMember]
    public long? POSReceiptNumber { get; set; }

    [DataMember]
    public long? CashPointNumber { get; set; }
  }
}
