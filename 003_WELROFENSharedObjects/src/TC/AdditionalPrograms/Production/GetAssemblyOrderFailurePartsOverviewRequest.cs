using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Filter for the missing parts overview; every date bound is optional and a null bound leaves
    /// that side open. RequestId lets the caller match the response to this request.
    /// </summary>
    [DataContract]
    public class GetAssemblyOrderFailurePartsOverviewRequest : ServiceRequest
    {
        /// <summary>
        /// Erzeugter Identifizierer für diese Anfrage
        /// </summary>
        [DataMember]
        public System.Guid RequestId { get; set; }  
        /// <summary>
        /// Startdatum der Fertigung von
        /// </summary>
        [DataMember]
        public System.Nullable<DateTime> StartFrom { get; set; }
        /// <summary>
        /// Startdatum der Fertigung bis
        /// </summary>
        [DataMember]
        public System.Nullable<DateTime> StartTo { get; set; }
        /// <summary>
        /// Infodatum von
        /// </summary>
        [DataMember]
        public System.Nullable<DateTime> InfoDateFrom { get; set; }
        /// <summary>
        /// Infodatum bis
        /// </summary>
        [DataMember]
        public System.Nullable<DateTime> InfoDateTo { get; set; }
        /// <summary>
        /// Enddatum der Fertigung von
        /// </summary>
        [DataMember]
        public System.Nullable<DateTime> EndDateFrom { get; set; }
        /// <summary>
        /// Enddatum der Fertigung bis
        /// </summary>
        [DataMember]
        public System.Nullable<DateTime> EndDateTo { get; set; }
        /// <summary>
        /// Abgeschlossene Fertigungen werden miteinbezogen true, ansonsten false
        /// </summary>
        [DataMember]
        public System.Nullable<bool> Finished { get; set; }
        /// <summary>
        /// Oragnisationseinheiten beinhalten das die Ermittlung zugreifen darf
        /// </summary>
        [DataMember]
        public List<long> OrgUnits { get; set; }
        /// <summary>
        /// Kosstenstellen die gleich die Anforderungen dieser Ressource mitbringen
        /// </summary>
        [DataMember]
        public List<long> CostCenterNumbers { get; set; }
    }
}
