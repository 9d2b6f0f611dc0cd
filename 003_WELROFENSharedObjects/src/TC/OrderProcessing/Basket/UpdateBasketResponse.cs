// Arguments:
// N/A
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
  /// Returns the basket after the update in the same shape as GetBasketResponse.
  /// </summary>
  [DataContract]
  public class UpdateBasketResponse : ServiceResponse
  {
    [DataMember]
    [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", 
      Justification = "By design for serialization.")]
    public byte[] dsBasketCompressed { get; set; }

    /// <summary>
    /// The basket numbers available for this customer after the update.
    /// </summary>
    [DataMember]
    public List<double> BasketList { get; set; }

    [DataMember]
    public double? CustomerNumber { get; set; }

    [DataMember]
    public double? BasketNumber { get; set; }

    [DataMember]
    public double? TanInx { get; set; }
  }
}
