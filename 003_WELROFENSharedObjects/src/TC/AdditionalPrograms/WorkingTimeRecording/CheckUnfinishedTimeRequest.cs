/*
 * Request for a check of unfinished time, identified only by a User string.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.WorkingTimeRecording
{
  [DataContract]
  public class CheckUnfinishedTimeRequest : ServiceRequest
  {
    #region properties

    [DataMember]
    public string User { get; set; }

    #endregion
  }
}
