using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items.DTO;
using TC.Mobile.ConnectionModels.MAsterData.Items;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Found items and, when a stock location was given, whether it can be booked.
    /// </summary>
    [DataContract]
    public class SearchItemsResponse : ServiceResponse
    {
        [DataMember]
        public List<SearchedItem> Items { get; set; }

        [DataMember]
        public QRCodeData QRCodeData { get; set; }

        [DataMember]
        public bool IsValidStockLocation { get; set; }

        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public string RealStockLocationName { get; set; }
    }
}
