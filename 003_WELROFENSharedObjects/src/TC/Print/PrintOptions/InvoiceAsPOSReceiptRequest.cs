using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Print.PrintOptions
{
    /// <summary>
    /// DataContract for InvoiceAsPOSReceiptRequest
    /// </summary>
    [DataContract]
    public class InvoiceAsPOSReceiptRequest : ServiceRequest
    {
        /// <summary>
        /// Gets or sets the invoice number.
        /// </summary>
        [DataMember]
        public long? InvoiceNumber { get; set; }

        /// <summary>
        /// Gets or sets the cash point number.
        /// </summary>
        [DataMember]
        public long? CashPointNumber { get; set; }
    }
}
