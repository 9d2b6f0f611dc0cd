using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Asks for the assembly orders that miss an item.
    /// </summary>
    [DataContract]
    public class GetMissingPartsAssemblyOrdersRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }
    }
}
