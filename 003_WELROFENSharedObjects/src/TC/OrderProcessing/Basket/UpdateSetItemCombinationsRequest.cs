/*
 * Submits set-item combinations as one binary dataset keyed by TanInx.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Basket
{
  // Arguments:
  // CompressedDataSet (required)
  //
  // Option Values:
  // N/A

  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class UpdateSetItemCombinationsRequest : ServiceRequest
  {
    /// <summary>
    /// Typed long? here, while the basket requests type TanInx as double?, so callers convert the
    /// key when passing it between them.
    /// </summary>
    [DataMember]
    public long? TanInx { get; set; }

    [DataMember]
    [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays",
      Justification = "By design for serialization.")]
    public byte[] CompressedDataSet { get; set; }
  }
}
