// Arguments:
// Either CustomerNumber and BasketNumber or TanInx have to be specified

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Basket
{
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  /// <summary>
  /// All three lookup keys are nullable, so a request can leave out the keys it does not use and
  /// null means not supplied.
  /// </summary>
  [DataContract]
  public class GetBasketRequest : ServiceRequest
  {
    [DataMember]
    public double? CustomerNumber { get; set; }

    [DataMember]
    public double? BasketNumber { get; set; }

    [DataMember]
    public double? TanInx { get; set; }

    [DataMember]
    public bool ForceEmptyDataSet { get; set; }

    [DataMember]
    public long? PersonInCharge { get; set; }
  }
}
