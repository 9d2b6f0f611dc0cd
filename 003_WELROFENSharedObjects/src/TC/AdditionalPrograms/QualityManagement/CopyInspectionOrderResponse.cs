/*
 * DataContract response returning one nullable long, which is null when the sender sets no value.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  [DataContract]
  public class CopyInspectionOrderResponse : ServiceResponse
  {
  #region Properties

    [DataMember]
    public long? NewInspectionOrderInx { get; set; }

  #endregion
  }
}
