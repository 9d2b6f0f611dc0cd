using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>   
    /// Response object for saving customer specific data.
    /// </summary>
    [DataContract]
    public class SaveCustomerSpecificOrderFieldsResponse : ServiceResponse {
    }
}
