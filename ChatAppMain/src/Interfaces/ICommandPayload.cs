namespace ChatAppMain.Interfaces {

    /// <summary>
    /// The possible payload types.
    /// </summary>
    public enum EPayloadType {
        /// <summary>
        /// Indicates command payload type.
        /// </summary>
        Command,

        /// <summary>
        /// Indicates view payload type.
        /// </summary>
        View,
    }

    /// <summary>
    /// The command payload interface.
    /// </summary>
    public interface ICommandPayload {
        /// <summary>
        /// Gets the payload type.
        /// </summary>
        /// <value>
        /// The type of the payload.
        /// </value>
        EPayloadType PayloadType { get; }
    }
}
