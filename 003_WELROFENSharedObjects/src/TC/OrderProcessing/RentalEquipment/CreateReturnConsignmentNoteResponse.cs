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
    public class CreateReturnConsignmentNoteResponse : ServiceResponse
    {
        #region auto-properties

        /// <summary>
        /// Number of the new return note; null when none is returned.
        /// </summary>
        [DataMember]
        public long? TargetConsignmentNoteNumber { get; set; }

        #endregion
    } // end class CreateReturnConsignmentNoteResponse
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.RentalEquipment
