namespace Themes
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// The text that a list shows for an enum value.
    /// </summary>
    public static class EnumDescription
    {
        /// <summary>
        /// The value's DescriptionAttribute text, or its name when it has none; the reverse of
        /// CommonMethods.GetValueFromDescription.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            string name = value.ToString();
            var field = value.GetType().GetField(name);
            var attribute = field == null ? null : Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;

            return attribute != null ? attribute.Description : name;
        }
    }
}
