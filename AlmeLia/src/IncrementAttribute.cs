using System;

namespace AlmeLia
{
    /// <summary>
    /// Names the step between two valid values of a parameter, beside its Range and
    /// DefaultValue attributes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IncrementAttribute : Attribute
    {
        public IncrementAttribute(object increment)
        {
            Increment = increment;
        }

        /// <summary>
        /// The step given as text, read in the invariant culture as a value of the given type.
        /// </summary>
        public IncrementAttribute(Type type, string increment)
        {
            Increment = Convert.ChangeType(increment, type, System.Globalization.CultureInfo.InvariantCulture);
        }

        public object Increment { get; private set; }
    }
}
