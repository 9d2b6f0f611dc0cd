using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    /// <summary>
    /// Antwort auf das Settigen der entsprechenden Logistikvorgangstatus bzw. durchgeführte Qualitätsprüfung
    /// </summary>
    [DataContract]
    public class SetPositionStatusResponse : ServiceResponse
    {
    }
}
