/*
 * Reply returning printer data as raw bytes; no unpacking happens in this class.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // GetPrintersForShipmentTypeResponse
  public class GetPrintersForShipmentTypeResponse : ServiceResponse
  {
    #region Properties

    [DataMember]
    public byte[] CompressedDataSet { get; set; }

    #endregion
  }
}
