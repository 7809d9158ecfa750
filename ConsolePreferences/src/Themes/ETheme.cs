namespace Themes.Enumerations
{
    using System.ComponentModel;

    /// <summary>
    /// The program's colour themes. Each name is the name of its resource dictionary in Themes/;
    /// the description is what the preferences list shows.
    /// </summary>
    public enum ETheme
    {
        [Description("Medium light")]
        MediumLight,
    }
}
