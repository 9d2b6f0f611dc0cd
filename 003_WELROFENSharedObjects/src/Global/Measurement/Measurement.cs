/*
 * Holds the dimensions and quantities of one measured item, tied to a document type, lot number
 * and item number; each number is nullable, so an unset value differs from zero.
 */
using System;

namespace WELROFEN.SharedObjects.Global.Measurement
{
    [Serializable]
    public class Measurement
    {
        public enum DimensionTypeEnum
        {
            Length = 0,
            Square = 1,
            Volume = 2
        }

        /// <summary>
        /// Numbering starts at 1, so a new Measurement has DocumentType 0, which matches no named
        /// member until it is set.
        /// </summary>
        public enum DocumentTypeEnum
        {
            OrderPosition = 1,
            AssemblyOrderPosition = 2,
            LotNumber = 3,
            PosJournalItem = 4
        }

        public decimal? Aposinx { get; set; }

        public decimal? Width { get; set; }

        public decimal? Thickness { get; set; }

        public decimal? Diameter { get; set; }

        public long? Inx { get; set; }

        public decimal? Length { get; set; }

        public decimal? DeliveryQuantity { get; set; }

        public decimal? LengthQuantity { get; set; }

        public DocumentTypeEnum DocumentType { get; set; }

        public decimal? SalesQuantity { get; set; }

        public string LotNumber { get; set; }

        public string ItemNumber { get; set; }
    }
}
