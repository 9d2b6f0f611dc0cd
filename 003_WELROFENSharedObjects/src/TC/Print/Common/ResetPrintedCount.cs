/*
 * Resets a document's printed state. The attribute maps an enum field to the table and the
 * printed, index and number columns to reset. The request picks the document type and gives an
 * index and number. The response has no members of its own.
 */
using WELROFEN.Globals.Web;
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.Common
{
    /// <summary>
    /// Applies only to fields, and AllowMultiple lets one field carry several descriptions, for
    /// example one per table.
    /// </summary>
    [AttributeUsage(System.AttributeTargets.Field, AllowMultiple = true)]
    public class ResetPrintedDescriptionAttribute : Attribute
    {
        /// <summary>
        /// Protected setters mean the values come from the constructor or a subclass, not from
        /// outside code.
        /// </summary>
        public string TableName { get; protected set; }
        public string PrintedColumnName { get; protected set; }
        public string InxColumnName { get; protected set; }
        public string NumberColumnName { get; protected set; }

        public ResetPrintedDescriptionAttribute(string tablename, string printedColumnName, string inxColumnName, string numberColumnName)
        {
            TableName = tablename;
            PrintedColumnName = printedColumnName;
            InxColumnName = inxColumnName;
            NumberColumnName = numberColumnName;
        }
    }

    [DataContract()]
    public class ResetPrintedRequest : ServiceRequest
    {
        [DataMember()]
        public ResetPrintedDocumentType DocumentType { get; set; }

        /// <summary>
        /// Both identifiers are nullable doubles, so either one can be left out.
        /// </summary>
        [DataMember()]
        public double? DocumentInx { get; set; }

        [DataMember()]
        public double? DocumentNumber { get; set; }
    }

    [DataContract()]
    public class ResetPrintedResponse : ServiceResponse
    {
    }
}
