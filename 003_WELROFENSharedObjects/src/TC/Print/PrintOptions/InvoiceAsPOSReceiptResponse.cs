using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Print.PrintOptions
{
    /// <summary>
    /// DataContract for InvoiceAsPOSReceiptResponse
    /// </summary>
    [DataContract]
    public class InvoiceAsPOSReceiptResponse : ServiceResponse
    {
        /// <summary>
        /// Gets or sets the name of the receipt printer.
        /// </summary>
        [DataMember]
        public string ReceiptPrinterName { get; set; }

        /// <summary>
        /// Gets or sets the receipt printer layout.
        /// </summary>
        [DataMember]
        public string ReceiptPrinterLayout { get; set; }

        /// <summary>
        /// Gets or sets the cash point number.
        /// </summary>
        [DataMember]
        public long? CashPointNumber { get; set; }
    }
}
