/*
 * Reply returning additional texts as raw bytes; no unpacking happens in this class.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // GetAdditionalTextsResponse
  [DataContract]
  public class GetAdditionalTextsResponse : ServiceResponse
  {
    #region Properties

    [DataMember]
    public byte[] CompressedDataSet { get; set; } 

    #endregion
  }
}
