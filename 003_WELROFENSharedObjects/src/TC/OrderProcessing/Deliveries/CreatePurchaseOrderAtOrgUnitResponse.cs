using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    [DataContract]
    public class CreatePurchaseOrderAtOrgUnitResponse : ServiceResponse {
        /// <summary>
        /// Both numbers use double, matching the request's double unit numbers. A value of 0 is
        /// what a member left unset holds.
        /// </summary>
        private double _PurchaseOrderNumber;
    /// <summary>
    /// Created order at the org unit providing the stock
    /// </summary>
    [DataMember]
    public double PurchaseOrderNumber
    {
      get { return _PurchaseOrderNumber; }
      set { _PurchaseOrderNumber = value; }
    }

    private double _OrderNumber;
    /// <summary>
    /// Processed order at the delivery org unit
    /// </summary>
    [DataMember]
    public double OrderNumber
    {
      get { return _OrderNumber; }
      set { _OrderNumber = value; }
    }

    }
}
