using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Employees
{
    /// <summary>
    /// Response zum Anlegen oder Aktualisieren von Mitarbeitern
    /// </summary>
    [DataContract]
    public class AddOrUpdateEmployeeResponse : ServiceResponse
    {

    }
}
