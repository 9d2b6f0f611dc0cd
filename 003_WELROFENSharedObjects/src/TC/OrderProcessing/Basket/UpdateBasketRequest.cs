// Arguments:
// Tan_Inx (required)
// dsBasketCompressed (required)

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Basket
{
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class UpdateBasketRequest : ServiceRequest
  {
    /// <summary>
    /// Nullable, so an omitted TanInx arrives as null rather than 0; unlike GetBasketRequest, this
    /// request has no customer or basket number to fall back on.
    /// </summary>
    [DataMember]
    public double? TanInx { get; set; }

    [DataMember]
    [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays",
      Justification = "By design for serialization.")]
    public byte[] dsBasketCompressed { get; set; }
  }
}
