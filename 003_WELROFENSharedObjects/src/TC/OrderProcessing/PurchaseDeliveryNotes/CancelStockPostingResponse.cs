/*
 * Empty response contract that declares no members beyond those of ServiceResponse.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    [DataContract]
    public class CancelStockPostingResponse : ServiceResponse
    {
    }
}
