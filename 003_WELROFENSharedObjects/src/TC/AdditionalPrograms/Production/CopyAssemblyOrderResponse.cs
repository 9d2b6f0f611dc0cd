using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Antwort auf das Kopieren einer Fertigung
    /// </summary>
    [DataContract]
    public class CopyAssemblyOrderResponse : ServiceResponse
    {
        /// <summary>
        /// Fertigungsnummer
        /// </summary>
        [DataMember]
        public String AssemblyOrderNumber { get; set; }
    }
}
