/*
 * Copies the Description text from a named property on another type, found through TypeDescriptor,
 * into this attribute; if that property can't be found, the description stays empty.
 */
using System;
using System.ComponentModel;

namespace GalneFen.Extensions {
    public class ReferencedDescriptionAttribute : DescriptionAttribute {
        public ReferencedDescriptionAttribute(Type referencedType, string propertyName)
            : base(string.Empty) {
            var description = "";
            var properties = TypeDescriptor.GetProperties(referencedType);
            if (properties != null) {
                // The second argument makes the property name match case-insensitive.
                var property = properties.Find(propertyName, true);
                if (property != null) {
                    var attributes = property.Attributes;
                    var attr = (DescriptionAttribute)attributes[typeof(DescriptionAttribute)];
                    if (string.IsNullOrEmpty(attr.Description) == false) description = attr.Description;
                }
            }
            // The base constructor runs before the lookup, so the text found is written through
            // the protected DescriptionValue.
            DescriptionValue = description;
        }
    }
}
