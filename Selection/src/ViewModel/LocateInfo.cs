namespace Selection.ViewModel
{
    /// <summary>
    /// An immutable pairing of a serial number with a new locate state. DeviceList resolves it by
    /// serial number only.
    /// </summary>
    public class LocateInfo
    {
        public LocateInfo(string serialNumber, ELocateState locateState)
        {
            SerialNumber = serialNumber;
            LocateState = locateState;
        }

        /// <summary>
        /// Gets serial number
        /// </summary>
        public string SerialNumber { get; private set; }

        /// <summary>
        /// Gets locate state
        /// </summary>
        public ELocateState LocateState { get; private set; }
    }
}
