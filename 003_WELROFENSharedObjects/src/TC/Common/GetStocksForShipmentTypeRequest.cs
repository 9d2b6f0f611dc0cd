/*
 * Request naming the shipment type, as a string, whose stocks are asked for.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // GetStocksForShipmentTypeRequest
  public class GetStocksForShipmentTypeRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public string ShipmentType { get; set; }

    #endregion
  }
}
