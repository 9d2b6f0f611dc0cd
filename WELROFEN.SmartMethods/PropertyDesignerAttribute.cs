using System;

namespace WELROFEN.SmartMethods.PropertyDesigner
{
    /// <summary>
    /// How the property designer edits a property.
    /// </summary>
    public enum PropertyDesignerType
    {
        /// <summary>As a drop-down list.</summary>
        DropDownList
    }

    /// <summary>
    /// Marks a property to be edited in the property designer, in the way <see cref="Type"/> says.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class PropertyDesignerAttribute : Attribute
    {
        /// <summary>
        /// Edits the property in the given way.
        /// </summary>
        public PropertyDesignerAttribute(PropertyDesignerType type)
        {
            Type = type;
        }

        /// <summary>How the property is edited.</summary>
        public PropertyDesignerType Type { get; }

        /// <summary>Text the designer shows for the property (its title).</summary>
        public string ConstructionText { get; set; }
    }
}
