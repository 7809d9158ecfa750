using System.Linq;
using RenneMex;
using DeviceInfo = Common.Devices.DeviceInfo;
using static Common.Utahsystem;
using DeviceCardInfo = Common.Devices.DeviceCardInfo;

namespace Common.Devices
{
	/// <summary>
	/// DeviceChannelPropertyObjectFactory
	/// </summary>
	public class DeviceChannelPropertyObjectFactory
    {
        /// <summary>
        /// Each model has one cached instance, created on first use and shared by all callers and
        /// all devices of that model. Every lookup restamps the instance with the current device ID
        /// and counts, so its state reflects the most recent call for that model.
        /// </summary>
        static CGreenRiver _greenRiverLocIDDevice;
        static CGreenRiver _greenRiverLocIDMaxDantes;
        static CTimp128T _timp128T;
        static CTimp128 _timp128;
        static CTimp128D _timp128D;
        static CTimp128TD _timp128TD;
        static CTimp128V _timp128V;
        static CTimp128VD _timp128VD;
        static CTimp120 _timp120;
        static CTimp48T _timp48T;
        static CTimp48V _timp48V;
        static CTimp128SR _timp128SR;
        static CTimp128SRD _timp128SRD;
        static CTimp012 _timp012;
        static CTimp128V2 _timp128V2;
        static CTimp128VD2 _timp128VD2;

        /// <summary>
        /// DeviceChannelPropertyObjectFactory
        /// </summary>
        public DeviceChannelPropertyObjectFactory()
        {                       
		}

        /// <summary>
        /// Gets LocationID of given device object.
        /// </summary>
        /// <param name="productID"></param>
        /// <param name="IDofDevice"></param>
        /// <returns></returns>
        public static CLocationID GetLocationIDofDeviceObject(DeviceInfo.ProductID productID, uint IDofDevice)
        {
            // Returns null for GreenRiver products and any other product InitTimpLocIDDevice does
            // not handle.
            return InitTimpLocIDDevice(productID, IDofDevice);
        }

        /// <summary>
        /// Gets CVoipBase object of a device.
        /// </summary>
        /// <param name="productID"></param>
        /// <param name="IDOfDevice"></param>
        /// <returns></returns>
        public static CVoipBase GetCVoipBaseObject(DeviceInfo.ProductID productID, uint IDOfDevice)
        {
            // Init runs first so the model's instance exists before GetVoipBase is called on it.
            // Only the VOIP models listed below return a value, always the one at index 0. Every
            // other product returns null.
            InitTimpLocIDDevice(productID, IDOfDevice);

            switch (productID)
            {
                case DeviceInfo.ProductID.Timp_128V:
                    return _timp128V.GetVoipBase(0);
                case DeviceInfo.ProductID.Timp_128VD:
                    return _timp128VD.GetVoipBase(0);
                case DeviceInfo.ProductID.Timp_128V2:
                    return _timp128V2.GetVoipBase(0);
                case DeviceInfo.ProductID.Timp_128VD2:
                    return _timp128VD2.GetVoipBase(0);
                case DeviceInfo.ProductID.Timp_48V:
                    return _timp48V.GetVoipBase(0);
                default:
                    break;
            }

            return null;
        }


        /// <summary>
        /// Gets IRChannel property object associated with the given 
        /// device, and routable type.
        /// </summary>
        /// <param name="productID"></param>
        /// <param name="IDOfDevice"></param>
        /// <param name="routableType"></param>
        /// <param name="connectorIndex"></param>
        /// <returns>IRChannel object.</returns>
        public static IRChannel GetPropertyObject(DeviceInfo.ProductID productID, uint IDOfDevice, RoutableType routableType, ushort connectorIndex)
        {
            // Each Timp case must run InitTimpLocIDDevice before touching its field, because that
            // call creates the instance on first use and stamps it with this device ID and the
            // model's counts. The GreenRiver case ignores IDOfDevice. Any product or routable type
            // without a case here ends in null, including a type the model has no case for.
            switch (productID)
            {
                case DeviceInfo.ProductID.GreenRiver64:
                case DeviceInfo.ProductID.GreenRiver128:
                case DeviceInfo.ProductID.GreenRiver256:
                
                    // This instance is kept apart from _greenRiverLocIDMaxDantes because its Dante
                    // counts hold only the base channels, while that one adds expansion channels.
                    // Sharing one object would let each path overwrite the other's counts.
                    if (_greenRiverLocIDDevice == null)
                    {
                        _greenRiverLocIDDevice = new CGreenRiver();
                    }
                    // DeviceType and the counts below are written on every call, not only when the
                    // instance is created, so the shared instance always describes the requested
                    // GreenRiver model.
                    _greenRiverLocIDDevice.GRDevice.DeviceType = (ushort)Constants.EDataType.GreenRiver;

                    DeviceInfo objInfo = new DeviceInfo();
                   
                    // init rx/tx channel count
                    _greenRiverLocIDDevice.DanteInputCount = (uint)objInfo.GetDanteChannelCount(productID);
                    // Input and output both take the base Dante count with no expansion channels,
                    // unlike the GreenRiver path in the Dante lookup methods.
                    _greenRiverLocIDDevice.DanteOutputCount = (uint)objInfo.GetDanteChannelCount(productID); ;
                    _greenRiverLocIDDevice.BasicMicrophoneCount = (uint)objInfo.GetBasicMicrophoneCount(productID);
                    _greenRiverLocIDDevice.OutputGRCount = (uint)objInfo.GetOutputGRCount(productID); ;

                    switch (routableType)
                    {
                        case RoutableType.BasicMicrophone:
                            return _greenRiverLocIDDevice.GetBasicMicrophone(connectorIndex);

                        case RoutableType.OutputGR:
                            return _greenRiverLocIDDevice.GetOutputGR(connectorIndex);

                        // For GreenRiver models, Microphone and Output give a new, empty object
                        // each time, unrelated to the cached instance or its counts.
                        case RoutableType.Microphone:
                            return new RenneMex.CMicrophone();

                        case RoutableType.Output:
                            return new RenneMex.COutput();

                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_128:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (routableType)
                    {
                        case RoutableType.Microphone:
                            return _timp128.GetMicrophone(connectorIndex);

                        case RoutableType.Output:
                            return _timp128.GetOutput(connectorIndex);

                        case RoutableType.ProcBlock:
                            return _timp128.GetProcBlock(connectorIndex);

                        case RoutableType.Fader:
                            return _timp128.GetFader(connectorIndex);

                        case RoutableType.UsbRx:
                            return _timp128.GetUsbReceive(connectorIndex);

                        case RoutableType.UsbTx:
                            return _timp128.GetUsbTransmit(connectorIndex);

                        case RoutableType.BeamformingMic2:
                            return _timp128.GetBeamFormingMicrophone(connectorIndex);

                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_128T:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (routableType)
                    {
                        case RoutableType.Microphone:
                            return _timp128T.GetMicrophone(connectorIndex);

                        case RoutableType.Output:
                            return _timp128T.GetOutput(connectorIndex);

                        case RoutableType.ProcBlock:
                            return _timp128T.GetProcBlock(connectorIndex);

                        case RoutableType.Fader:
                            return _timp128T.GetFader(connectorIndex);

                        // Telco channels are served only for Timp_128T, Timp_128TD and Timp_48T.
                        case RoutableType.TelcoRx:
                            return _timp128T.GetTelcoReceive(connectorIndex);

                        case RoutableType.TelcoTx:
                            return _timp128T.GetTelcoTransmit(connectorIndex);

                        case RoutableType.UsbRx:
                            return _timp128T.GetUsbReceive(connectorIndex);

                        case RoutableType.UsbTx:
                            return _timp128T.GetUsbTransmit(connectorIndex);

                        case RoutableType.BeamformingMic2:
                            return _timp128T.GetBeamFormingMicrophone(connectorIndex);

                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_128D:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (routableType)
                    {
                        case RoutableType.Microphone:
                            return _timp128D.GetMicrophone(connectorIndex);

                        case RoutableType.Output:
                            return _timp128D.GetOutput(connectorIndex);

                        case RoutableType.ProcBlock:
                            return _timp128D.GetProcBlock(connectorIndex);

                        case RoutableType.Fader:
                            return _timp128D.GetFader(connectorIndex);

                        case RoutableType.UsbRx:
                            return _timp128D.GetUsbReceive(connectorIndex);

                        case RoutableType.UsbTx:
                            return _timp128D.GetUsbTransmit(connectorIndex);

                        // Dante channels are served only for the D models; for the others these
                        // types fall through to null.
                        case RoutableType.DanteLineInput:
                            return _timp128D.GetDanteInput(connectorIndex);

                        case RoutableType.DanteOutput:
                            return _timp128D.GetDanteOutput(connectorIndex);

                        case RoutableType.BeamformingMic2:
                            return _timp128D.GetBeamFormingMicrophone(connectorIndex);

                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_128TD:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (routableType)
                    {
                        case RoutableType.Microphone:
                            return _timp128TD.GetMicrophone(connectorIndex);

                        case RoutableType.Output:
                            return _timp128TD.GetOutput(connectorIndex);

                        case RoutableType.ProcBlock:
                            return _timp128TD.GetProcBlock(connectorIndex);

                        case RoutableType.Fader:
                            return _timp128TD.GetFader(connectorIndex);

                        case RoutableType.TelcoRx:
                            return _timp128TD.GetTelcoReceive(connectorIndex);

                        case RoutableType.TelcoTx:
                            return _timp128TD.GetTelcoTransmit(connectorIndex);

                        case RoutableType.UsbRx:
                            return _timp128TD.GetUsbReceive(connectorIndex);

                        case RoutableType.UsbTx:
                            return _timp128TD.GetUsbTransmit(connectorIndex);

                        case RoutableType.DanteLineInput:
                            return _timp128TD.GetDanteInput(connectorIndex);

                        case RoutableType.DanteOutput:
                            return _timp128TD.GetDanteOutput(connectorIndex);

                        case RoutableType.BeamformingMic2:
                            return _timp128TD.GetBeamFormingMicrophone(connectorIndex);

                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_128V:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (routableType)
                    {
                        case RoutableType.Microphone:
                            return _timp128V.GetMicrophone(connectorIndex);

                        case RoutableType.Output:
                            return _timp128V.GetOutput(connectorIndex);

                        case RoutableType.ProcBlock:
                            return _timp128V.GetProcBlock(connectorIndex);

                        case RoutableType.Fader:
                            return _timp128V.GetFader(connectorIndex);

                        case RoutableType.UsbRx:
                            return _timp128V.GetUsbReceive(connectorIndex);

                        case RoutableType.UsbTx:
                            return _timp128V.GetUsbTransmit(connectorIndex);

                        // VOIP and Skype channels are served only for the V models and Timp_48V.
                        case RoutableType.VoipRx:
                            return _timp128V.GetVoipReceive(connectorIndex);

                        case RoutableType.VoipTx:
                            return _timp128V.GetVoipTransmit(connectorIndex);

                        case RoutableType.BeamformingMic2:
                            return _timp128V.GetBeamFormingMicrophone(connectorIndex);

                        case RoutableType.SkypeRx:
                            return _timp128V.GetSkypeReceive(connectorIndex);

                        case RoutableType.SkypeTx:
                            return _timp128V.GetSkypeTransmit(connectorIndex);

                        default:
                            break;
                    }

                    break;


                case DeviceInfo.ProductID.Timp_128V2:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (routableType)
                    {
                        case RoutableType.Microphone:
                            return _timp128V2.GetMicrophone(connectorIndex);

                        case RoutableType.Output:
                            return _timp128V2.GetOutput(connectorIndex);

                        case RoutableType.ProcBlock:
                            return _timp128V2.GetProcBlock(connectorIndex);

                        case RoutableType.Fader:
                            return _timp128V2.GetFader(connectorIndex);

                        case RoutableType.UsbRx:
                            return _timp128V2.GetUsbReceive(connectorIndex);

                        case RoutableType.UsbTx:
                            return _timp128V2.GetUsbTransmit(connectorIndex);

                        case RoutableType.VoipRx:
                            return _timp128V2.GetVoipReceive(connectorIndex);

                        case RoutableType.VoipTx:
                            return _timp128V2.GetVoipTransmit(connectorIndex);

                        case RoutableType.SkypeRx:
                            return _timp128V2.GetSkypeReceive(connectorIndex);

                        case RoutableType.SkypeTx:
                            return _timp128V2.GetSkypeTransmit(connectorIndex);

                        case RoutableType.BeamformingMic2:
                            return _timp128V2.GetBeamFormingMicrophone(connectorIndex);

                        default:
                            break;
                    }

                    break;
                case DeviceInfo.ProductID.Timp_128VD:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (routableType)
                    {
                        case RoutableType.Microphone:
                            return _timp128VD.GetMicrophone(connectorIndex);

                        case RoutableType.Output:
                            return _timp128VD.GetOutput(connectorIndex);

                        case RoutableType.ProcBlock:
                            return _timp128VD.GetProcBlock(connectorIndex);

                        case RoutableType.Fader:
                            return _timp128VD.GetFader(connectorIndex);

                        case RoutableType.UsbRx:
                            return _timp128VD.GetUsbReceive(connectorIndex);

                        case RoutableType.UsbTx:
                            return _timp128VD.GetUsbTransmit(connectorIndex);

                        case RoutableType.VoipRx:
                            return _timp128VD.GetVoipReceive(connectorIndex);

                        case RoutableType.VoipTx:
                            return _timp128VD.GetVoipTransmit(connectorIndex);

                        case RoutableType.DanteLineInput:
                            return _timp128VD.GetDanteInput(connectorIndex);

                        case RoutableType.DanteOutput:
                            return _timp128VD.GetDanteOutput(connectorIndex);

                        case RoutableType.BeamformingMic2:
                            return _timp128VD.GetBeamFormingMicrophone(connectorIndex);

                        case RoutableType.SkypeRx:
                            return _timp128VD.GetSkypeReceive(connectorIndex);

                        case RoutableType.SkypeTx:
                            return _timp128VD.GetSkypeTransmit(connectorIndex);

                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_128VD2:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (routableType)
                    {
                        case RoutableType.Microphone:
                            return _timp128VD2.GetMicrophone(connectorIndex);

                        case RoutableType.Output:
                            return _timp128VD2.GetOutput(connectorIndex);

                        case RoutableType.ProcBlock:
                            return _timp128VD2.GetProcBlock(connectorIndex);

                        case RoutableType.Fader:
                            return _timp128VD2.GetFader(connectorIndex);

                        case RoutableType.UsbRx:
                            return _timp128VD2.GetUsbReceive(connectorIndex);

                        case RoutableType.UsbTx:
                            return _timp128VD2.GetUsbTransmit(connectorIndex);

                        case RoutableType.VoipRx:
                            return _timp128VD2.GetVoipReceive(connectorIndex);

                        case RoutableType.VoipTx:
                            return _timp128VD2.GetVoipTransmit(connectorIndex);

                        case RoutableType.DanteLineInput:
                            return _timp128VD2.GetDanteInput(connectorIndex);

                        case RoutableType.DanteOutput:
                            return _timp128VD2.GetDanteOutput(connectorIndex);

                        case RoutableType.BeamformingMic2:
                            return _timp128VD2.GetBeamFormingMicrophone(connectorIndex);

                        case RoutableType.SkypeRx:
                            return _timp128VD2.GetSkypeReceive(connectorIndex);

                        case RoutableType.SkypeTx:
                            return _timp128VD2.GetSkypeTransmit(connectorIndex);

                        default:
                            break;
                    }

                    break;
                case DeviceInfo.ProductID.Timp_120:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (routableType)
                    {
                        case RoutableType.Microphone:
                            return _timp120.GetMicrophone(connectorIndex);

                        case RoutableType.ProcBlock:
                            return _timp120.GetProcBlock(connectorIndex);

                        case RoutableType.Fader:
                            return _timp120.GetFader(connectorIndex);

                        case RoutableType.UsbRx:
                            return _timp120.GetUsbReceive(connectorIndex);

                        case RoutableType.UsbTx:
                            return _timp120.GetUsbTransmit(connectorIndex);

                        case RoutableType.BeamformingMic2:
                            return _timp120.GetBeamFormingMicrophone(connectorIndex);

                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_48T:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (routableType)
                    {
                        case RoutableType.Microphone:
                            return _timp48T.GetMicrophone(connectorIndex);

                        case RoutableType.Output:
                            return _timp48T.GetOutput(connectorIndex);

                        case RoutableType.ProcBlock:
                            return _timp48T.GetProcBlock(connectorIndex);

                        case RoutableType.Fader:
                            return _timp48T.GetFader(connectorIndex);
                         
                        case RoutableType.TelcoRx:
                            return _timp48T.GetTelcoReceive(connectorIndex);

                        case RoutableType.TelcoTx:
                            return _timp48T.GetTelcoTransmit(connectorIndex);
                       
                        case RoutableType.UsbRx:
                            return _timp48T.GetUsbReceive(connectorIndex);

                        case RoutableType.UsbTx:
                            return _timp48T.GetUsbTransmit(connectorIndex);

                        case RoutableType.SpeakerOutput:
                            return _timp48T.GetSpeakerOutput(connectorIndex);

                        case RoutableType.BeamformingMic2:
                            return _timp48T.GetBeamFormingMicrophone(connectorIndex);
                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_48V:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (routableType)
                    {
                        case RoutableType.Microphone:
                            return _timp48V.GetMicrophone(connectorIndex);

                        case RoutableType.Output:
                            return _timp48V.GetOutput(connectorIndex);

                        case RoutableType.ProcBlock:
                            return _timp48V.GetProcBlock(connectorIndex);

                        case RoutableType.Fader:
                            return _timp48V.GetFader(connectorIndex);

                        case RoutableType.VoipRx:
                            return _timp48V.GetVoipReceive(connectorIndex);

                        case RoutableType.VoipTx:
                            return _timp48V.GetVoipTransmit(connectorIndex);

                        case RoutableType.UsbRx:
                            return _timp48V.GetUsbReceive(connectorIndex);

                        case RoutableType.UsbTx:
                            return _timp48V.GetUsbTransmit(connectorIndex);

                        case RoutableType.SpeakerOutput:
                            return _timp48V.GetSpeakerOutput(connectorIndex);

                        case RoutableType.BeamformingMic2:
                            return _timp48V.GetBeamFormingMicrophone(connectorIndex);

                        case RoutableType.SkypeRx:
                            return _timp48V.GetSkypeReceive(connectorIndex);

                        case RoutableType.SkypeTx:
                            return _timp48V.GetSkypeTransmit(connectorIndex);

                        default:
                            break;
                    }

                    break;
                case DeviceInfo.ProductID.Timp_128SR:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (routableType)
                    {
                        case RoutableType.StandardMicrophone:
                            return _timp128SR.GetStandardMicrophone(connectorIndex);

                        case RoutableType.Output:
                            return _timp128SR.GetOutput(connectorIndex);

                        case RoutableType.ProcBlock:
                            return _timp128SR.GetProcBlock(connectorIndex);

                        case RoutableType.Fader:
                            return _timp128SR.GetFader(connectorIndex);

                        case RoutableType.UsbRx:
                            return _timp128SR.GetUsbReceive(connectorIndex);

                        case RoutableType.UsbTx:
                            return _timp128SR.GetUsbTransmit(connectorIndex);

                        case RoutableType.BeamformingMic2:
                            return _timp128SR.GetBeamFormingMicrophone(connectorIndex);

                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_128SRD:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (routableType)
                    {
                        case RoutableType.StandardMicrophone:
                            return _timp128SRD.GetStandardMicrophone(connectorIndex);

                        case RoutableType.Output:
                            return _timp128SRD.GetOutput(connectorIndex);

                        case RoutableType.ProcBlock:
                            return _timp128SRD.GetProcBlock(connectorIndex);

                        case RoutableType.Fader:
                            return _timp128SRD.GetFader(connectorIndex);

                        case RoutableType.UsbRx:
                            return _timp128SRD.GetUsbReceive(connectorIndex);

                        case RoutableType.UsbTx:
                            return _timp128SRD.GetUsbTransmit(connectorIndex);

                        // Timp_128SRD has DanteOutput here but no DanteLineInput case; its Dante
                        // inputs are reached through GetDanteInputPropObject.
                        case RoutableType.DanteOutput:
                            return _timp128SRD.GetDanteOutput(connectorIndex);

                        case RoutableType.BeamformingMic2:
                            return _timp128SRD.GetBeamFormingMicrophone(connectorIndex);

                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_012:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (routableType)
                    {
                        case RoutableType.Output:
                            return _timp012.GetOutput(connectorIndex);

                        case RoutableType.ProcBlock:
                            return _timp012.GetProcBlock(connectorIndex);

                        case RoutableType.Fader:
                            return _timp012.GetFader(connectorIndex);

                        case RoutableType.UsbRx:
                            return _timp012.GetUsbReceive(connectorIndex);

                        case RoutableType.UsbTx:
                            return _timp012.GetUsbTransmit(connectorIndex);

                        case RoutableType.BeamformingMic2:
                            return _timp012.GetBeamFormingMicrophone(connectorIndex);

                        default:
                            break;
                    }

                    break;
            }

            return null;
        }

        /// <summary>
        /// Gets OutputRef device/channel property object.
        /// </summary>
        /// <param name="productID"></param>
        /// <param name="IDOfDevice"></param>
        /// <param name="outputRefType"></param>
        /// <param name="outputRefIndex"></param>
        /// <returns></returns>
        public static object GetPropertyObject(DeviceInfo.ProductID productID, uint IDOfDevice, OutputRefType outputRefType, ushort outputRefIndex)
        {
            // Only Timp models have output references here. GreenRiver, unlisted products and any
            // type other than Standard or Custom return null. Each case initializes its instance
            // before reading from it.
            switch (productID)
            {
                case DeviceInfo.ProductID.Timp_128:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (outputRefType)
                    {
                        case OutputRefType.Standard:
                            return _timp128.GetOutputRefProps(outputRefIndex);

                        case OutputRefType.Custom:
                            return _timp128.GetOutputRefCustomProps(outputRefIndex);
                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_128T:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (outputRefType)
                    {
                        case OutputRefType.Standard:
                            return _timp128T.GetOutputRefProps(outputRefIndex);

                        case OutputRefType.Custom:
                            return _timp128T.GetOutputRefCustomProps(outputRefIndex);
                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_128D:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (outputRefType)
                    {
                        case OutputRefType.Standard:
                            return _timp128D.GetOutputRefProps(outputRefIndex);

                        case OutputRefType.Custom:
                            return _timp128D.GetOutputRefCustomProps(outputRefIndex);
                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_128TD:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (outputRefType)
                    {
                        case OutputRefType.Standard:
                            return _timp128TD.GetOutputRefProps(outputRefIndex);

                        case OutputRefType.Custom:
                            return _timp128TD.GetOutputRefCustomProps(outputRefIndex);
                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_128V:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (outputRefType)
                    {
                        case OutputRefType.Standard:
                            return _timp128V.GetOutputRefProps(outputRefIndex);

                        case OutputRefType.Custom:
                            return _timp128V.GetOutputRefCustomProps(outputRefIndex);
                        default:
                            break;
                    }

                    break;


                case DeviceInfo.ProductID.Timp_128V2:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (outputRefType)
                    {
                        case OutputRefType.Standard:
                            return _timp128V2.GetOutputRefProps(outputRefIndex);

                        case OutputRefType.Custom:
                            return _timp128V2.GetOutputRefCustomProps(outputRefIndex);
                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_128VD:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (outputRefType)
                    {
                        case OutputRefType.Standard:
                            return _timp128VD.GetOutputRefProps(outputRefIndex);

                        case OutputRefType.Custom:
                            return _timp128VD.GetOutputRefCustomProps(outputRefIndex);
                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_128VD2:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (outputRefType)
                    {
                        case OutputRefType.Standard:
                            return _timp128VD2.GetOutputRefProps(outputRefIndex);

                        case OutputRefType.Custom:
                            return _timp128VD2.GetOutputRefCustomProps(outputRefIndex);
                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_120:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (outputRefType)
                    {
                        case OutputRefType.Standard:
                            return _timp120.GetOutputRefProps(outputRefIndex);

                        case OutputRefType.Custom:
                            return _timp120.GetOutputRefCustomProps(outputRefIndex);
                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_48T:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (outputRefType)
                    {
                        case OutputRefType.Standard:
                            return _timp48T.GetOutputRefProps(outputRefIndex);

                        case OutputRefType.Custom:
                            return _timp48T.GetOutputRefCustomProps(outputRefIndex);
                        default:
                            break;
                    }

                    break;

            
                case DeviceInfo.ProductID.Timp_48V:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (outputRefType)
                    {
                        case OutputRefType.Standard:
                            return _timp48V.GetOutputRefProps(outputRefIndex);

                        case OutputRefType.Custom:
                            return _timp48V.GetOutputRefCustomProps(outputRefIndex);
                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_128SR:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (outputRefType)
                    {
                        case OutputRefType.Standard:
                            return _timp128SR.GetOutputRefProps(outputRefIndex);

                        case OutputRefType.Custom:
                            return _timp128SR.GetOutputRefCustomProps(outputRefIndex);
                        default:
                            break;
                    }

                    break;
                case DeviceInfo.ProductID.Timp_128SRD:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (outputRefType)
                    {
                        case OutputRefType.Standard:
                            return _timp128SRD.GetOutputRefProps(outputRefIndex);

                        case OutputRefType.Custom:
                            return _timp128SRD.GetOutputRefCustomProps(outputRefIndex);
                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_012:

                    InitTimpLocIDDevice(productID, IDOfDevice);

                    switch (outputRefType)
                    {
                        case OutputRefType.Standard:
                            return _timp012.GetOutputRefProps(outputRefIndex);

                        case OutputRefType.Custom:
                            return _timp012.GetOutputRefCustomProps(outputRefIndex);
                        default:
                            break;
                    }

                    break;
            }

            return null;
        }

        /// <summary>
        /// Gets Device object such as GPO, GPI.
        /// </summary>
        /// <param name="productID"></param>
        /// <param name="IDOfDevice"></param>
        /// <param name="objectType"></param>
        /// <param name="itemIndex"></param>
        /// <returns></returns>
        public static object GetDeviceObject(DeviceInfo.ProductID productID, uint IDOfDevice, Constants.EDataType objectType, ushort itemIndex)
        {
            // Init runs once before the switch, for every product, so the matching field exists
            // before the GPIO lookup. GreenRiver and unlisted products still return null, and
            // GPIOPin is the only object type served.
            InitTimpLocIDDevice(productID, IDOfDevice);

            switch (productID)
            {
                case DeviceInfo.ProductID.Timp_128:

                    switch (objectType)
                    {
                        case Constants.EDataType.GPIOPin:
                            return _timp128.GetGPIOPin(itemIndex);
                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_128T:

                    switch (objectType)
                    {
                        case Constants.EDataType.GPIOPin:
                            return _timp128T.GetGPIOPin(itemIndex);
                        default:
                            break;
                    }

                    break;
                case DeviceInfo.ProductID.Timp_128D:

                    switch (objectType)
                    {
                        case Constants.EDataType.GPIOPin:
                            return _timp128D.GetGPIOPin(itemIndex);
                        default:
                            break;
                    }

                    break;
                case DeviceInfo.ProductID.Timp_128TD:

                    switch (objectType)
                    {
                        case Constants.EDataType.GPIOPin:
                            return _timp128TD.GetGPIOPin(itemIndex);
                        default:
                            break;
                    }
                    break;

                case DeviceInfo.ProductID.Timp_128V:

                    switch (objectType)
                    {
                        case Constants.EDataType.GPIOPin:
                            return _timp128V.GetGPIOPin(itemIndex);
                        default:
                            break;
                    }
                    break;

                case DeviceInfo.ProductID.Timp_128V2:

                    switch (objectType)
                    {
                        case Constants.EDataType.GPIOPin:
                            return _timp128V2.GetGPIOPin(itemIndex);
                        default:
                            break;
                    }
                    break;

                case DeviceInfo.ProductID.Timp_128VD:

                    switch (objectType)
                    {
                        case Constants.EDataType.GPIOPin:
                            return _timp128VD.GetGPIOPin(itemIndex);
                        default:
                            break;
                    }
                    break;

                case DeviceInfo.ProductID.Timp_128VD2:

                    switch (objectType)
                    {
                        case Constants.EDataType.GPIOPin:
                            return _timp128VD2.GetGPIOPin(itemIndex);
                        default:
                            break;
                    }
                    break;

                case DeviceInfo.ProductID.Timp_120:

                    switch (objectType)
                    {
                        case Constants.EDataType.GPIOPin:
                            return _timp120.GetGPIOPin(itemIndex);
                        default:
                            break;
                    }

                    break;

                case DeviceInfo.ProductID.Timp_48T:

                    switch (objectType)
                    {
                        case Constants.EDataType.GPIOPin:
                            return _timp48T.GetGPIOPin(itemIndex);
                        default:
                            break;
                    }

                    break;
                case DeviceInfo.ProductID.Timp_48V:

                    switch (objectType)
                    {
                        case Constants.EDataType.GPIOPin:
                            return _timp48V.GetGPIOPin(itemIndex);
                        default:
                            break;
                    }

                    break;
               case DeviceInfo.ProductID.Timp_128SR:

                    switch (objectType)
                    {
                        case Constants.EDataType.GPIOPin:
                            return _timp128SR.GetGPIOPin(itemIndex);
                        default:
                            break;
                    }

                    break;
                case DeviceInfo.ProductID.Timp_128SRD:

                    switch (objectType)
                    {
                        case Constants.EDataType.GPIOPin:
                            return _timp128SRD.GetGPIOPin(itemIndex);
                        default:
                            break;
                    }

                    break;
                case DeviceInfo.ProductID.Timp_012:
                    switch (objectType)
                    {
                        case Constants.EDataType.GPIOPin:
                            return _timp012.GetGPIOPin(itemIndex);
                        default:
                            break;
                    }

                    break;
            }

            return null;
        }

        /// <summary>
        /// Gets Dante input channel property object. 
        /// </summary>
        /// <param name="productID"></param>
        /// <param name="IDofDevice"></param>
        /// <param name="devCardType"></param>
        /// <param name="danteIndex"></param>
        /// <returns></returns>
        public static CDanteInput GetDanteInputPropObject(DeviceInfo.ProductID productID, uint IDofDevice, DeviceCardInfo.DeviceCardType devCardType, ushort danteIndex)
        {
            // Timp Dante models restamp their instance and return the base channel at danteIndex;
            // devCardType is used only for GreenRiver. Models without Dante return null.
            switch (productID)
            {
                case DeviceInfo.ProductID.Timp_128D:
                    {
                        InitTimpLocIDDevice(productID, IDofDevice);
                        return _timp128D.GetDanteInput(danteIndex);
                    }
                   

                case DeviceInfo.ProductID.Timp_128TD:
                    {
                        InitTimpLocIDDevice(productID, IDofDevice);
                        return _timp128TD.GetDanteInput(danteIndex);
                    }
                   

                case DeviceInfo.ProductID.Timp_128VD:
                    {
                        InitTimpLocIDDevice(productID, IDofDevice);
                        return _timp128VD.GetDanteInput(danteIndex);
                    }
                   

                case DeviceInfo.ProductID.Timp_128SRD:
                    {
                        InitTimpLocIDDevice(productID, IDofDevice);
                        return _timp128SRD.GetDanteInput(danteIndex);
                    }

                case DeviceInfo.ProductID.GreenRiver64:
                case DeviceInfo.ProductID.GreenRiver128:
                case DeviceInfo.ProductID.GreenRiver256:

                    // reset max dante counts if its null
                    if (_greenRiverLocIDMaxDantes == null)
                    {
                        // Created once and then reused by both Dante lookup methods.
                        _greenRiverLocIDMaxDantes = new CGreenRiver();
                    }

                    DeviceInfo objInfo = new DeviceInfo();
                    _greenRiverLocIDMaxDantes.GRDevice.DeviceType = (ushort)Constants.EDataType.GreenRiver;

                    // init rx/tx channel count using this device's dante count = device dante + expansion dante
                    _greenRiverLocIDMaxDantes.DanteInputCount = (uint)objInfo.GetDanteChannelCount(productID) + objInfo.GetMaxDanteExpansionCardChannelCount(productID);
                    _greenRiverLocIDMaxDantes.DanteOutputCount = (uint)objInfo.GetDanteChannelCount(productID) + objInfo.GetMaxDanteExpansionCardChannelCount(productID);
                    _greenRiverLocIDMaxDantes.BasicMicrophoneCount = (uint)objInfo.GetBasicMicrophoneCount(productID);
                    _greenRiverLocIDMaxDantes.OutputGRCount = (uint)objInfo.GetOutputGRCount(productID);

                    // The expansion Dante counts follow devCardType on every call. A later call
                    // with a different card type resizes the same shared instance.
                    _greenRiverLocIDMaxDantes.ExpDanteInputCount = (uint)DeviceCardInfo.GetDanteChannelCount(devCardType);
                    _greenRiverLocIDMaxDantes.ExpDanteOutputCount = (uint)DeviceCardInfo.GetDanteChannelCount(devCardType);

                    // With no card fitted, the base Dante channel at danteIndex is returned.
                    // Otherwise the index is read from the expansion channels instead.
                    if (devCardType == DeviceCardInfo.DeviceCardType.No_Card)
                    {
                        return _greenRiverLocIDMaxDantes.GetDanteInput(danteIndex);
                    }
                    else
                    {
                        // creating CDanteInput object with data parsed from CExpDanteInput..as dante expansion card provides basic info that is need to understand base device.
                        var expandedDanteInput = _greenRiverLocIDMaxDantes.GetExpDanteInput(danteIndex);
                        // A new CDanteInput is built from the expansion channel, not the cached
                        // instance. It carries over only ID, LocationID and the two names: Name
                        // becomes ChannelName and SecondaryName becomes ChannelSecondaryName.
                        // Every other member keeps its default.
                        return new CDanteInput
                        {
                            ID = expandedDanteInput.ID,
                            LocationID = expandedDanteInput.LocationID,
                            ChannelName = expandedDanteInput.Name,
                            ChannelSecondaryName = expandedDanteInput.SecondaryName
                        };
                    }

                case DeviceInfo.ProductID.Timp_128VD2:
                    {
                        InitTimpLocIDDevice(productID, IDofDevice);
                        return _timp128VD2.GetDanteInput(danteIndex);
                    }
            }

            return null;
        }

        /// <summary>
        /// Gets Dante output channel property object. 
        /// </summary>
        /// <param name="productID"></param>
        /// <param name="IDofDevice"></param>
        /// <param name="devCardType"></param>
        /// <param name="danteIndex"></param> 
        /// <returns></returns>
        public static CDanteOutput GetDanteOutputPropObject(DeviceInfo.ProductID productID, uint IDofDevice, DeviceCardInfo.DeviceCardType devCardType, ushort danteIndex)
        {
            // Timp Dante models restamp their instance and return the base output at danteIndex;
            // devCardType is used only for GreenRiver. Models without Dante return null.
            switch (productID)
            {
                case DeviceInfo.ProductID.Timp_128D:
                    {     
                        InitTimpLocIDDevice(productID, IDofDevice);                   
                        return _timp128D.GetDanteOutput(danteIndex);
                    }
                   
                case DeviceInfo.ProductID.Timp_128TD:
                    {
                        InitTimpLocIDDevice(productID, IDofDevice);                   
                        return _timp128TD.GetDanteOutput(danteIndex);
                    }
                   
                case DeviceInfo.ProductID.Timp_128VD:
                    {
                        InitTimpLocIDDevice(productID, IDofDevice);                    
                        return _timp128VD.GetDanteOutput(danteIndex);
                    }
                   
                case DeviceInfo.ProductID.Timp_128SRD:
                    {
                        InitTimpLocIDDevice(productID, IDofDevice);                   
                        return _timp128SRD.GetDanteOutput(danteIndex);
                    }
                   

                case DeviceInfo.ProductID.GreenRiver64:
                case DeviceInfo.ProductID.GreenRiver128:
                case DeviceInfo.ProductID.GreenRiver256:

                    // reset max dante counts if its null
                    if (_greenRiverLocIDMaxDantes == null)
                    {
                        // init device info..
                        _greenRiverLocIDMaxDantes = new CGreenRiver();
                    }
                    DeviceInfo objInfo = new DeviceInfo();
                    // init rx/tx channel count using this device's dante count = device dante + expansion dante
                    _greenRiverLocIDMaxDantes.DanteInputCount = (uint)objInfo.GetDanteChannelCount(productID) + objInfo.GetMaxDanteExpansionCardChannelCount(productID);
                    _greenRiverLocIDMaxDantes.DanteOutputCount = (uint)objInfo.GetDanteChannelCount(productID) + objInfo.GetMaxDanteExpansionCardChannelCount(productID);
                    _greenRiverLocIDMaxDantes.BasicMicrophoneCount = (uint)objInfo.GetBasicMicrophoneCount(productID);
                    _greenRiverLocIDMaxDantes.OutputGRCount = (uint)objInfo.GetOutputGRCount(productID);

                    _greenRiverLocIDMaxDantes.ExpDanteInputCount = (uint)DeviceCardInfo.GetDanteChannelCount(devCardType);
                    _greenRiverLocIDMaxDantes.ExpDanteOutputCount = (uint)DeviceCardInfo.GetDanteChannelCount(devCardType);

                    // With no card fitted the base Dante output is returned; any other card type
                    // reads the index from the expansion outputs.
                    if (devCardType == DeviceCardInfo.DeviceCardType.No_Card)
                    {
                        return _greenRiverLocIDMaxDantes.GetDanteOutput(danteIndex);
                    }
                    else
                    {
                        // creating CDanteOutput object with data parsed from CExpDanteOutput..as dante expansion card provides basic info that is need to understand base device.
                        var expandedDanteOutput = _greenRiverLocIDMaxDantes.GetExpDanteOutput(danteIndex);
                        // As for inputs, a new CDanteOutput is built from the expansion channel.
                        // It carries over only ID, LocationID, Name as ChannelName and
                        // SecondaryName as ChannelSecondaryName; all other members stay at their
                        // defaults.
                        return new CDanteOutput
                        {
                            ID = expandedDanteOutput.ID,
                            LocationID = expandedDanteOutput.LocationID,
                            ChannelName = expandedDanteOutput.Name,
                            ChannelSecondaryName = expandedDanteOutput.SecondaryName
                        };
                    } 

                case DeviceInfo.ProductID.Timp_128VD2:
                    {
                        InitTimpLocIDDevice(productID, IDofDevice);
                        return _timp128VD2.GetDanteOutput(danteIndex);
                    }
                   
            }

            return null;
        }

        /// <summary>
        /// Inits device LocationID object.
        /// </summary>
        /// <param name="productID"></param>
        /// <param name="IDOfDevice"></param>
        static CLocationID InitTimpLocIDDevice(DeviceInfo.ProductID productID,uint IDOfDevice)
        {
            // Creates the model's instance on first use. On every call it then writes the device
            // ID and all channel counts from DeviceInfo before reading the location. Returns a new
            // CLocationID per call. Returns null for GreenRiver and any product without a case,
            // since none of those has a Timp instance here.
            DeviceInfo _info = new DeviceInfo();

            switch (productID)
            {
                case DeviceInfo.ProductID.Timp_128:

                    if (_timp128 == null)
                    {
                        _timp128 = new CTimp128();
                    }
                    // ID and ObjectID are both set to the same device ID, replacing whatever the
                    // previous call for this model wrote.
                    _timp128.TimpDeviceProps.ID = _timp128.TimpDeviceProps.ObjectID = IDOfDevice;

                    _timp128.MicrophoneCount = (uint)_info.GetMicrophoneCount(productID);
                    _timp128.OutputCount = (uint)_info.GetOutputCount(productID);
                    _timp128.ProcBlockCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128.FaderCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);

                    // Receive and transmit counts come from the same DeviceInfo query, so the two
                    // are always equal. The same holds for the Telco, VOIP, Skype and Dante pairs
                    // in the cases below.
                    _timp128.UsbReceiveCount =(uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128.UsbTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    
                    // Every model except Timp_012 sets this to 0xFFFF rather than to a value from
                    // DeviceInfo.
                    _timp128.BeamFormingMicrophoneCount = 0xFFFF;

                    _timp128.OutputRefPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128.OutputRefCustomPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);

                    return new CLocationID(_timp128.TimpDeviceProps.LocationID);


                case DeviceInfo.ProductID.Timp_128T:

                    if (_timp128T == null)
                    {
                        _timp128T = new CTimp128T();
                    }
                    _timp128T.TimpDeviceProps.ID = _timp128T.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128T.MicrophoneCount = (uint)_info.GetMicrophoneCount(productID);
                    _timp128T.OutputCount = (uint)_info.GetOutputCount(productID);
                    _timp128T.ProcBlockCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128T.FaderCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp128T.TelcoReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Telco);
                    _timp128T.TelcoTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Telco);

                    _timp128T.UsbReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128T.UsbTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);

                    _timp128T.BeamFormingMicrophoneCount = 0xFFFF;

                    _timp128T.OutputRefPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128T.OutputRefCustomPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    return new CLocationID(_timp128T.TimpDeviceProps.LocationID);

                case DeviceInfo.ProductID.Timp_128D:

                    if (_timp128D == null)
                    {
                        _timp128D = new CTimp128D();
                    }
                    _timp128D.TimpDeviceProps.ID = _timp128D.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128D.MicrophoneCount = (uint)_info.GetMicrophoneCount(productID);
                    _timp128D.OutputCount = (uint)_info.GetOutputCount(productID);
                    _timp128D.ProcBlockCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128D.FaderCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);

                    // Dante input and output counts both take the model's base channel count;
                    // expansion channels are not added for Timp models.
                    _timp128D.DanteInputCount = (uint)_info.GetDanteChannelCount(productID);
                    _timp128D.DanteOutputCount = (uint)_info.GetDanteChannelCount(productID);

                    _timp128D.UsbReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128D.UsbTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);

                    _timp128D.BeamFormingMicrophoneCount = 0xFFFF;

                    _timp128D.OutputRefPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128D.OutputRefCustomPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    return new CLocationID(_timp128D.TimpDeviceProps.LocationID);

                case DeviceInfo.ProductID.Timp_128TD:

                    if (_timp128TD == null)
                    {
                        _timp128TD = new CTimp128TD();
                    }
                    _timp128TD.TimpDeviceProps.ID = _timp128TD.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128TD.MicrophoneCount = (uint)_info.GetMicrophoneCount(productID);
                    _timp128TD.OutputCount = (uint)_info.GetOutputCount(productID);
                    _timp128TD.ProcBlockCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128TD.FaderCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp128TD.TelcoReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Telco);
                    _timp128TD.TelcoTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Telco);

                    _timp128TD.DanteInputCount = (uint)_info.GetDanteChannelCount(productID);
                    _timp128TD.DanteOutputCount = (uint)_info.GetDanteChannelCount(productID);

                    _timp128TD.UsbReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128TD.UsbTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);

                    _timp128TD.BeamFormingMicrophoneCount = 0xFFFF;

                    _timp128TD.OutputRefPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128TD.OutputRefCustomPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    return new CLocationID(_timp128TD.TimpDeviceProps.LocationID);


                case DeviceInfo.ProductID.Timp_128V:

                    if (_timp128V == null)
                    {
                        _timp128V = new CTimp128V();
                    }
                    _timp128V.TimpDeviceProps.ID = _timp128V.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128V.MicrophoneCount = (uint)_info.GetMicrophoneCount(productID);
                    _timp128V.OutputCount = (uint)_info.GetOutputCount(productID);
                    _timp128V.ProcBlockCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128V.FaderCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp128V.VoipReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);
                    _timp128V.VoipTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);

                    _timp128V.UsbReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128V.UsbTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);

                    _timp128V.BeamFormingMicrophoneCount = 0xFFFF;

                    _timp128V.OutputRefPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128V.OutputRefCustomPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);

                    _timp128V.SkypeReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Skype);
                    _timp128V.SkypeTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Skype);
                    return new CLocationID(_timp128V.TimpDeviceProps.LocationID);

                case DeviceInfo.ProductID.Timp_128V2:

                    if (_timp128V2 == null)
                    {
                        _timp128V2 = new CTimp128V2();
                    }
                    _timp128V2.TimpDeviceProps.ID = _timp128V2.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128V2.MicrophoneCount = (uint)_info.GetMicrophoneCount(productID);
                    _timp128V2.OutputCount = (uint)_info.GetOutputCount(productID);
                    _timp128V2.ProcBlockCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128V2.FaderCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp128V2.VoipReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);
                    _timp128V2.VoipTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);

                    _timp128V2.UsbReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128V2.UsbTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);

                    _timp128V2.BeamFormingMicrophoneCount = 0xFFFF;

                    _timp128V2.OutputRefPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128V2.OutputRefCustomPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);

                    _timp128V2.SkypeReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Skype);
                    _timp128V2.SkypeTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Skype);
                    return new CLocationID(_timp128V2.TimpDeviceProps.LocationID);

                case DeviceInfo.ProductID.Timp_128VD:

                    if (_timp128VD == null)
                    {
                        _timp128VD = new CTimp128VD();
                    }
                    _timp128VD.TimpDeviceProps.ID = _timp128VD.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128VD.MicrophoneCount = (uint)_info.GetMicrophoneCount(productID);
                    _timp128VD.OutputCount = (uint)_info.GetOutputCount(productID);
                    _timp128VD.ProcBlockCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128VD.FaderCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp128VD.VoipReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);
                    _timp128VD.VoipTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);

                    _timp128VD.DanteInputCount = (uint)_info.GetDanteChannelCount(productID);
                    _timp128VD.DanteOutputCount = (uint)_info.GetDanteChannelCount(productID);

                    _timp128VD.UsbReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128VD.UsbTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);

                    _timp128VD.BeamFormingMicrophoneCount = 0xFFFF;

                    _timp128VD.OutputRefPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128VD.OutputRefCustomPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);

                    _timp128VD.SkypeReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Skype);
                    _timp128VD.SkypeTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Skype);

                    return new CLocationID(_timp128VD.TimpDeviceProps.LocationID);

                case DeviceInfo.ProductID.Timp_128VD2:

                    if (_timp128VD2 == null)
                    {
                        _timp128VD2 = new CTimp128VD2();
                    }
                    _timp128VD2.TimpDeviceProps.ID = _timp128VD2.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128VD2.MicrophoneCount = (uint)_info.GetMicrophoneCount(productID);
                    _timp128VD2.OutputCount = (uint)_info.GetOutputCount(productID);
                    _timp128VD2.ProcBlockCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128VD2.FaderCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp128VD2.VoipReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);
                    _timp128VD2.VoipTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);

                    _timp128VD2.DanteInputCount = (uint)_info.GetDanteChannelCount(productID);
                    _timp128VD2.DanteOutputCount = (uint)_info.GetDanteChannelCount(productID);

                    _timp128VD2.UsbReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128VD2.UsbTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);

                    _timp128VD2.BeamFormingMicrophoneCount = 0xFFFF;

                    _timp128VD2.OutputRefPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128VD2.OutputRefCustomPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);

                    _timp128VD2.SkypeReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Skype);
                    _timp128VD2.SkypeTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Skype);

                    return new CLocationID(_timp128VD2.TimpDeviceProps.LocationID);

                case DeviceInfo.ProductID.Timp_120:

                    if (_timp120 == null)
                    {
                        _timp120 = new CTimp120();
                    }
                    _timp120.TimpDeviceProps.ID = _timp120.TimpDeviceProps.ObjectID = IDOfDevice;

                    // Timp_120 sets no OutputCount, and GetPropertyObject has no Output case for
                    // this model.
                    _timp120.MicrophoneCount = (uint)_info.GetMicrophoneCount(productID);
                    _timp120.ProcBlockCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp120.FaderCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);

                    _timp120.UsbReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp120.UsbTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);

                    _timp120.BeamFormingMicrophoneCount = 0xFFFF;

                    _timp120.OutputRefPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp120.OutputRefCustomPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);

                    return new CLocationID(_timp120.TimpDeviceProps.LocationID);

                case DeviceInfo.ProductID.Timp_48T:

                    if (_timp48T == null)
                    {
                        _timp48T = new CTimp48T();
                    }
                    _timp48T.TimpDeviceProps.ID = _timp48T.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp48T.MicrophoneCount = (uint)_info.GetMicrophoneCount(productID);
                    _timp48T.OutputCount = (uint)_info.GetOutputCount(productID);
                    // The 48-series models also count speaker outputs, served through
                    // RoutableType.SpeakerOutput in GetPropertyObject.
                    _timp48T.SpeakerOutputCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.SpeakerOutput);
                    _timp48T.ProcBlockCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp48T.FaderCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp48T.TelcoReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Telco);
                    _timp48T.TelcoTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Telco);

                    _timp48T.UsbReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp48T.UsbTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);

                    _timp48T.BeamFormingMicrophoneCount = 0xFFFF;

                    _timp48T.OutputRefPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp48T.OutputRefCustomPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);

                    return new CLocationID(_timp48T.TimpDeviceProps.LocationID);

                case DeviceInfo.ProductID.Timp_48V:

                    if (_timp48V == null)
                    {
                        _timp48V = new CTimp48V();
                    }
                    _timp48V.TimpDeviceProps.ID = _timp48V.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp48V.MicrophoneCount = (uint)_info.GetMicrophoneCount(productID);
                    _timp48V.OutputCount = (uint)_info.GetOutputCount(productID);
                    _timp48V.SpeakerOutputCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.SpeakerOutput);
                    _timp48V.ProcBlockCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp48V.FaderCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp48V.VoipReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);
                    _timp48V.VoipTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);

                    _timp48V.UsbReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp48V.UsbTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);

                    _timp48V.BeamFormingMicrophoneCount = 0xFFFF;

                    _timp48V.OutputRefPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp48V.OutputRefCustomPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);

                    _timp48V.SkypeReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Skype);
                    _timp48V.SkypeTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Skype);

                    return new CLocationID(_timp48V.TimpDeviceProps.LocationID);

               case DeviceInfo.ProductID.Timp_128SR:

                    if (_timp128SR == null)
                    {
                        _timp128SR = new CTimp128SR();
                    }
                    _timp128SR.TimpDeviceProps.ID = _timp128SR.TimpDeviceProps.ObjectID = IDOfDevice;
                    // The SR models fill StandardMicrophoneCount instead of MicrophoneCount.
                    // GetPropertyObject serves them through RoutableType.StandardMicrophone, and
                    // Microphone falls through to null for them.
                    _timp128SR.StandardMicrophoneCount = (uint)_info.GetStandardMicrophoneCount(productID);
                    _timp128SR.OutputCount = (uint)_info.GetOutputCount(productID);
                    _timp128SR.ProcBlockCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128SR.FaderCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);

                    _timp128SR.UsbReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128SR.UsbTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);

                    _timp128SR.BeamFormingMicrophoneCount = 0xFFFF;

                    _timp128SR.OutputRefPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128SR.OutputRefCustomPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    return new CLocationID(_timp128SR.TimpDeviceProps.LocationID);

                case DeviceInfo.ProductID.Timp_128SRD:

                    if (_timp128SRD == null)
                    {
                        _timp128SRD = new CTimp128SRD();
                    }
                    _timp128SRD.TimpDeviceProps.ID = _timp128SRD.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128SRD.StandardMicrophoneCount = (uint)_info.GetStandardMicrophoneCount(productID);
                    _timp128SRD.OutputCount = (uint)_info.GetOutputCount(productID);
                    _timp128SRD.ProcBlockCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128SRD.FaderCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);

                    _timp128SRD.DanteInputCount = (uint)_info.GetDanteChannelCount(productID);
                    _timp128SRD.DanteOutputCount = (uint)_info.GetDanteChannelCount(productID);

                    _timp128SRD.UsbReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128SRD.UsbTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);

                    _timp128SRD.BeamFormingMicrophoneCount = 0xFFFF;

                    _timp128SRD.OutputRefPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128SRD.OutputRefCustomPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    return new CLocationID(_timp128SRD.TimpDeviceProps.LocationID);

                case DeviceInfo.ProductID.Timp_012:

                    if (_timp012 == null)
                    {
                        _timp012 = new CTimp012();
                    }
                    _timp012.TimpDeviceProps.ID = _timp012.TimpDeviceProps.ObjectID = IDOfDevice;
                    // Timp_012 sets output, processing, fader, USB and output-reference counts but
                    // no microphone count.
                    _timp012.OutputCount = (uint)_info.GetOutputCount(productID);
                    _timp012.ProcBlockCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp012.FaderCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);

                    _timp012.UsbReceiveCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp012.UsbTransmitCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);

                    _timp012.OutputRefPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp012.OutputRefCustomPropsCount = (uint)_info.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    return new CLocationID(_timp012.TimpDeviceProps.LocationID);
            }

            // Reached for GreenRiver and any product without a case; callers of
            // GetLocationIDofDeviceObject receive this null.
            return null;
        }
    }
}
