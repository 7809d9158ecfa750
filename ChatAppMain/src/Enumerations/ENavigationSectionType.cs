namespace ChatAppMain.Enumerations {

    /// <summary>
    /// Defines possible section types.
    /// </summary>
    public enum ENavigationSectionType {
        /// <summary>
        /// Indicates is a section header.
        /// </summary>
        Header,

        /// <summary>
        /// Indicates sub-header.
        /// </summary>
        SubHeader,

        /// <summary>
        /// Indicates item type.
        /// </summary>
        Item,
    }
}
