/*
 * Carries the single index a client sends to fetch one employee record, answered by
 * GetEmployeeResponse.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Employees
{
    [DataContract]
    public class GetEmployeeRequest : ServiceRequest
    {
        /// <summary>
        /// Interner Index des Mitarbeiter-Datensatzes
        /// </summary>
        [DataMember]
        public long Index { get; set; }
    }
}
