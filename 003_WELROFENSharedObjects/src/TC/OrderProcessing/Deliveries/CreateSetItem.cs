using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
  /// <summary>
  /// The request to create a set item
  /// </summary> 
  public class CreateSetItemRequest : ServiceRequest {
    /// <summary>
    /// Index of set item
    /// </summary>
    public double AposinxSetItem { get; set; }

    /// <summary>
    /// List of positions that should be converted to a set item
    /// </summary>
    public List<double> PositionsAposinxList { get; set; }
  }

  /// <summary>
  /// The response of a CreateSetItem request
  /// </summary>
  public class CreateSetItemResponse : ServiceResponse {
  }
}
