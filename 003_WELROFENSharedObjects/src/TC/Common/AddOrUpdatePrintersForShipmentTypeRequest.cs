/*
 * Request sending printer data for a shipment type to add or update as raw bytes; no packing
 * happens here.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // AddOrUpdatePrintersForShipmentTypeRequest
  public class AddOrUpdatePrintersForShipmentTypeRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public byte[] CompressedDataSet { get; set; }

    #endregion
  }
}
