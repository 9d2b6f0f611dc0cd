/*
 * Attribute with settable properties for table names, column names and an integer profile type. It
 * has no logic of its own, so how these values are used is decided wherever the attribute is read.
 */
using System;
using System.Linq;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// Allowed on any kind of target, but only once on each target.
    /// </summary>
    [AttributeUsageAttribute(AttributeTargets.All, AllowMultiple = false)]
    public class PrintOptionAttribute : Attribute
    {

        public string TableName { get; set; }
        public string DocNumberColumn { get; set; }
        public string CustomerSupplierColumn { get; set; }
        public string PrintOptionsColumn { get; set; }
        public int PrintProfileType { get; set; }
        public string StandardProfileTableName { get; set; }
        public string StandardProfileColumn { get; set; }
        public string IndividualProfileTableName { get; set; }
        public string IndividualProfileColumn { get; set; }
    }
}
