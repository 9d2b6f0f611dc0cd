using System;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// Namespace under which an enum is kept in the database's enumeration texts, and the
    /// regular expression that takes the key of a member out of its name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum, AllowMultiple = false)]
    public class DbEnumNameSpaceAttribute : Attribute
    {
        /// <summary>
        /// Namespace of the enumeration texts (for example "DBEnumeration.MasterDataItems").
        /// </summary>
        public string NameSpace { get; set; }

        /// <summary>
        /// Regular expression whose first group is the key of a member.
        /// </summary>
        public string KeyExpression { get; set; }
    }
}
