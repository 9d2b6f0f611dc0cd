/*
 * Generic result table: column names plus rows.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Columns and rows of the query.
    /// </summary>
    [DataContract]
    public class GetGenericDataListResponse : ServiceResponse
    {
        [DataMember]
        public string[] Columns { get; set; }

        /// <summary>
        /// Each value carries its own Column name, and nothing here ties row lengths to Columns.
        /// </summary>
        [DataMember]
        public GenericDataRow[] Rows { get; set; }
    }
}
