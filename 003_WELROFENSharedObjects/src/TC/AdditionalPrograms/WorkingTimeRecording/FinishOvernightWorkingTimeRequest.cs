/*
 * Request closing an overnight working time for one User, with TimeFrom and TimeTo bounds,
 * optional lunch bounds, a type string and extra text.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.WorkingTimeRecording
{
  [DataContract]
  public class FinishOvernightWorkingTimeRequest : ServiceRequest
  {
    #region properties

    [DataMember]
    public string User { get; set; }

    [DataMember]
    public DateTime TimeFrom { get; set; }

    [DataMember]
    public DateTime TimeTo { get; set; }

    /// <summary>
    /// Nullable, as is LunchTimeTo, so a record can be sent without lunch bounds.
    /// </summary>
    [DataMember]
    public DateTime? LunchTimeFrom { get; set; }

    [DataMember]
    public DateTime? LunchTimeTo { get; set; }

    [DataMember]
    public string WorkingTimeType { get; set; }

    [DataMember]
    public string AdditionalText { get; set; } 

    #endregion
  }
}
