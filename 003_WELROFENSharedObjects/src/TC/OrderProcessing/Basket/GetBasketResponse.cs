// Arguments:
// dsBasketCompressed, BasketList
//
// Option Values:
// BasketList: A list of available basket number for this customer is returned

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Basket
{
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  /// <summary>
  /// Returns the basket as compressed data plus the keys that identify it.
  /// </summary>
  [DataContract]
  public class GetBasketResponse : ServiceResponse
  {
    [DataMember]
    [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays",
      Justification = "By design for serialization.")]
    public byte[] dsBasketCompressed { get; set; }

    /// <summary>
    /// The basket numbers available for this customer, so a caller can switch between baskets.
    /// </summary>
    [DataMember]
    public List<double> BasketList { get; set; }

    /// <summary>
    /// Echo the identifying keys, so a lookup by TanInx also returns customer and basket number.
    /// </summary>
    [DataMember]
    public double? CustomerNumber { get; set; }

    [DataMember]
    public double? BasketNumber { get; set; }

    [DataMember]
    public double? TanInx { get; set; }
  }
}
