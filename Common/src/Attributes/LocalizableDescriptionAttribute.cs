using System;
using System.ComponentModel;
using System.Reflection;

namespace Common.Attributes
{
    /// <summary>
    /// A description read from a resource class: the key is looked up through the static
    /// ResourceManager of resourceType when Description is read, so it follows the UI culture.
    /// An unknown key gives the key itself.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizableDescriptionAttribute : DescriptionAttribute
    {
        private readonly Type _resourceType;

        public LocalizableDescriptionAttribute(string key, Type resourceType) : base(key)
        {
            _resourceType = resourceType;
        }

        public override string Description
        {
            get
            {
                var property = _resourceType.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                var manager = property == null ? null : property.GetValue(null, null) as System.Resources.ResourceManager;
                var text = manager == null ? null : manager.GetString(DescriptionValue);
                return text ?? DescriptionValue;
            }
        }
    }
}
