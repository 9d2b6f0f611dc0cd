/*
 * Request naming the shipment type, as a string, whose printers are asked for.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // GetPrintersForShipmentTypeRequest
  public class GetPrintersForShipmentTypeRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public string ShipmentType { get; set; }

    #endregion
  }
}
