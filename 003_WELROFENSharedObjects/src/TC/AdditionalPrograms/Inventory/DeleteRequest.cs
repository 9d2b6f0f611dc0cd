/*
 * Request that locates what to delete by an inventory number, an inventory index and a position
 * index. Each is nullable, so any of them may be omitted.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class DeleteRequest : ServiceRequest
    {
        [DataMember]
        public long? InventoryNumber { get; set; }

        [DataMember]
        public long? InventoryInx { get; set; }

        [DataMember]
        public long? PosInx { get; set; }
    }
}
