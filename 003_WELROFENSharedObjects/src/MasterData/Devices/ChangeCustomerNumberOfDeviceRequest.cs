/*
 * Request message with two plain longs, Inx and CustomerNumber, so either one left unset is sent
 * as zero.
 */
namespace WELROFEN.SharedObjects.MasterData.Devices
{
  using WELROFEN.Globals.Web;
  using System.Runtime.Serialization;

  [DataContract]
  public class ChangeCustomerNumberOfDeviceRequest : ServiceRequest
  {
    [DataMember]
    public long Inx { get; set; }

    [DataMember]
    public long CustomerNumber { get; set; }
  }
}
