using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Images
{
    /// <summary>
    /// Request zum löschen von Bildzuordnungen zu Belegen
    /// </summary>
    [DataContract]
    public class DeleteImageFileAssignmentRequest : ServiceRequest
    {
        /// <summary>
        /// Liste der zu löschenden Zuordnungen
        /// </summary>
        [DataMember]
        public List<long> Indexes { get; set; }
    }
}
