/*
 * Request asking to validate a value against an ERP table column; Value is typed as object, and
 * DataType names its type as a string.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class ValidatingErpValueRequest : ServiceRequest
    {
        [DataMember()]
        public object Value { get; set; }

        [DataMember()]
        public string TableName { get; set; }

        [DataMember()]
        public string ColumnName { get; set; }

        [DataMember()]
        public string DataType { get; set; }
    }
}
