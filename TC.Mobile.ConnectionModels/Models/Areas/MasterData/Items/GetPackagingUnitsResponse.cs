/*
 * Returns the packaging units of one item as a data contract, each entry an ItemPackagingUnit from
 * the item DTO namespaces.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items.DTO;
using TC.Mobile.ConnectionModels.MAsterData.Items;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Packaging units of an item.
    /// </summary>
    [DataContract]
    public class GetPackagingUnitsResponse : ServiceResponse
    {
        /// <summary>
        /// The lowercase name is also the serialized member name, since DataMember sets no Name.
        /// </summary>
        [DataMember]
        public List<ItemPackagingUnit> packagingUnits { get; set; }
    }
}
