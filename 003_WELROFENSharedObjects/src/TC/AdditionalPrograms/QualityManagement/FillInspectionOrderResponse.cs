/*
 * DataContract response holding one QMInspectionOrder, the same type GetInspectionOrderResponse
 * uses.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  [DataContract]
  public class FillInspectionOrderResponse : ServiceResponse
  {
    [DataMember]
    public QMInspectionOrder InspectionOrder { get; set; }
  }
}
