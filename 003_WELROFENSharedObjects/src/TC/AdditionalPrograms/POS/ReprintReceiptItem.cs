/*
 * One printed line of a stored receipt, keyed by cash point, receipt number and row, with the line
 * text, the receipt text, the print layout and an APType.
 */
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    public class ReprintReceiptItem
    {
        public long? CashPointNumber { get; set; }
        public long? ReceiptNumber { get; set; }
        public int? RowNumber { get; set; }
        public string RowText { get; set; }
        public string ReceiptText { get; set; }
        public string PrintLayout { get; set; }
        public APType APType { get; set; }
    }
}
