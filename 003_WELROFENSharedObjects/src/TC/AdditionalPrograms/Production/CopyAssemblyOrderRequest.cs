using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Anfage-Kopieren der Fertigung inklusive Positionen
    /// </summary>
    [DataContract]
    public class CopyAssemblyOrderRequest : ServiceRequest
    {
        /// <summary>
        /// Fertigungsnr. (Nummer der Jobstar01)
        /// </summary>
        [DataMember]
        public string AssemblyOrderNumber { get; set; }
        /// <summary>
        /// Soll die Fertigung mit Unterbaugruppen kopiert werden
        /// </summary>
        [DataMember]
        public bool WithSubAssemblies { get; set; }
        /// <summary>
        /// Fertigungsauftragsmenge
        /// </summary>
        [DataMember]
        public decimal? AssemblyOrderQuantity { get; set; }
        /// <summary>
        /// Produktionsbeginn
        /// </summary>
        [DataMember]
        public DateTime? ProductionStartDate { get; set; }
        /// <summary>
        /// Produktionsende
        /// </summary>
        [DataMember]
        public DateTime? ProductionEndDate { get; set; }
        /// <summary>
        /// Organisationseinheit
        /// </summary>
        [DataMember]
        public Int64? OrganisationUnit { get; set; }
        /// <summary>
        /// Wird das Kopieren einer abgeschlossenen Fertigung unterstuetzt
        /// </summary>
        [DataMember]
        public bool Finished { get; set; }
        /// <summary>
        /// Menge der Quelle des kopierten Fertigungsauftrags reduzieren 
        /// </summary>
        [DataMember]
        public bool ReduceQuantitySourceAssymblyOrder { get; set; }
    }
}
