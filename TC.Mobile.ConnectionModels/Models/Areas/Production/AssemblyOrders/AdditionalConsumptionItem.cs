using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// An item that may be consumed in addition to the bill of materials.
    /// </summary>
    [DataContract]
    public class AdditionalConsumptionItem
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }
    }
}
