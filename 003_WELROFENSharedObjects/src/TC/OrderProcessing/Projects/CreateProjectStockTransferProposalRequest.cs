/*
 * Asks for a project stock transfer proposal drawn from one or more withdrawal stocks.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class CreateProjectStockTransferProposalRequest : ServiceRequest
  {
    [DataMember]
    public long? ProjectNumber { get; set; }

    [DataMember]
    public string AssemblyOrderNumber { get; set; }

    /// <summary>
    /// Marked obsolete in favour of WithdrawalStockNumbers, so any use draws a compiler warning; it
    /// still keeps its [DataMember] and is still serialized.
    /// </summary>
    [DataMember]
    [Obsolete("Please use WithdrawalStocknumbers")]
    public long? WithdrawalStockNumber { get; set; }

    [DataMember]
    public List<long> WithdrawalStockNumbers { get; set; }

    [DataMember]
    public ProjectPostingProposalQuantityFrom QuantityFrom { get; set; }
    [DataMember]
    public List<long> FaposinxList { get; set; }
  }
}
