/*
 * DataContract response holding both a single QMInspectionOrder and a list of them; either may be
 * null, and nothing here says which one is filled.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  [DataContract]
  public class GetInspectionOrderResponse : ServiceResponse
  {
    #region Properties

    [DataMember]
    public QMInspectionOrder InspectionOrder { get; set; }
    
    [DataMember]
    public List<QMInspectionOrder> InspectionOrderList { get; set; }
    #endregion
  }
}
