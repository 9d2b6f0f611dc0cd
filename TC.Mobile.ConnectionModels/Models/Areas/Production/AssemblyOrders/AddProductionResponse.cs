using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Result of booking the production.
    /// </summary>
    [DataContract]
    public class AddProductionResponse : ServiceResponse
    {
    }
}
