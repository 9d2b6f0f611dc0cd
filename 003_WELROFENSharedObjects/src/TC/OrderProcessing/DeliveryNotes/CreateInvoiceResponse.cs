/*
 * Returns the result of invoice creation as one InvoiceCreationSummary object on an automated-task
 * response.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes
{
  // Arguments:
  // N/A

  using System.Runtime.Serialization;

  using WELROFEN.Globals.WorkFlow;

  [DataContract]
  public class CreateInvoiceResponse : AutomatedTaskServiceResponse
  {
    [DataMember]
    public InvoiceCreationSummary InvoiceCreationSummary { get; set; }
  }
}
