/*
 * Existence reply made of a bool IsExisting and a long OrderIndex.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class IsOrderExistingResponse : ServiceResponse
  {
    [DataMember]
    public bool IsExisting { get; set; }

    /// <summary>
    /// Not nullable, so it holds a value, 0 unless set, even when IsExisting is false.
    /// </summary>
    [DataMember]
    public long OrderIndex { get; set; }
  }
}
