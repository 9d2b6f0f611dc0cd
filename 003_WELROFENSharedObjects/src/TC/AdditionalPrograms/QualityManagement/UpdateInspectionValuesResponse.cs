using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    /// <summary>
    /// Antwort auf das Erhöhen bzw. Verringern der Menge der Chargen/Losnummern bzw. der Seriennummern
    /// </summary>
    [DataContract]
    public class UpdateInspectionValuesResponse : ServiceResponse
    {
        /// <summary>
        /// true, wenn die Aktualisierung erfolgreich war
        /// </summary>
        [DataMember]
        public bool UpdateSuccessful { get; set; }
    }
}
