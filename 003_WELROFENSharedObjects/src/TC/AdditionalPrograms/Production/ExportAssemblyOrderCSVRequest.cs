/*
 * Request contract that asks for the CSV export of one assembly order, identified only by its
 * number string.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class ExportAssemblyOrderCSVRequest : ServiceRequest
    {
        /// <summary>
        /// Fertigungsnr. (Nummer der Jobstar01)
        /// </summary>
        [DataMember]
        public string AssemblyOrderNumber { get; set; }
    }
}
