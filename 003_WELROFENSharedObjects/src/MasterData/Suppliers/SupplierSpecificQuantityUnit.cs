/*
 * Maps a supplier's quantity unit and its description to a partner quantity unit; the supplier
 * number is required and not nullable.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System;

    [Serializable]
    public class SupplierSpecificQuantityUnit
    {
        public long SupplierNumber { get; set; }

        public string QuantityUnit { get; set; }

        public string Description { get; set; }

        public string PartnerQuantityUnit { get; set; }
    }
}
