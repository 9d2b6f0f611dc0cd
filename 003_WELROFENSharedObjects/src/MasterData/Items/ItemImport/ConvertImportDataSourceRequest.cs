/*
 * A request that names an import configuration, carries the source data as compressed bytes and
 * says whether the import should run immediately.
 */
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
    [DataContract]
    public class ConvertImportDataSourceRequest : Globals.Web.ServiceRequest
    {
        #region Public Properties
        [DataMember]
        public String ConfigurationName { get; set; }
        [DataMember]
        public Byte[] dsSourceCompressed { get; set; }
        [DataMember]
        public Boolean ImmediateImport { get; set; }
	    #endregion
    }
}
