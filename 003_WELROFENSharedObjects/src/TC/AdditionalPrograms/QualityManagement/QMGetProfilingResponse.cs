/*
 * DataContract response returning a list of QMProfilingCriterias, the element type
 * QMGetProfilingRequest also sends.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  [DataContract]
  public class QMGetProfilingResponse : ServiceResponse
  {
    #region Properties

    [DataMember]
    public List<QMProfilingCriterias> ProfilingCriterias { get; set; }

    #endregion
  }
}
