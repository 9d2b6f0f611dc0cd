/*
 * Defines the call that lists import configurations. The request adds nothing to its base, and the
 * response returns ConfigurationItem entries. Each entry states which features its configuration
 * supports and, through SearchRequestKey, which inputs a search takes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
    public class ConfigurationItem
    {
        #region Public Properties	
        public string ConfigurationName { get; set; }
        public Boolean SupportsItemSearch { get; set; }
        public List<SearchRequestKey> SearchRequestKeys { get; set; }
        public Boolean SupportsItemDownload { get; set; }
        public Boolean SupportsFileSelection { get; set; }
        /// <summary>
        /// SupportedFileSelectionExtensions and SearchRequestKeys are null until set, even when the
        /// matching Supports flag is true.
        /// </summary>
        public List<String> SupportedFileSelectionExtensions { get; set; }
        public Boolean SupportsImportItemPictures { get; set; }
        public Boolean SupportsSelectProductGroups { get; set; }
        #endregion
    }

    [DataContract]
    public class GetConfigurationsRequest : Globals.Web.ServiceRequest
    { }

    [DataContract]
    public class GetConfigurationsResponse : Globals.Web.ServiceResponse
    {
        #region Public Properties
        [DataMember]
        public List<ConfigurationItem> Configurations { get; set; }
        #endregion
    }

    public class SearchRequestKey
    {
        /// <summary>
        /// Enum properties default to their first member, so a new key has InputType Number and
        /// Preselection None.
        /// </summary>
        public enum InputTypeEnum { Number, Date, String }
        public enum PreselectionEnum { None, ItemNumber, EAN }

        #region Public Properties	
        public string RequestType { get; set; }
        public string RequestName { get; set; }
        public string DefaultValue { get; set; }
        public Boolean ValueLocked { get; set; }
        public InputTypeEnum InputType { get; set; }
        public PreselectionEnum Preselection { get; set; }
        #endregion
    }
}
