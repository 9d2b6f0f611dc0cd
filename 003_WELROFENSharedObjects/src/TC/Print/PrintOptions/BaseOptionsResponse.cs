using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.Print.PrintOptions
{
    /// <summary>
    /// Shared print options that every Get options response returns; subclasses add their document
    /// specific fields.
    /// </summary>
    [DataContract]
    public class BaseOptionsResponse : AutomatedTaskServiceResponse
    {

        /// <summary>
        /// Gets or sets the print profiles.
        /// </summary>
        [DataMember]
        public List<string> PrintProfiles { get; set; }

        /// <summary>
        /// Gets or sets the name of the selected print profile.
        /// </summary>
        [DataMember]
        public string SelectedPrintProfileName { get; set; }

        /// <summary>
        /// Gets or sets the print layout.
        /// </summary>
        [DataMember]
        public string SelectedPrintLayout { get; set; }

        /// <summary>
        /// Gets or sets the name of the default printer.
        /// </summary>
        [DataMember]
        public string DefaultPrinterName { get; set; }

        /// <summary>
        /// Gets or sets the default printer list.
        /// </summary>
        [DataMember]
        public List<DefaultPrinterEntry> DefaultPrinterList { get; set; }

        /// <summary>
        /// Gets or sets the user ini list.
        /// </summary>
        [DataMember]
        public List<UserIniEntry> UserIniList { get; set; }

        /// <summary>
        /// Gets or sets the document title.
        /// </summary>
        [DataMember]
        public string DocumentTitle { get; set; }

        /// <summary>
        /// Gets or sets the index of the optional tray.
        /// </summary>
        [DataMember]
        public int? OptionalTrayIndex { get; set; }

        /// <summary>
        /// Gets or sets the name of the optional tray.
        /// </summary>
        [DataMember]
        public string OptionalTrayName { get; set; }

        /// <summary>
        /// Gets or sets the copies.
        /// </summary>
        [DataMember]
        public int Copies { get; set; }

        /// <summary>
        /// Gets or sets the copies original.
        /// </summary>
        [DataMember]
        public int CopiesOriginal { get; set; }
    }
}
