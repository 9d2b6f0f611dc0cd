using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Copies positions between two orders; each side can be named by number or index.
    /// </summary>
    [DataContract]
    public class CopyPositionsRequest : ServiceRequest
    {
        /// <summary>
        /// Nummer des Statistikvorgangs, von dem die Positionen kopiert werden
        /// </summary>
        [DataMember]
        public string SourceAssemblyOrderNumber { get; set; }

        /// <summary>
        /// Index des Statistikvorganges, von dem die Positionen kopiert werden
        /// </summary>
        [DataMember]
        public Int64? SourceAssemblyOrderInx { get; set; }

        /// <summary>
        /// Nummer des Statistikvorgangs, in den die Positionen kopiert werden
        /// </summary>
        [DataMember]
        public string TargetAssemblyOrderNumber { get; set; }

        /// <summary>
        /// Index des Statistikvorganges, in den die Positionen kopiert werden
        /// </summary>
        [DataMember]
        public Int64? TargetAssemblyOrderInx { get; set; }

        /// <summary>
        /// true: Verbrauchsmengen werden beim Kopieren mitberücksichtigt
        /// </summary>
        [DataMember]
        public bool UseConsumptionQuantities { get; set; }
    }
}
