using System;

namespace WELROFEN.SharedObjects.MasterData.Images
{
    /// <summary>
    /// Bildzuordnung zu Belegen
    /// </summary>
    [Serializable]
    public class ImageFileAssignment
    {
        /// <summary>
        /// Interner Index der Zuordnung
        /// </summary>
        public long? Inx { get; set; }

        /// <summary>
        /// Art des Beleges
        /// </summary>
        public ImageAssignTarget AssignTargetType { get; set; }

        /// <summary>
        /// Art des Bildes
        /// </summary>
        public ImageType ImageType { get; set; }

        /// <summary>
        /// Dateityp
        /// </summary>
        public string FileType { get; set; }

        /// <summary>
        /// Maximale Dateigröße
        /// </summary>
        public int? MaxFileSize { get; set; }
    }
}
