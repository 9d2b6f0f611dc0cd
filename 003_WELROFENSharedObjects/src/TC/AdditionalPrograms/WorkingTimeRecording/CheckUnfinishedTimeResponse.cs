/*
 * Reply returning unfinished time data as raw bytes in CompressedDataSet; no packing or unpacking
 * happens in this class.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.WorkingTimeRecording
{
  public class CheckUnfinishedTimeResponse : ServiceResponse
  {
    #region properties

    [DataMember]
    public byte[] CompressedDataSet { get; set; } 

    #endregion
  }
}
