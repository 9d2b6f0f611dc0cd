using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Employees
{
    /// <summary>
    /// Request zur Änderung von Mitarbeiter-Referenzwerten im LC2 Addon TimeRecording
    /// </summary>
    [DataContract]
    public class ChangeEmployeeNumberRequest : ServiceRequest
    {
        /// <summary>
        /// Die alte Mitarbeiternummer
        /// </summary>
        [DataMember]
        public long? FromEmployeeNumber { get; set; }

        /// <summary>
        /// Die neue Mitarbeiternummer
        /// </summary>
        [DataMember]
        public long? ToEmployeeNumber { get; set; }
    }
}
