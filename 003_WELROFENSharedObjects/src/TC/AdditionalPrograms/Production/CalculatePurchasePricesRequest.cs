using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Fordert die entsprechende Serviceimplementierung an die Einkaufskosten zum <paramref name="AssemblyOrderInx"/> neu zu ermitteln
    /// </summary>
    [DataContract]
    public class CalculatePurchasePricesRequest : ServiceRequest
    {
        /// <summary>
        /// Assembly order whose purchase prices are recalculated; PositionsTarget selects which
        /// orders are updated.
        /// </summary>
        [DataMember]
        public Int64? AssemblyOrderInx { get; set; }
        /// <summary>
        /// Bestimmt die zu aktualisierenden Produktionsunter- & Produktionsaufträge
        /// </summary>
        [DataMember]
        public CalculatePurchasePricesTarget PositionsTarget { get; set; }
    }
}
