/*
 * Reply returning the filled data as raw bytes; no unpacking happens in this class.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // FillDataSetResponse
  [DataContract]
  public class FillDataSetResponse : ServiceResponse
  {
    #region Properties

    [DataMember]
    public byte[] CompressedDataSet { get; set; }

    #endregion
  }
}
