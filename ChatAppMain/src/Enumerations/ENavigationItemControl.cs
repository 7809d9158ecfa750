namespace ChatAppMain.Enumerations {

    /// <summary>
    /// The navigation item control.
    /// </summary>
    public enum ENavigationItemControl {

        /// <summary>
        /// Indicates default mode.
        /// </summary>
        Default,

        /// <summary>
        /// Indicates check box mode.
        /// </summary>
        CheckBox,

        /// <summary>
        /// Indicates radio button mode.
        /// </summary>
        RadioButton,
    }
}
