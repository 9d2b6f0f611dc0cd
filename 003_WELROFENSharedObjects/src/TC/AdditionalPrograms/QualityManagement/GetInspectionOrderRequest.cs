/*
 * DataContract request whose six members are all nullable values or strings, so any of them can be
 * left null; InspectionOrderFinished is a nullable bool with three states.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  [DataContract]
  public class GetInspectionOrderRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public long? Inx { get; set; }

    [DataMember]
    public long? DOK_PosInx { get; set; }

    [DataMember]
    public string ItemNumber { get; set; }

    [DataMember]
    public string Supplier { get; set; }

    [DataMember]
    public bool? InspectionOrderFinished { get; set; }

    [DataMember]
    public long? OrgUnit { get; set; }

    #endregion
  }
}
