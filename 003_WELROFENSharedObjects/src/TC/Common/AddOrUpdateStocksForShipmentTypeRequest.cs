/*
 * Request sending stock data for a shipment type to add or update as raw bytes; no packing happens
 * here.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // AddOrUpdateStocksForShipmentTypeRequest
  public class AddOrUpdateStocksForShipmentTypeRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public byte[] CompressedDataSet { get; set; }

    #endregion
  }
}
