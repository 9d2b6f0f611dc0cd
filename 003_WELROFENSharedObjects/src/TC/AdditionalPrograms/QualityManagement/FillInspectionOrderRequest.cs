/*
 * DataContract request carrying one nullable long, Inx, which can be sent as null.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  [DataContract]
  public class FillInspectionOrderRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public long? Inx { get; set; }

  #endregion
  }
}
