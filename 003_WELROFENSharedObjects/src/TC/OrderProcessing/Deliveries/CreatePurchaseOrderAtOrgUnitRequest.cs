using WELROFEN.Globals.WorkFlow;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
  /// <summary>
  /// Request for creating purchase orders at an organizational unit
  /// </summary>
  [DataContract]
  public class CreatePurchaseOrderAtOrgUnitRequest : ServiceRequest {

    /// <summary>
    /// Organisational unit number of the organizational unit to which purchase orders should be created.
    /// </summary>
    [DataMember]
    public double PurchaseOrderOUNumber { get; set; }

    /// <summary>
    /// Organisational unit number of the organizational unit in which the order is being processed
    /// </summary>
    [DataMember]
    public double OrderOUNumber { get; set; }

    /// <summary>
    /// List of the element indexes of the positions for which purchase orders should be created
    /// </summary>
    [DataMember]
    public List<double> APOSINXPositionsList { get; set; }
  }
}
