/*
 * Reply returning the inventory number, an inventory index and the inventory data as one byte
 * array; all three are null when left unset.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class GetFullInventoryDataResponse : ServiceResponse
    {
        [DataMember]
        public long? InventoryNumber { get; set; }

        [DataMember]
        public long? InventoryIndex { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
