using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RentalEquipment
{
    /// <summary>
    /// Datenklasse für die Erstellung eines RL, welche als Gegenstück eines bestehenden RL, geschrieben ist.
    /// Fehlende Mengen werden automatisch mit der Lagerplatzverschiebung gedeckt.
    /// </summary>
    [DataContract]
    public class CreateReturnConsignmentNoteRequest : ServiceRequest
    {
        #region auto-properties

        /// <summary>
        /// Number of the existing consignment note that the return note is written as the
        /// counterpart of.
        /// </summary>
        [DataMember]
        public long? SourceConsignmentNoteNumber { get; set; }

        #endregion
    } // end class CreateReturnConsignmentNoteRequest
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.RentalEquipment
