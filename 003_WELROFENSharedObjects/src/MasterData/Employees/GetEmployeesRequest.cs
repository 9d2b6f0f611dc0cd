using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Employees
{
    /// <summary>
    /// A null EmployeeNumber is a separate value from 0 on the wire. The server decides how to
    /// handle it.
    /// </summary>
    [DataContract]
    public class GetEmployeesRequest : ServiceRequest
    {
        /// <summary>
        /// Angabe der Mitarbeiternummer um nur Mitarbeiter mit dieser Nummer zurück zu bekommen. Mitarbeiternummer 0 liefert alle Mitarbeite zurück, 
        /// da 0 als erlaubte Mitarbeiternummer im LC2 nicht verwendet wird.
        /// </summary>
        [DataMember]
        public long? EmployeeNumber { get; set; }
    }
}
