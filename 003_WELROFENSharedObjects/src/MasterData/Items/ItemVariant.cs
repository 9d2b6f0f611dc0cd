/*
 * Data contract for one variant of an item: its number, three description lines and a quantity
 * unit. Unlike the request and response types, it has no base class.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items {
    [DataContract]
    public class ItemVariant {
        
        [DataMember]
        public string ItemNumber { get; set; }
        
        [DataMember]
        public string Description1 { get; set; }
        
        [DataMember]
        public string Description2 { get; set; }
        
        [DataMember]
        public string Description3 { get; set; }
        
        [DataMember]
        public string  QuantityUnit { get; set; }
    }
}
