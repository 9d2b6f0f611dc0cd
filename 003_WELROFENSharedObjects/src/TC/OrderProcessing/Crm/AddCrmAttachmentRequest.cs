using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.OrderProcessing.Crm;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    /// <summary>
    /// Attaches files to a CRM process.
    /// </summary>
    [DataContract]
    public class AddCrmAttachmentRequest : ServiceRequest
    {
        /// <summary>
        /// Hier bitte den Dateinamen ( z.B. c:\\temp\\file.jpg ) eintragen!
        /// </summary>
        [DataMember]
        public List<string> FileNames { get; set; }

        /// <summary>
        /// Bereits vorhandene Adresssnummer des Achtungs-Verlaufs/Achtung-Vorgangs
        /// </summary>
        [DataMember]
        public double? CustomerSupplierNumber { get; set; }

        /// <summary>
        /// Bereits vorhandene Vorgangsnummer des Achtungs-Verlaufs/Achtung-Vorgangs
        /// </summary>
        [DataMember]
        public double? ProcessNumber { get; set; }

        /// <summary>
        /// Bereits vorhandener KRMC-Termin des Achtungs-Verlaufs/Achtung-Vorgangs
        /// </summary>
        [DataMember]
        public double? ProcessInx { get; set; }

        /// <summary>
        /// Process type enum.
        /// </summary>
        [DataMember]
        public ProcessTypeEnum ProcessType { get; set; }

        /// <summary>
        /// Marks the attachment as a DMS attachment.
        /// </summary>
        [DataMember]
        public bool IsDmsAttachment { get; set; }
    }
}
