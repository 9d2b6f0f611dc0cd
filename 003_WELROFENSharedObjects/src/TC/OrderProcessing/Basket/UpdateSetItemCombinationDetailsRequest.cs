/*
 * Sends a set-item combination back as a binary dataset together with optional price figures, each
 * a nullable decimal so that null marks a figure that was not given.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Basket
{
  // Arguments:
  // CompressedDataSet (required)
  //
  // Option Values:
  // Discount (optional): Has to match the value in the basket

  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class UpdateSetItemCombinationDetailsRequest : ServiceRequest
  {
    [DataMember]
    public long? StklIndex { get; set; }

    [DataMember]
    [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays",
      Justification = "By design for serialization.")]
    public byte[] CompressedDataSet { get; set; }

    /// <summary>
    /// Each price level comes as an Excl and Incl pair; decimal keeps currency amounts exact and
    /// avoids the binary rounding of double.
    /// </summary>
    [DataMember]
    public decimal? GrossPriceExcl { get; set; }

    [DataMember]
    public decimal? GrossPriceIncl { get; set; }

    [DataMember]
    public decimal? Discount { get; set; }

    [DataMember]
    public decimal? NetPriceExcl { get; set; }

    [DataMember]
    public decimal? NetPriceIncl { get; set; }

    [DataMember]
    public decimal? TotalPriceExcl { get; set; }

    [DataMember]
    public decimal? TotalPriceIncl { get; set; }

    [DataMember]
    public decimal? PurchasePrice { get; set; }
  }
}
