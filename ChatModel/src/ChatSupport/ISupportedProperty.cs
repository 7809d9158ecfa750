namespace ChatModel.ChatSupport
{
    public interface ISupportedProperty
    {
        /// <summary>
        /// Checks if the requested Property is part of the supported Properties.
        /// </summary>
        /// <param name="prop">Property to be checked</param>
        bool isSupported(PropertyEnum prop);
    }

    /// <summary>
    /// Values are bit positions tested against the masks in ChatSupport, except UsbAudio, which is
    /// 0.
    /// </summary>
    public enum PropertyEnum
    {
        UsbAudio = 0,
        LineAudio = 1,
        SpeakerMode = 1 << 1,
        LineEcMix = 1 << 2
    }
}
