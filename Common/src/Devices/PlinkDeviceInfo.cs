namespace Common.Devices
{
    /// <summary>
    /// The P-Link devices that hang on a processor, and the objects they hold.
    /// </summary>
    public class PlinkDeviceInfo
    {
        public enum PlinkProductID
        {
            BeamformingMic2,
            Dialog20,
            CP2_USB_Expander,
            CP2_GPIO_Expander
        }

        public enum PlinkDeviceObject
        {
            DialogMic,
            GPIOLogicInput,
            GPIOOpenCollectorOutput,
            USBRx,
            USBTx
        }
    }
}
