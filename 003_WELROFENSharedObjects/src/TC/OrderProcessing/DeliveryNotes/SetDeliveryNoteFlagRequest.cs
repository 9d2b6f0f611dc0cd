/*
 * Pairs a list of delivery note numbers with a single DeliveryNoteFlagEnum value, so one flag
 * setting is sent for the whole list.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes
{
  // Arguments:
  // DeliveryNoteNumbers (required)

  using System.Collections.Generic;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class SetDeliveryNoteFlagRequest : ServiceRequest
  {
    [DataMember]
    public List<long> DeliveryNoteNumbers { get; set; }

    private DeliveryNoteFlagEnum _DeliveryNoteFlag;
    [DataMember]
    public DeliveryNoteFlagEnum DeliveryNoteFlag { get { return _DeliveryNoteFlag; } set { _DeliveryNoteFlag = value; } }
  }
}
