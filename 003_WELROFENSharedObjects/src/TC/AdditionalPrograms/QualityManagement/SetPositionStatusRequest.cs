using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    /// <summary>
    /// Settet die entsprechenden Logistikvorgangstatus bzw. durchgeführte Qualitätsprüfung
    /// </summary>
    [DataContract]
    public class SetPositionStatusRequest : ServiceRequest
    {
        /// <summary>
        /// Qualitätsprüfung war erfolgreich == true
        /// Qualitätsprüfung war nicht erfolgreich == false
        /// </summary>
        [DataMember]
        public bool? IsPositionOk { get; set; }

        /// <summary>
        /// Positions-ID der zu prüfenden Dokumentenposition
        /// </summary>
        [DataMember]
        public Int64? PosInx { get; set; }
    }
}
