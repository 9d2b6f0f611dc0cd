/*
 * Request naming the column for which a new index value is wanted.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class NewIndexRequest : ServiceRequest
    {
        [DataMember()]
        public string ColumnName { get; set; }
    }
}
