namespace RenneMex
{
    /// <summary>
    /// Interface defining the TIMP device to room-r protocol API.
    /// </summary>
    public interface IRTimpDevice
    {
        #region Methods Section
        /// <summary>
        /// There is one getter per downstream device kind. Index selects which device of that kind
        /// is returned.
        /// </summary>
        CBeamForm2DeviceProps GetBeamForm2DeviceProps(ushort Index);

        CDialog20DeviceProps GetDialog20DeviceProps(ushort Index);

        CCP2USBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort Index);

        CCP2GPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort Index);
        #endregion
    }
}
