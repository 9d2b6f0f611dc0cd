/*
 * Request naming, by a nullable number, the count list to repair.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class InventoryRepairRequest : ServiceRequest
    {
        [DataMember]
        public long? CountList { get; set; }
    }
}
