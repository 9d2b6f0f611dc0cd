/*
 * Defines the contract for exporting articles. The request carries the export format, catalog id,
 * name and version, a price validity date, the target customer, organisation unit, image and
 * document root URLs and a preview flag. It names the articles either as a list of ExportItem or
 * as compressed bytes. The response reports whether the export happened and can carry a preview
 * object and a message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items.ItemExport
{
    /// <summary>
    /// ExportItem is marked Serializable rather than DataContract and holds only an item number.
    /// </summary>
    [Serializable]
    public class ExportItem
    {
        public string ItemNumber { get; set; }        
    }


    [DataContract]
    public class ExportArticlesRequest : Globals.Web.ServiceRequest
    {
        #region Public Properties
        [DataMember]
        public string ExportFormat { get; set; }
        [DataMember]
        public string CatalogId { get; set; }
        [DataMember]
        public string CatalogName { get; set; }
        [DataMember]
        public int CatalogMajorVersion { get; set; }
        [DataMember]
        public int CatalogMinorVersion { get; set; }
        [DataMember]
        public DateTime? PriceValidFrom { get; set; }
        /// <summary>
        /// ExportItems and CompressedExportItems are both optional; this class neither requires one
        /// of them nor checks that only one is set.
        /// </summary>
        [DataMember]
        public List<ExportItem> ExportItems { get; set; }
        [DataMember]
        public byte[] CompressedExportItems { get; set; }
        [DataMember]
        public long? TargetCustomerNumber { get; set; }
        /// <summary>
        /// Organisationseinheit
        /// </summary>
        [DataMember]
        public long? OrgUnit { get; set; }
        [DataMember]
        public string ImagesRootUrl { get; set; }
        [DataMember]
        public string DocumentsRootUrl { get; set; }
        [DataMember]
        public bool Preview { get; set; }
        #endregion
    }

    [DataContract]
    public class ExportArticlesResponse : Globals.Web.ServiceResponse
    {
        #region Public Properties
        [DataMember]
        public Boolean IsExported { get; set; }
        [DataMember]
        public SharedObjects.TC.OrderProcessing.ExportDocumentPreview Preview { get; set; }
        [DataMember]
        public Globals.Message Message { get; set; }
        #endregion
    }
}
