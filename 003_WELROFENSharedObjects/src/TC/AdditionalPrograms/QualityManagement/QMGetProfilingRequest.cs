/*
 * DataContract request with a list of QMProfilingCriterias and two strings; QMGetProfilingResponse
 * returns a list of the same element type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  [DataContract]
  public class QMGetProfilingRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public List<QMProfilingCriterias> Qmpc { get; set; }

    [DataMember]
    public string Token { get; set; }

    [DataMember]
    public string Criterion { get; set; }

    #endregion
  }
}
