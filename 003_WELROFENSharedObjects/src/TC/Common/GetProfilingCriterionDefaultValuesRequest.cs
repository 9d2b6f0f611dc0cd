/*
 * Request for default values of one SearchCategoryKey, with a UseCompression flag that is false
 * unless set.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // GetProfilingCriterionDefaultValuesRequest
  [DataContract]
  public class GetProfilingCriterionDefaultValuesRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public string SearchCategoryKey { get; set; }

    /// <remarks>
    /// Verwendung für TC Web
    /// </remarks>
    [DataMember]
    public bool UseCompression { get; set; }
    #endregion
  }
}
