using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment.Shipment
{
    /// <summary>
    /// An empties item of a packing list, optionally packed into another by ParentInx.
    /// </summary>
    [DataContract]
    public class PackingEmptiesItem
    {
        [DataMember]
        public long? Inx { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public long? ParentInx { get; set; }
    }
}
