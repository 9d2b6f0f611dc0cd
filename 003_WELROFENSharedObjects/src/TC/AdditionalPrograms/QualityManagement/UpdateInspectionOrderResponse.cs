using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    /// <summary>
    /// Antwort auf das Modifizieren einer Prüfung.
    /// </summary>
    [DataContract]
    public class UpdateInspectionOrderResponse : ServiceResponse
    {
    }
}
