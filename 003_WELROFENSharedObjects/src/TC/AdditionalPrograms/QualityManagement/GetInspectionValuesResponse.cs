/*
 * DataContract response returning a list of strings named Criterias, which is null unless
 * assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  [DataContract]
  public class GetInspectionValuesResponse : ServiceResponse
  {
    #region Properties
    
    [DataMember]
    public List<string> Criterias { get; set; }

    #endregion
  }
}
