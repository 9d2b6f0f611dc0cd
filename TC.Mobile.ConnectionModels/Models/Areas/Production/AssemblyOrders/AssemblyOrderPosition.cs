using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// A position (work step or material) of an assembly order.
    /// </summary>
    [DataContract]
    public class AssemblyOrderPosition
    {
        [DataMember]
        public long? AssemblyOrderInx { get; set; }

        [DataMember]
        public long? Inx { get; set; }
    }
}
