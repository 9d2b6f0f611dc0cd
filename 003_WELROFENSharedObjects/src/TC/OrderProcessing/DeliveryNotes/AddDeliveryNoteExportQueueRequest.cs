/*
 * Asks for one delivery note, identified by its number, to be added to an export queue.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes
{
  // Arguments:
  // DeliveryNoteNumber (required)

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class AddDeliveryNoteExportQueueRequest : ServiceRequest
  {
    [DataMember]
    public long? DeliveryNoteNumber { get; set; }
  }
}
