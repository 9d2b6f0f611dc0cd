using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  /// <summary>
  /// Request to get test schema of item number
  /// </summary>
  [DataContract]
  public class GetTestSchemaFromItemNumberRequest : ServiceRequest
  {
    #region Properties

    /// <summary>
    /// Item number
    /// </summary>
    [DataMember]
    public string ItemNumber { get; set; }
    #endregion

  }
}
