/*
 * DataContract request with one plain long, WorkingProcessInx, which is sent as 0 when unset.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  [DataContract]
  public class GetInspectionValuesRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public long WorkingProcessInx { get; set; }

    #endregion
  }
}
