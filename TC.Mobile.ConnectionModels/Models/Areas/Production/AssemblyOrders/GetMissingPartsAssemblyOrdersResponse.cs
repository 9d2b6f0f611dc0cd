using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Numbers of the assembly orders that miss the item.
    /// </summary>
    [DataContract]
    public class GetMissingPartsAssemblyOrdersResponse : ServiceResponse
    {
        [DataMember]
        public List<string> AssemblyOrderNumbersWithMissingParts { get; set; }
    }
}
