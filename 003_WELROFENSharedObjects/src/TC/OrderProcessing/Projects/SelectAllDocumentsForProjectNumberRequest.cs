/*
 * Asks for the documents of the project given by ProjectNo; ProjectNo is a double here, though
 * GetProjectNameRequest uses a long, and Finished is nullable.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class SelectAllDocumentsForProjectNumberRequest : ServiceRequest
  {
    [DataMember]
    public double ProjectNo { get; set; }

    [DataMember]
    public bool? Finished { get; set; }
  }
}
