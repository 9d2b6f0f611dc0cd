using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Employees
{
    /// <summary>
    /// Response zum Aufruf eines einzelnen Mitarbeiter-Datensatzes
    /// </summary>
    [DataContract]
    public class GetEmployeeResponse : ServiceResponse
    {
        /// <summary>
        /// Mitarbeiter-Datensatz
        /// </summary>
        [DataMember]
        public Employee Employee { get; set; }
    }
}
