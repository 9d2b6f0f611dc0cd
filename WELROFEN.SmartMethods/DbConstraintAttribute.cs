using System;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// Names the database check constraint whose allowed values an enum lists (through the
    /// DbValue of its members), and the type of those values.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum, AllowMultiple = true)]
    public class DbConstraintAttribute : Attribute
    {
        /// <summary>
        /// Constraint of the given name.
        /// </summary>
        public DbConstraintAttribute(string constraintName)
        {
            ConstraintName = constraintName;
        }

        /// <summary>
        /// Name of the check constraint.
        /// </summary>
        public string ConstraintName { get; }

        /// <summary>
        /// Type of the values the constraint allows.
        /// </summary>
        public ValueType ValueType { get; set; }
    }
}
