using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.Print.Bartender;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.Labels
{
    /// <summary>
    /// DataContract for GetSourceLabelsConfigRequest 
    /// </summary>
    [DataContract]
    public class GetSourceLabelsConfigRequest : ServiceRequest
    {
        /// <summary>
        /// Gets or sets the source document of the labels.
        /// </summary>
        [DataMember]
        public PrintItemLabelsSourceEnum DocumentSource { get; set; }

        /// <summary>
        /// Gets or sets the document inx.
        /// </summary>
        [DataMember]
        public long? DocumentInx { get; set; }

        /// <summary>
        /// Gets or sets the pos inx.
        /// </summary>
        [DataMember]
        public long? DocumentPosInx { get; set; }

        /// <summary>
        /// Gets or sets the init flag.
        /// </summary>
        [DataMember]
        public bool Init { get; set; }

        /// <summary>
        /// root etikett profile name, needs to be combined with other informations
        /// </summary>
        [DataMember]
        public string LabelsKeyName { get; set; }

        /// <summary>
        /// Gets or sets where condition.
        /// </summary>
        [DataMember]
        public string WhereCondition { get; set; }

        /// <summary>
        /// Gets or sets the same parts to exclude.
        /// </summary>
        [DataMember]
        public int SP { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use the user stock quantity
        /// </summary>
        [DataMember]
        public bool UseStockQuantity { get; set; }

        /// <summary>
        /// List of selected stocks
        /// </summary>
        [DataMember]
        public List<long> Stocks { get; set; }

        /// <summary>
        /// Gets or sets the packaging unit for StockTransferItem.
        /// </summary>
        [DataMember]
        public string UsePackagingUnit { get; set; }

        /// <summary>
        /// Gets or sets the packaging quantity for StockTransferItm.
        /// </summary>
        [DataMember]
        public decimal? UsePackagingQuantity { get; set; }
    }
}
