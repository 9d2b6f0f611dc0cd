namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  // Criterion [Field-Name]
  // [<A>n | <N>umeric | ddmmyy | dd.mm.yyyy | mmddyy] // User Case Sensitiv input!!
  // Or in the Case of Logical-:
  // text specific to criterium e.g.:
  // Logical: [YES | NO]
  // Description (e.g. a better formulation)
  // IdentityMandatory -> 0 -> no, 1 -> yes
  public class ProfilingColumn
  {
    /// <summary>
    /// Has no DataContract attribute, so the data contract serializer includes every public
    /// read/write property. Renaming a property changes the wire format. The DataType values are
    /// case sensitive, as the comment above notes.
    /// </summary>
    public string Criterion { get; set; }
    public string Description { get; set; }
    public string DataType { get; set; }
    public bool IsIdentityMandatory { get; set; }
  }

  /// <summary>
  /// Takes no arguments; returns the profiling column definitions.
  /// </summary>
  [DataContract]
  public class GetProfilingColumnsRequest : ServiceRequest
  {
  }
}
