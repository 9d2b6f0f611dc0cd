/*
 * DataContract response with a single bool, which is false unless the sender sets it.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  [DataContract]
  public class CheckOpenInspectionOrderExistsResponse : ServiceResponse
  {
    #region Properties.

    [DataMember]
    public bool HasOpenInspectionOrders { get; set; }

    #endregion
  }
}
