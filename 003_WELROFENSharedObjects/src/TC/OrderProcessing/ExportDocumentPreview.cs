using WELROFEN.Globals.Data;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.OrderProcessing
{
    /// <summary>
    /// Parameter für die Rückgabe der TC-Methode ExportDocumentPreview
    /// <remarks>erstellt am 19.03.2021</remarks>
    /// </summary>
    public class ExportDocumentPreview
    {
        #region auto-properties
        /// <summary>
        /// Dateiinhalt mit dateiname und ggf. binärinfos
        /// </summary>
        public List<WELROFEN.Globals.Data.FileContent> Items { get; set; }
        #endregion
    } // end class ExportDocumentPreview
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing
