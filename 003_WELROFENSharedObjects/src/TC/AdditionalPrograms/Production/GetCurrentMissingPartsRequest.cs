using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Asks for the current missing parts; OrgUnit is a double here, unlike the Int64 org units
    /// elsewhere.
    /// </summary>
    [DataContract]
    public class GetCurrentMissingPartsRequest : ServiceRequest
    {
        /// <summary>
        /// Fuehrt zur Einschraenkung welche Daten zurueckliefert werden
        /// </summary>
        [DataMember]
        public double? OrgUnit { get; set; }
    }
}
