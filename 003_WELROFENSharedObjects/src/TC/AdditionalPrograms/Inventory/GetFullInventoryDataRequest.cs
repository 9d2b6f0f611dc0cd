/*
 * Request naming an inventory by its number, with a GetOnlyDataSet flag that stays false when the
 * caller does not set it.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class GetFullInventoryDataRequest : ServiceRequest
    {
        [DataMember]
        public long? InventoryNumber { get; set; }

        [DataMember]
        public bool GetOnlyDataSet { get; set; }
    }
}
