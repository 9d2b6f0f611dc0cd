using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Employees
{
    /// <summary>
    /// Response zur Änderung von Mitarbeiter-Referenzwerten im LC2 Addon TimeRecording
    /// </summary>
    [DataContract]
    public class ChangeEmployeeNumberResponse : ServiceResponse
    {
    }
}
