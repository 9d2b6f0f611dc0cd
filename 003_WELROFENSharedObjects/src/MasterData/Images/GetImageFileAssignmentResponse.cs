using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Images
{
    /// <summary>
    /// Response mit Bildzuordnungen zu Belegen
    /// </summary>
    [DataContract]
    public class GetImageFileAssignmentResponse : ServiceResponse
    {
        /// <summary>
        /// Bildzuordnungen die zuruckgegeben wurden
        /// </summary>
        [DataMember]
        public List<ImageFileAssignment> ImageFileAssignment { get; set; }

        /// <summary>
        /// Gibt die gepackte, aufgelistete Bildzuordnungen im byte-Array zurück
        /// </summary>
        [DataMember]
        public byte[] ImageFileAssignmentCompressed { get; set; }
    }
}
