using System;

namespace WELROFEN.LCFunctions.SmartCenter.MasterData.Items
{
    /// <summary>
    /// A quantity of an item under one serial or lot number.
    /// </summary>
    public class SerialLotQuantity
    {
        public string SerialLotNumber { get; set; }
        public decimal Quantity { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public DateTime? ManufacturingDate { get; set; }
    }
}
