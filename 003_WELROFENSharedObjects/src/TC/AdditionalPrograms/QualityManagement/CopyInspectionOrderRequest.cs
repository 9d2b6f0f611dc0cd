/*
 * DataContract request with one nullable long; CopyInspectionOrderResponse returns another
 * nullable long.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  [DataContract]
  public class CopyInspectionOrderRequest : ServiceRequest
  {
  #region Properties

    [DataMember]
    public long? InspectionOrderInx { get; set; }

  #endregion
  }
}
