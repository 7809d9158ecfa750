namespace ChatModel.Model
{
    /// <summary>
    /// The connected speakerphone: its model, the unit type and firmware version it reports, and
    /// the settings last read from or written to it.
    /// </summary>
    public class Chat
    {
        /// <summary>
        /// Starts as UnknownModel with default settings until a device arrival fills it.
        /// </summary>
        public Chat()
        {
            ChatType = ChatType.UnknownModel;
            ConnectedDeviceConfig = new Config();
        }

        public ChatType ChatType { get; set; }

        public string UnitType { get; set; }

        public string FirmwareVersion { get; set; }

        public Config ConnectedDeviceConfig { get; set; }
    }
}
