using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Asks for cost center time recording of an assembly order; AssemblyOrderInx takes precedence
    /// over AssemblyOrderNumber when both are set.
    /// </summary>
    [DataContract]
    public class CostCenterTimeRecordingRequest : ServiceRequest
    {
        /// <summary>
        /// Index der Fertigung
        /// </summary>
        [DataMember]
        public Int64? AssemblyOrderInx { get; set; }  
        /// <summary>
        /// Nummer der Fertigung wird nicht verwendet wenn AssemblyOrderInx beinhaltet ist
        /// </summary>
        [DataMember]
        public string AssemblyOrderNumber { get; set; }
        /// <summary>
        /// Erfolgt werden die Unteraufträge in das Ergebnis einfliessen
        /// </summary>
        [DataMember]
        public bool WithBelowAO { get; set; }
    }
}
