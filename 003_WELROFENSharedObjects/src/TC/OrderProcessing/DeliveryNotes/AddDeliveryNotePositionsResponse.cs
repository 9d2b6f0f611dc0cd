/*
 * Returns the delivery note's number and index together with PosInxList, a list of position
 * indexes that lets the caller address the positions.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes
{
  // Arguments:
  // N/A
  //
  // Option Values:
  // DeliveryNoteInx

  using System.Collections.Generic;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class AddDeliveryNotePositionsResponse : ServiceResponse
  {
    [DataMember]
    public long? DeliveryNoteNumber { get; set; }

    [DataMember]
    public long? DeliveryNoteInx { get; set; }

    [DataMember]
    public List<long> PosInxList { get; set; }
  }
}
