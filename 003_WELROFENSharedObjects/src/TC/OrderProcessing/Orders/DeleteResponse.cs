using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// Response of the Delete service method.
    /// </summary>
    [DataContract]
    public class DeleteResponse : ServiceResponse {
    }
}
