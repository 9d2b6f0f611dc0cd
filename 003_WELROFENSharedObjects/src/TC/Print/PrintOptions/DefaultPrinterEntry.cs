using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintOptions
{
    /// <summary>
    /// DataContract for DefaultPrinterEntry
    /// </summary>
    [DataContract]
    public class DefaultPrinterEntry
    {
        /// <summary>
        /// Gets or sets the printer name.
        /// </summary>
        [DataMember]
        public string PrinterName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is copy.
        /// </summary>
        [DataMember]
        public bool IsCopy { get; set; }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the standard tray.
        /// </summary>
        [DataMember]
        public string StandardTray { get; set; }

        /// <summary>
        /// Gets or sets the optional tray.
        /// </summary>
        [DataMember]
        public string OptionalTray { get; set; }

        /// <summary>
        /// Gets or sets the layout.
        /// </summary>
        [DataMember]
        public string Layout { get; set; }
    }
}
