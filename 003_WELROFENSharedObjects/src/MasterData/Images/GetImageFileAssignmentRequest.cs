using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Images
{
    /// <summary>
    /// Request um die Bildzuordnungen zu Belegen abzurufen
    /// </summary>
    [DataContract]
    public class GetImageFileAssignmentRequest : ServiceRequest
    {
        /// <summary>
        /// Gibt an ob der Client komprimierte Daten verarbeiten kann
        /// </summary>
        [DataMember]
        public bool SupportsCompression { get; set; }
        /// <summary>
        /// Mit diesem Parameter lassen sich die Bildzuordnungen zu einer bestimmten Dokumentenart filtern.
        /// </summary>
        [DataMember]
        public ImageAssignTarget? ImageAssignTarget { get; set; }
    }
}
