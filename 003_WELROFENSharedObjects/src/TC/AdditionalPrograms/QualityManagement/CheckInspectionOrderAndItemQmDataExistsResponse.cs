using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  /// <summary>
  /// Wraps the three check flags in one object.
  /// </summary>
  [DataContract]
  public class CheckInspectionOrderAndItemQmDataExistsResponse : ServiceResponse
  {
    /// <summary>
    /// Null if the service never sets it.
    /// </summary>
    [DataMember]
    public CheckInspectionOrderData InspectionOrderCheckData { get; set; }
  }

  /// <summary>
  /// All three flags are plain bools, so they read false unless the service sets them; an unset
  /// result looks like "nothing exists".
  /// </summary>
  public class CheckInspectionOrderData
  {
    /// <summary>
    /// Info whether there is an internal inspection order for a production order
    /// </summary>
    public bool InspectionOrderExists {get; set;}

    /// <summary>
    /// Info whether the article has an existing test schema
    /// </summary>
    public bool ItemDataExists {get; set;}

    /// <summary>
    /// Info whether the test schema has a criteria or not
    /// </summary>
    public bool TestschemaHasCriterias {get; set;}
  }
}
