/*
 * DataContract request with a nullable long and an item number string;
 * CheckInspectionOrderAndItemQmDataExistsResponse answers it with three bool flags.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  [DataContract]
  public class CheckInspectionOrderAndItemQmDataExistsRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public long? DOK_PosInx { get; set; }

    [DataMember]
    public string ItemNumber { get; set; }

    #endregion
  }
}
