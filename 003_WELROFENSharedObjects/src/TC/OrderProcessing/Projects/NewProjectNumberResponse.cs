/*
 * Returns the project number as a non-nullable long, which reads 0 if it is never set.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class NewProjectNumberResponse : ServiceResponse
  {
    [DataMember]
    public long ProjectNo { get; set; }
  }
}
