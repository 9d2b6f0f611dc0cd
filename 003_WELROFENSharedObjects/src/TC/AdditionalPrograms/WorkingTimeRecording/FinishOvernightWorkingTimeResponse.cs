/*
 * Reply to finishing overnight working time, reduced to a single bool Success flag.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.WorkingTimeRecording
{
  [DataContract]
  public class FinishOvernightWorkingTimeResponse : ServiceResponse
  {
    #region Properties

    [DataMember]
    public bool Success { get; set; }

    #endregion
  }
}
