namespace ChatModel.Model
{
    /// <summary>
    /// One firmware file: where it is, the model it is for and its version.
    /// </summary>
    public class FirmwareInfo
    {
        public string FilePath { get; set; }

        public string Name { get; set; }

        public ChatType ChatType { get; set; }

        public string Firmware { get; set; }

        public InfoTypes InfoType { get; set; }

        public bool IsRunning { get; set; }
    }
}
