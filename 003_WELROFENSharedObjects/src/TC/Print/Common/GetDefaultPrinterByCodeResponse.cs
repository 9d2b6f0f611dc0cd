using WELROFEN.Globals.Print;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.Common
{
    /// <summary>
    /// Returns printer and tray settings in separate sets for originals and for copies.
    /// </summary>
    [DataContract]
    public class GetDefaultPrinterByCodeResponse : ServiceResponse
    {
        /// <summary>
        /// Gets or sets the printer name for originals
        /// </summary>
        [DataMember]
        public string PrinterNameForOriginals { get; set; }

        /// <summary>
        /// Gets or sets the default tray document for originals
        /// </summary>
        [DataMember]
        public string DefaultTrayForOriginals { get; set; }

        /// <summary>
        /// Gets or sets the optional tray document for originals
        /// </summary>
        [DataMember]
        public string OptionalTrayForOriginals { get; set; }

        /// <summary>
        /// Gets or sets the printer copies name
        /// </summary>
        [DataMember]
        public string PrinterNameForCopies { get; set; }

        /// <summary>
        /// Gets or sets the default tray document for copies
        /// </summary>
        [DataMember]
        public string DefaultTrayForCopies { get; set; }

        /// <summary>
        /// Gets or sets the optional tray document for copies
        /// </summary>
        [DataMember]
        public string OptionalTrayForCopies { get; set; }
    }
}
