/*
 * Reply with two members for the default values, raw bytes and a typed list of
 * ProfilingCriterionDefaultValue; this class does not choose which is filled.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // GetProfilingCriterionDefaultValuesResponse
  [DataContract]
  public class GetProfilingCriterionDefaultValuesResponse : ServiceResponse
  {
    #region Properties

    [DataMember]
    public byte[] CompressedProfilingCriterionDefaultValues { get; set;}

    [DataMember]
    public List<ProfilingCriterionDefaultValue> ProfilingCriterionDefaultValues { get; set; }
    #endregion
  }
}
