namespace ChatAppMain.Enumerations {

    /// <summary>
    /// Possible enumeration of toolbars.
    /// </summary>
    public enum EToolBars {
        /// <summary>
        /// Indicates new open toolbar.
        /// </summary>
        NewOpen,
    }
}
