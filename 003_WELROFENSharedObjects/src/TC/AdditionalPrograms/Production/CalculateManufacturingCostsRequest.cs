using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Fordert die entsprechende Serviceimplementierung an die Fertigungskosten zum <paramref name="AssemblyOrderInx"/> neu zu ermitteln
    /// Errechnen der Fertigungskhosten (z.B. Personalkosten, Initialkosten). Die Kosten werden in entsprechende Produktionsaufträge bzw. 
    /// Unterproduktionsfertigungen nach unten durchgereicht
    /// </summary>
    [DataContract]
    public class CalculateManufacturingCostsRequest : ServiceRequest
    {
        /// <summary>
        /// Assembly order whose manufacturing costs are recalculated and passed down to sub orders.
        /// </summary>
        [DataMember]
        public Int64? AssemblyOrderInx { get; set; }
    }
}
