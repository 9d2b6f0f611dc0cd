using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// An assembly order found by a search.
    /// </summary>
    [DataContract]
    public class FoundAssemblyOrder
    {
        [DataMember]
        public long? Inx { get; set; }

        [DataMember]
        public string AssemblyOrderNumber { get; set; }
    }
}
