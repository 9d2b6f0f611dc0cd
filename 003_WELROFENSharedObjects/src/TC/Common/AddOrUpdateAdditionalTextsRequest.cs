/*
 * Request sending additional texts to add or update as raw bytes; no packing happens in this
 * class.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // AddOrUpdateAdditionalTextsRequest
  public class AddOrUpdateAdditionalTextsRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public byte[] CompressedDataSet { get; set; }

    #endregion
  }
}
