/*
 * Asks for the stock posting of a single position to be cancelled; the position is named by its
 * PosInx.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes
{
  // Arguments:
  // PosInx (required)

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class CancelStockPostingRequest : ServiceRequest
  {
    [DataMember]
    public long? PosInx { get; set; }
  }
}
