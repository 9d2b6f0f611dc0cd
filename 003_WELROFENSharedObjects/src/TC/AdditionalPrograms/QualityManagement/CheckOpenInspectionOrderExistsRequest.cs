/*
 * DataContract request with a string, a nullable long and an int; Dok_Typ is a plain int, so
 * leaving it unset sends 0 rather than null.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  [DataContract]
  public class CheckOpenInspectionOrderExistsRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public string AssemblyOrderNumber { get; set; }
    
    [DataMember]
    public long? Dok_Inx { get; set; }

    [DataMember]
    public int Dok_Typ { get; set; }

    #endregion
  }
}
