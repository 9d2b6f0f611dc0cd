/*
 * Item master data as a serializable data contract; ItemDataWithQuantity derives from it, so
 * adding or renaming a member here also changes that type's serialized shape.
 */
using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items.DTO
{
    /// <summary>
    /// Data of one item.
    /// </summary>
    [DataContract]
    public class ItemData
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string Description1 { get; set; }

        /// <summary>
        /// Stock quantity unit.
        /// </summary>
        [DataMember]
        public string QuantityUnit { get; set; }

        /// <summary>
        /// The serial and lot flags are separate booleans, so both can be true at once.
        /// </summary>
        [DataMember]
        public bool IsSerialMandatory { get; set; }

        [DataMember]
        public bool IsLotMandatory { get; set; }
    }
}
