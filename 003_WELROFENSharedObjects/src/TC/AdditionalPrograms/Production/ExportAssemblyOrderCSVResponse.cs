using WELROFEN.Globals.Web;
using System.Runtime.Serialization;


namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Antwort auf den CSV-Export einer Fertigung
    /// </summary>
    [DataContract]
    public class ExportAssemblyOrderCSVResponse : ServiceResponse
    {
    }
}
