using System.ComponentModel;

namespace Common.Enumerations
{
    /// <summary>
    /// The user interface languages. The description is what the preferences list shows.
    /// </summary>
    public enum ELanguage
    {
        None,
        [Description("English")]
        English
    }
}
