using WELROFEN.Globals;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Shipment response object
    /// </summary>
    [DataContract]
    public class CreateShipmentFileResponse  : ServiceResponse
    {
    }

}
