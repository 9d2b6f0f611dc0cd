using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Runs a query and returns its rows generically.
    /// </summary>
    [DataContract]
    public class GetGenericDataListRequest : ServiceRequest
    {
        [DataMember]
        public string Query { get; set; }
    }
}
