using System;
using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// A quantity of an item under one serial or lot number.
    /// </summary>
    [DataContract]
    public class SerialLotQuantity
    {
        [DataMember]
        public string SerialLotNumber { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public DateTime? ExpirationDate { get; set; }

        [DataMember]
        public DateTime? ManufacturingDate { get; set; }
    }
}
