using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Employees
{
    /// <summary>
    /// Request um aus einem Mitarbeiter-Dataset eine Adresse anzulegen oder zu aktualisieren
    /// </summary>
    [DataContract]
    public class AddOrUpdateEmployeeRequest : ServiceRequest
    {
        /// <summary>
        /// Angabe der Mitarbeiternummer bei bestehenden Mitarbeiter-Logins (um kein neues Login anzulegen)
        /// </summary>
        [DataMember]
        public long? EmployeeNumber { get; set; }

        /// <summary>
        /// Gepacktes Mitarbeiter-Dataset als übergabeparameter zum anlegen eines Mitarbeiters
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
