/*
 * Returns the number of the stock transfer proposal; it is nullable, so null means no number was
 * returned.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class CreateProjectStockTransferProposalResponse : ServiceResponse
  {
    [DataMember]
    public long? ProjectStockTransferProposalNumber { get; set; }
  }
}
