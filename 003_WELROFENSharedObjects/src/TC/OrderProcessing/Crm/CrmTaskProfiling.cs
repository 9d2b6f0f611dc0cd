/*
 * Plain data class for one profiling criterion of a CRM task: a criterion name and value, a
 * control type code, table and column names, and mandatory flags. It has no DataContract
 * attribute, so inside GetCrmTaskProfilingResponse the serializer takes all of its public
 * read-write properties.
 */
using System;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    public class CrmTaskProfiling
    {
        public long? Index { get; set; }
        public long? ProcessIndex { get; set; }
        public long? TaskIndex { get; set; }
        public string CriteriaName { get; set; }
        public string CriteriaValue { get; set; }
        public int ControlType { get; set; }
        public bool Conformity { get; set; }
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public bool Mandatory { get; set; }
        public bool MandatoryFinished { get; set; }
    }
}
