/*
 * Response contract carrying a list of ItemStockQuantity entries. Each entry gives the total and
 * available quantity for one stock and stock location.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Availability
{
    /// <summary>
    /// Stock levels of an item.
    /// </summary>
    [DataContract]
    public class GetItemStockQuantitiesResponse : ServiceResponse
    {
        [DataMember]
        public List<ItemStockQuantity> ItemStockQuantities { get; set; }
    }
}
