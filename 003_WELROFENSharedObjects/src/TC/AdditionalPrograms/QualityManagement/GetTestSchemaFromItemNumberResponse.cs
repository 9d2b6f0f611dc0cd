using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  /// <summary>
  /// Response to get test schema of item number
  /// </summary>
  [DataContract]
  public class GetTestSchemaFromItemNumberResponse : ServiceResponse
  {
    #region Properties
    /// <summary>
    /// Test schema
    /// </summary>
    [DataMember]
    public string TestSchema { get; set; }

    #endregion
  }
}
