/*
 * Plain data holder that pairs a serial number string with a 64-bit stock number and carries no
 * serialization attributes.
 */
using System;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    public class QMSerialNumbers
    {
        /// <summary>
        /// Serien-Nummer
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// Lagernummer
        /// </summary>
        public Int64 StockNumber { get; set; }
    }
}
