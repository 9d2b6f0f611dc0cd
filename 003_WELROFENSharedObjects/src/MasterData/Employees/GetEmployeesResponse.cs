using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Employees
{
    /// <summary>
    /// Response mit Mitarbeiter-Datensätzen
    /// </summary>
    [DataContract]
    public class GetEmployeesResponse : ServiceResponse
    {
        /// <summary>
        /// Zurückgegebene Mitarbeiter-Datensätze
        /// </summary>
        [DataMember]
        public List<Employee> Employees { get; set; }
    }
}
