/*
 * Builds property objects for devices attached over P-Link to a host Timp unit, keyed by host
 * model, host ID and P-Link product. GetPLinkDeviceProps gets a per-model host object from
 * GetTimpLocIDDevice and asks it for one P-Link product's properties. GetTimpLocIDDevice first
 * calls InitTimpLocIDDevice, which creates that object on first use and then refreshes its ID and
 * object counts from DeviceInfo. GetPlinkDevicePropertyObject instead creates a fresh channel
 * object and gives it a three-node location ID from ProducePlinkChannelPropertyObjectLocID, whose
 * node types come from the three lookup methods at the end. The host objects live in static
 * fields, one per model, so every call for a model reuses and overwrites the same instance and its
 * ID.
 */
using System;
using Common.Devices;
using RenneMex;

namespace Common.Devices
{
    /// <summary>
    /// All members are static, so callers never need an instance; the cached host objects belong to
    /// the class and are shared by every caller.
    /// </summary>
    public class PLinkDeviceObjectFactory
    {
        /// <summary>
        /// Cached host objects, one per model, created lazily by InitTimpLocIDDevice and handed out
        /// by GetTimpLocIDDevice. Each stays null until its model is first requested, and every
        /// later request rewrites that object's ID and counts in place.
        /// </summary>
        private static CTimp128T _timp128T;
        private static CTimp128 _timp128;
        private static CTimp128D _timp128D;
        private static CTimp128TD _timp128TD;
        private static CTimp128V _timp128V;
        private static CTimp128VD _timp128VD;
        /// <summary>
        /// The Timp_120 object gets no OutputCount when it is filled, and the Timp_012 object gets
        /// no microphone count of either kind.
        /// </summary>
        private static CTimp120 _timp120;
        private static CTimp48T _timp48T;
        private static CTimp48V _timp48V;
        /// <summary>
        /// The two SR objects are filled with StandardMicrophoneCount rather than MicrophoneCount.
        /// </summary>
        private static CTimp128SR _timp128SR;
        private static CTimp128SRD _timp128SRD;
        private static CTimp128V2 _timp128V2;
        private static CTimp128VD2 _timp128VD2;
        private static CTimp012 _timp012;


        /// <summary>
        /// Has no body; an instance carries no state of its own, and the static methods can be
        /// called without one.
        /// </summary>
        public PLinkDeviceObjectFactory()
        {

        }




        /// <summary>
        /// Returns interface of interpreted Plink device to derive properties or gain access to data.
        /// The implementation is located in RoomR_v7.dll.
        /// </summary>
        /// <returns>Property manager object interface.</returns>
        public static IRRoomRObj GetPLinkDeviceProps(PlinkDeviceInfo.PlinkProductID plinkProdID, DeviceInfo.ProductID productID, UInt32 IDOfDevice, UInt16 deviceIndex)
        {
            // Creates or refreshes the cached host object for productID, stamps it with IDOfDevice
            // and returns it; an unlisted model yields null.
            IRTimpDevice timpObj = GetTimpLocIDDevice(productID, IDOfDevice);

            // A null host object, which comes from a model outside the switch in
            // GetTimpLocIDDevice, skips straight to the null return.
            if (timpObj != null)
            {
                // Four P-Link products are answered here, BeamformingMic2 among them, although
                // GetPlinkDevicePropertyObject has no case for it; any other product falls through
                // to null.
                switch (plinkProdID)
                {
                    case PlinkDeviceInfo.PlinkProductID.BeamformingMic2:
                        // deviceIndex is passed through unchanged, unlike
                        // GetPlinkDevicePropertyObject, which packs it together with the connector
                        // index.
                        return timpObj.GetBeamForm2DeviceProps(deviceIndex);
                    case PlinkDeviceInfo.PlinkProductID.Dialog20:
                        return timpObj.GetDialog20DeviceProps(deviceIndex);
                    case PlinkDeviceInfo.PlinkProductID.CP2_USB_Expander:
                        return timpObj.GetCP2USBExpanderDeviceProps(deviceIndex);
                    case PlinkDeviceInfo.PlinkProductID.CP2_GPIO_Expander:
                        return timpObj.GetCP2GPIOExpanderDeviceProps(deviceIndex);
                }
            }
            // Reached for an unknown host model or for a P-Link product with no case above.
            return null;
        }


        /// <summary>
        /// Returns the channel property object of a Plink device, with its location ID set.
        /// </summary>
        public static object GetPlinkDevicePropertyObject(DeviceInfo.ProductID hostDeviceProdID, UInt32 hostDevID, PlinkDeviceInfo.PlinkProductID plinkProdID, Int32 plinkVirtualConnectorIndex, PlinkDeviceInfo.PlinkDeviceObject plinkDevObjectType, Int32 deviceIndex)
        {
            // Stays null unless one of the creating branches below runs; each of those branches
            // assigns it and returns at once.
            CLocationID locIDObj=null;
            // Each P-Link product accepts only certain object types. A wrong pairing, such as
            // USBRx on a Dialog20, returns null rather than an object of another kind.
            switch (plinkProdID)
            {
                case PlinkDeviceInfo.PlinkProductID.Dialog20:
                    if (plinkDevObjectType == PlinkDeviceInfo.PlinkDeviceObject.DialogMic)
                    {
                        // A new microphone object is made on every call; nothing in this method is
                        // cached, unlike the host objects.
                        CDialogMicrophone dialogMicObj = new CDialogMicrophone();
                        // The third node's index packs connector and channel as connector*2 +
                        // deviceIndex, so connector 3 with deviceIndex 1 gives 7 and connector 3
                        // with deviceIndex 0 gives 6. The packed value is distinct per pair only
                        // while deviceIndex is 0 or 1: connector 0 with deviceIndex 2 also gives
                        // 2, the same as connector 1 with 0. The second node still carries the
                        // connector index itself.
                        locIDObj = ProducePlinkChannelPropertyObjectLocID(hostDeviceProdID, hostDevID, plinkProdID, plinkVirtualConnectorIndex, plinkDevObjectType, plinkVirtualConnectorIndex * 2 + deviceIndex);
                        // The location ID is attached after construction, so the microphone object
                        // has none until this assignment.
                        dialogMicObj.LocationID = locIDObj;
                        return dialogMicObj;
                    }
                    // Any Dialog20 object type other than DialogMic ends here.
                    return null;
                case PlinkDeviceInfo.PlinkProductID.CP2_GPIO_Expander:
                    // Both GPIO kinds produce a CGPIOPin and both map to GPIOPin in the third
                    // node. The two kinds therefore differ in the location ID only by the packed
                    // index.
                    if ((plinkDevObjectType == PlinkDeviceInfo.PlinkDeviceObject.GPIOLogicInput) || (plinkDevObjectType == PlinkDeviceInfo.PlinkDeviceObject.GPIOOpenCollectorOutput))
                    {
                        CGPIOPin gpioPinObj = new CGPIOPin();
                        // The same packing as in the Dialog20 branch: connector 2 with deviceIndex
                        // 1 gives a third-node index of 5.
                        locIDObj = ProducePlinkChannelPropertyObjectLocID(hostDeviceProdID, hostDevID, plinkProdID, plinkVirtualConnectorIndex, plinkDevObjectType, plinkVirtualConnectorIndex * 2 + deviceIndex);
                        gpioPinObj.LocationID = locIDObj;
                        return gpioPinObj;
                    }
                    // Reached for any object type other than the two GPIO kinds.
                    return null;
                case PlinkDeviceInfo.PlinkProductID.CP2_USB_Expander:
                    // USB expanders have two channel kinds, receive and transmit, and each
                    // produces its own object type from the same packed index.
                    switch (plinkDevObjectType)
                    {
                        case PlinkDeviceInfo.PlinkDeviceObject.USBRx:
                            CUsbReceive usbRxObj = new CUsbReceive();
                            // For USBRx the third node's Type comes from UsbReceive, so receive
                            // and transmit on the same connector and index differ only in that
                            // Type byte.
                            locIDObj = ProducePlinkChannelPropertyObjectLocID(hostDeviceProdID, hostDevID, plinkProdID, plinkVirtualConnectorIndex, plinkDevObjectType, plinkVirtualConnectorIndex * 2 + deviceIndex);
                            usbRxObj.LocationID = locIDObj;
                            return usbRxObj;
                        case PlinkDeviceInfo.PlinkDeviceObject.USBTx:
                            CUsbTransmit usbTxObj = new CUsbTransmit();
                            // Same steps as the USBRx case, with the transmit object; the third
                            // node's Type comes from UsbTransmit.
                            locIDObj = ProducePlinkChannelPropertyObjectLocID(hostDeviceProdID, hostDevID, plinkProdID, plinkVirtualConnectorIndex, plinkDevObjectType, plinkVirtualConnectorIndex * 2 + deviceIndex);
                            usbTxObj.LocationID = locIDObj;
                            return usbTxObj;
                     }
                     // Any other object type on a USB expander returns null.
                     return null;
            }
            // Products with no case in the outer switch, BeamformingMic2 among them, return null.
            return null;
        }






        /// <summary>
        /// Builds a three-level location ID made of host device, then P-Link connector, then
        /// channel. Each node pairs a numeric ObjectID with a byte Type taken from the lookup
        /// methods, so an unlisted host model is typed as Timp128 and an unlisted P-Link product as
        /// the zero enum value. deviceIndex arrives here already packed by the caller.
        /// </summary>
        private static CLocationID ProducePlinkChannelPropertyObjectLocID(DeviceInfo.ProductID hostDeviceProdID, UInt32 hostDevID, PlinkDeviceInfo.PlinkProductID plinkProdID, Int32 plinkVirtualConnectorIndex, PlinkDeviceInfo.PlinkDeviceObject plinkDevObjectType, Int32 deviceIndex)
        {
            // A new location ID is built on each call; nothing is stored on the class.
            CLocationID locIDObj = new CLocationID();
            // Node order matters: index 0 is the host, 1 the connector and 2 the channel. The
            // index parameters are signed, and in the default unchecked context the UInt32 cast
            // turns a negative value such as -1 into 4294967295 rather than failing. The Byte cast
            // keeps only the low eight bits of each type value.
            CIDNode[] locIDNodeArray = new CIDNode[]
                                    {
                                        new CIDNode{ObjectID=hostDevID,Type=(Byte)DeviceProductIDToRoomRDevice(hostDeviceProdID)},
                                        new CIDNode{ObjectID=(UInt32)plinkVirtualConnectorIndex,Type=(Byte)PlinkDeviceProductIDToRoomRPlinkDevice(plinkProdID)},
                                        new CIDNode{ObjectID=(UInt32)deviceIndex,Type=(Byte)PLinkDeviceObjectIDToRoomRObjectID(plinkDevObjectType)}
                                    };

            // The version is fixed at 1 for every ID built here.
            locIDObj.VersionNumber = 1;
            // Count and IDNode both come from the same array, so they always agree, at 3.
            locIDObj.Count = (UInt16)locIDNodeArray.Length;
            locIDObj.IDNode = locIDNodeArray;
            // The location ID produces its own payload from the version, count and nodes already
            // set, so this call has to come after those assignments.
            locIDObj.GetPayloadData(out C1Packet.SPayload payload);
            // TotalSize takes the payload length from the header, not a size computed from the
            // nodes in this method.
            locIDObj.TotalSize = payload.Header.PayloadLength;
            return locIDObj;
        }


        #region These methods are available to the application to build properties
        /// <summary>
        /// This method creates a location ID for host device and serves a a place to call
        /// various methods to get properties
        /// </summary>
        private static CLocationID InitTimpLocIDDevice(DeviceInfo.ProductID productID, UInt32 IDOfDevice)
        {
            // A fresh DeviceInfo is created on each call and used only to look up the per-model
            // counts below.
            DeviceInfo preDevInfo = new DeviceInfo();
            // Every case follows the same pattern. It creates the cached object if it is null,
            // sets both ID and ObjectID of its TimpDeviceProps to IDOfDevice, refills the model's
            // object counts, and returns a location ID constructed from the host's LocationID. The
            // cases differ only in which count properties each model has.
            switch (productID)
            {
                // Plain Timp_128 gets no Telco, VOIP or Dante counts.
                case DeviceInfo.ProductID.Timp_128:
                    // Lazy creation: the object is built on the first request for this model and
                    // reused on every later one.
                    if (_timp128 == null)
                        _timp128 = new CTimp128();
                    // ID and ObjectID get the same value through a chained assignment. A repeat
                    // call with another ID overwrites both on the shared instance, including for
                    // callers that still hold it.
                    _timp128.TimpDeviceProps.ID = _timp128.TimpDeviceProps.ObjectID = IDOfDevice;
                    // Microphone and output counts come from dedicated DeviceInfo methods; the
                    // rest go through GetDeviceObjectCount with a DeviceObject selector.
                    _timp128.MicrophoneCount = (UInt32)preDevInfo.GetMicrophoneCount(productID);
                    _timp128.OutputCount = (UInt32)preDevInfo.GetOutputCount(productID);
                    // Processing block and fader counts are looked up again on every call, so the
                    // cached object is refreshed each time rather than only when it is created.
                    _timp128.ProcBlockCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128.FaderCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp128.UsbReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    // Receive and transmit counts both come from the same USB query, so they are
                    // always equal. The Telco, VOIP and Dante pairs in other cases follow the same
                    // rule.
                    _timp128.UsbTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128.BeamFormingMicrophoneCount = 0xFFFF;
                    // OutputRef and OutputRefCustom are separate lookups with separate selectors.
                    _timp128.OutputRefPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128.OutputRefCustomPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    // The beamformer count uses MaxBeamformers, which is separate from the P-Link
                    // limit below.
                    _timp128.BeamForm2DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxBeamformers);
                    // All three P-Link counts come from MaxPLinkDevices, so Dialog20, USB expander
                    // and GPIO expander share one limit per model; every case below repeats this.
                    _timp128.Dialog20DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128.CP2USBExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128.CP2GPIOExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    // The returned location ID is constructed from the host's LocationID.
                    // GetTimpLocIDDevice calls this method only for its effect on the cached
                    // object.
                    return new CLocationID(_timp128.TimpDeviceProps.LocationID);
                // Timp_128T adds the Telco receive and transmit counts to the Timp_128 set.
                case DeviceInfo.ProductID.Timp_128T:
                    if (_timp128T == null)
                        _timp128T = new CTimp128T();
                    _timp128T.TimpDeviceProps.ID = _timp128T.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128T.MicrophoneCount = (UInt32)preDevInfo.GetMicrophoneCount(productID);
                    _timp128T.OutputCount = (UInt32)preDevInfo.GetOutputCount(productID);
                    _timp128T.ProcBlockCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128T.FaderCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    // Both Telco counts use the DeviceObject.Telco selector.
                    _timp128T.TelcoReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Telco);
                    _timp128T.TelcoTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Telco);
                    _timp128T.UsbReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128T.UsbTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128T.BeamFormingMicrophoneCount = 0xFFFF;
                    _timp128T.OutputRefPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128T.OutputRefCustomPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    _timp128T.BeamForm2DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxBeamformers);
                    _timp128T.Dialog20DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128T.CP2USBExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128T.CP2GPIOExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    return new CLocationID(_timp128T.TimpDeviceProps.LocationID);
                // Timp_128D adds Dante input and output counts, both taken from
                // GetDanteChannelCount.
                case DeviceInfo.ProductID.Timp_128D:
                    if (_timp128D == null)
                        _timp128D = new CTimp128D();
                    _timp128D.TimpDeviceProps.ID = _timp128D.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128D.MicrophoneCount = (UInt32)preDevInfo.GetMicrophoneCount(productID);
                    _timp128D.OutputCount = (UInt32)preDevInfo.GetOutputCount(productID);
                    _timp128D.ProcBlockCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128D.FaderCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    // Input and output share one Dante lookup, so the two counts are always equal.
                    _timp128D.DanteInputCount = (UInt32)preDevInfo.GetDanteChannelCount(productID);
                    _timp128D.DanteOutputCount = (UInt32)preDevInfo.GetDanteChannelCount(productID);
                    _timp128D.UsbReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128D.UsbTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128D.BeamFormingMicrophoneCount = 0xFFFF;
                    _timp128D.OutputRefPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128D.OutputRefCustomPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    _timp128D.BeamForm2DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxBeamformers);
                    _timp128D.Dialog20DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128D.CP2USBExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128D.CP2GPIOExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    return new CLocationID(_timp128D.TimpDeviceProps.LocationID);
                // Timp_128TD carries both the Telco pair and the Dante pair.
                case DeviceInfo.ProductID.Timp_128TD:
                    if (_timp128TD == null)
                        _timp128TD = new CTimp128TD();
                    _timp128TD.TimpDeviceProps.ID = _timp128TD.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128TD.MicrophoneCount = (UInt32)preDevInfo.GetMicrophoneCount(productID);
                    _timp128TD.OutputCount = (UInt32)preDevInfo.GetOutputCount(productID);
                    _timp128TD.ProcBlockCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128TD.FaderCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp128TD.TelcoReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Telco);
                    _timp128TD.TelcoTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Telco);
                    _timp128TD.DanteInputCount = (UInt32)preDevInfo.GetDanteChannelCount(productID);
                    _timp128TD.DanteOutputCount = (UInt32)preDevInfo.GetDanteChannelCount(productID);
                    _timp128TD.UsbReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128TD.UsbTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128TD.BeamFormingMicrophoneCount = 0xFFFF;
                    _timp128TD.OutputRefPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128TD.OutputRefCustomPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    _timp128TD.BeamForm2DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxBeamformers);
                    _timp128TD.Dialog20DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128TD.CP2USBExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128TD.CP2GPIOExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    return new CLocationID(_timp128TD.TimpDeviceProps.LocationID);
                // Timp_128V adds VOIP receive and transmit counts from the DeviceObject.VOIP
                // selector.
                case DeviceInfo.ProductID.Timp_128V:
                    if (_timp128V == null)
                        _timp128V = new CTimp128V();
                    _timp128V.TimpDeviceProps.ID = _timp128V.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128V.MicrophoneCount = (UInt32)preDevInfo.GetMicrophoneCount(productID);
                    _timp128V.OutputCount = (UInt32)preDevInfo.GetOutputCount(productID);
                    _timp128V.ProcBlockCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128V.FaderCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp128V.VoipReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);
                    _timp128V.VoipTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);
                    _timp128V.UsbReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128V.UsbTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128V.BeamFormingMicrophoneCount = 0xFFFF;
                    _timp128V.OutputRefPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128V.OutputRefCustomPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    _timp128V.BeamForm2DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxBeamformers);
                    _timp128V.Dialog20DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128V.CP2USBExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128V.CP2GPIOExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    return new CLocationID(_timp128V.TimpDeviceProps.LocationID);
                // Timp_128V2 fills the same count properties as Timp_128V, but on its own cached
                // object and under its own product ID, so the lookups can return different values.
                case DeviceInfo.ProductID.Timp_128V2:
                    if (_timp128V2 == null)
                        _timp128V2 = new CTimp128V2();
                    _timp128V2.TimpDeviceProps.ID = _timp128V2.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128V2.MicrophoneCount = (UInt32)preDevInfo.GetMicrophoneCount(productID);
                    _timp128V2.OutputCount = (UInt32)preDevInfo.GetOutputCount(productID);
                    _timp128V2.ProcBlockCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128V2.FaderCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp128V2.VoipReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);
                    _timp128V2.VoipTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);
                    _timp128V2.UsbReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128V2.UsbTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128V2.BeamFormingMicrophoneCount = 0xFFFF;
                    _timp128V2.OutputRefPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128V2.OutputRefCustomPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    _timp128V2.BeamForm2DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxBeamformers);
                    _timp128V2.Dialog20DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128V2.CP2USBExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128V2.CP2GPIOExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    return new CLocationID(_timp128V2.TimpDeviceProps.LocationID);
                // Timp_128VD carries both the VOIP pair and the Dante pair.
                case DeviceInfo.ProductID.Timp_128VD:
                    if (_timp128VD == null)
                        _timp128VD = new CTimp128VD();
                    _timp128VD.TimpDeviceProps.ID = _timp128VD.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128VD.MicrophoneCount = (UInt32)preDevInfo.GetMicrophoneCount(productID);
                    _timp128VD.OutputCount = (UInt32)preDevInfo.GetOutputCount(productID);
                    _timp128VD.ProcBlockCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128VD.FaderCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp128VD.VoipReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);
                    _timp128VD.VoipTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);
                    _timp128VD.DanteInputCount = (UInt32)preDevInfo.GetDanteChannelCount(productID);
                    _timp128VD.DanteOutputCount = (UInt32)preDevInfo.GetDanteChannelCount(productID);
                    _timp128VD.UsbReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128VD.UsbTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128VD.BeamFormingMicrophoneCount = 0xFFFF;
                    _timp128VD.OutputRefPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128VD.OutputRefCustomPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    _timp128VD.BeamForm2DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxBeamformers);
                    _timp128VD.Dialog20DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128VD.CP2USBExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128VD.CP2GPIOExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    return new CLocationID(_timp128VD.TimpDeviceProps.LocationID);
                // Timp_128VD2 fills the same properties as Timp_128VD, on its own cached object.
                case DeviceInfo.ProductID.Timp_128VD2:
                    if (_timp128VD2 == null)
                        _timp128VD2 = new CTimp128VD2();
                    _timp128VD2.TimpDeviceProps.ID = _timp128VD2.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128VD2.MicrophoneCount = (UInt32)preDevInfo.GetMicrophoneCount(productID);
                    _timp128VD2.OutputCount = (UInt32)preDevInfo.GetOutputCount(productID);
                    _timp128VD2.ProcBlockCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128VD2.FaderCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp128VD2.VoipReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);
                    _timp128VD2.VoipTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);
                    _timp128VD2.DanteInputCount = (UInt32)preDevInfo.GetDanteChannelCount(productID);
                    _timp128VD2.DanteOutputCount = (UInt32)preDevInfo.GetDanteChannelCount(productID);
                    _timp128VD2.UsbReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128VD2.UsbTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128VD2.BeamFormingMicrophoneCount = 0xFFFF;
                    _timp128VD2.OutputRefPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128VD2.OutputRefCustomPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    _timp128VD2.BeamForm2DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxBeamformers);
                    _timp128VD2.Dialog20DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128VD2.CP2USBExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128VD2.CP2GPIOExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    return new CLocationID(_timp128VD2.TimpDeviceProps.LocationID);
                // Timp_120 sets no OutputCount, so that property keeps whatever value its object
                // already has.
                case DeviceInfo.ProductID.Timp_120:
                    if (_timp120 == null)
                        _timp120 = new CTimp120();
                    _timp120.TimpDeviceProps.ID = _timp120.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp120.MicrophoneCount = (UInt32)preDevInfo.GetMicrophoneCount(productID);
                    _timp120.ProcBlockCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp120.FaderCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp120.UsbReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp120.UsbTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp120.BeamFormingMicrophoneCount = 0xFFFF;
                    _timp120.OutputRefPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp120.OutputRefCustomPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    _timp120.BeamForm2DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxBeamformers);
                    _timp120.Dialog20DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp120.CP2USBExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp120.CP2GPIOExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    return new CLocationID(_timp120.TimpDeviceProps.LocationID);
                // Timp_48T adds SpeakerOutputCount and the Telco pair.
                case DeviceInfo.ProductID.Timp_48T:
                    if (_timp48T == null)
                        _timp48T = new CTimp48T();
                    _timp48T.TimpDeviceProps.ID = _timp48T.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp48T.MicrophoneCount = (UInt32)preDevInfo.GetMicrophoneCount(productID);
                    _timp48T.OutputCount = (UInt32)preDevInfo.GetOutputCount(productID);
                    // The speaker output count is filled only for the two 48-series models.
                    _timp48T.SpeakerOutputCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.SpeakerOutput);
                    _timp48T.ProcBlockCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp48T.FaderCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp48T.TelcoReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Telco);
                    _timp48T.TelcoTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Telco);
                    _timp48T.UsbReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp48T.UsbTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp48T.BeamFormingMicrophoneCount = 0xFFFF;
                    _timp48T.OutputRefPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp48T.OutputRefCustomPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    _timp48T.BeamForm2DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxBeamformers);
                    _timp48T.Dialog20DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp48T.CP2USBExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp48T.CP2GPIOExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    return new CLocationID(_timp48T.TimpDeviceProps.LocationID);
                // Timp_48V adds SpeakerOutputCount and the VOIP pair.
                case DeviceInfo.ProductID.Timp_48V:
                    if (_timp48V == null)
                        _timp48V = new CTimp48V();
                    _timp48V.TimpDeviceProps.ID = _timp48V.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp48V.MicrophoneCount = (UInt32)preDevInfo.GetMicrophoneCount(productID);
                    _timp48V.OutputCount = (UInt32)preDevInfo.GetOutputCount(productID);
                    _timp48V.SpeakerOutputCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.SpeakerOutput);
                    _timp48V.ProcBlockCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp48V.FaderCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp48V.VoipReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);
                    _timp48V.VoipTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.VOIP);
                    _timp48V.UsbReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp48V.UsbTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp48V.BeamFormingMicrophoneCount = 0xFFFF;
                    _timp48V.OutputRefPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp48V.OutputRefCustomPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    _timp48V.BeamForm2DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxBeamformers);
                    _timp48V.Dialog20DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp48V.CP2USBExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp48V.CP2GPIOExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    return new CLocationID(_timp48V.TimpDeviceProps.LocationID);
                // The SR models take StandardMicrophoneCount from GetStandardMicrophoneCount
                // instead of filling MicrophoneCount.
                case DeviceInfo.ProductID.Timp_128SR:
                    if (_timp128SR == null)
                        _timp128SR = new CTimp128SR();
                    _timp128SR.TimpDeviceProps.ID = _timp128SR.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128SR.StandardMicrophoneCount = (UInt32)preDevInfo.GetStandardMicrophoneCount(productID);
                    _timp128SR.OutputCount = (UInt32)preDevInfo.GetOutputCount(productID);
                    _timp128SR.ProcBlockCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128SR.FaderCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp128SR.UsbReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128SR.UsbTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128SR.BeamFormingMicrophoneCount = 0xFFFF;
                    _timp128SR.OutputRefPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128SR.OutputRefCustomPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    _timp128SR.BeamForm2DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxBeamformers);
                    _timp128SR.Dialog20DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128SR.CP2USBExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128SR.CP2GPIOExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    return new CLocationID(_timp128SR.TimpDeviceProps.LocationID);
                // Timp_128SRD adds the Dante pair to the Timp_128SR set.
                case DeviceInfo.ProductID.Timp_128SRD:
                    if (_timp128SRD == null)
                        _timp128SRD = new CTimp128SRD();
                    _timp128SRD.TimpDeviceProps.ID = _timp128SRD.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp128SRD.StandardMicrophoneCount = (UInt32)preDevInfo.GetStandardMicrophoneCount(productID);
                    _timp128SRD.OutputCount = (UInt32)preDevInfo.GetOutputCount(productID);
                    _timp128SRD.ProcBlockCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp128SRD.FaderCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp128SRD.DanteInputCount = (UInt32)preDevInfo.GetDanteChannelCount(productID);
                    _timp128SRD.DanteOutputCount = (UInt32)preDevInfo.GetDanteChannelCount(productID);
                    _timp128SRD.UsbReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128SRD.UsbTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp128SRD.BeamFormingMicrophoneCount = 0xFFFF;
                    _timp128SRD.OutputRefPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp128SRD.OutputRefCustomPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    _timp128SRD.BeamForm2DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxBeamformers);
                    _timp128SRD.Dialog20DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128SRD.CP2USBExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp128SRD.CP2GPIOExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    return new CLocationID(_timp128SRD.TimpDeviceProps.LocationID);

                // Timp_012 sets no microphone count of either kind; outputs, processing blocks,
                // faders, USB and the P-Link limits are filled as for the other models.
                case DeviceInfo.ProductID.Timp_012:
                    if (_timp012 == null)
                        _timp012 = new CTimp012();
                    _timp012.TimpDeviceProps.ID = _timp012.TimpDeviceProps.ObjectID = IDOfDevice;
                    _timp012.OutputCount = (UInt32)preDevInfo.GetOutputCount(productID);
                    _timp012.ProcBlockCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.ProcBlock);
                    _timp012.FaderCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.Fader);
                    _timp012.UsbReceiveCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp012.UsbTransmitCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.USB);
                    _timp012.BeamFormingMicrophoneCount = 0xFFFF;
                    _timp012.OutputRefPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRef);
                    _timp012.OutputRefCustomPropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.OutputRefCustom);
                    _timp012.BeamForm2DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxBeamformers);
                    _timp012.Dialog20DevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp012.CP2USBExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    _timp012.CP2GPIOExpanderDevicePropsCount = (UInt32)preDevInfo.GetDeviceObjectCount(productID, DeviceInfo.DeviceObject.MaxPLinkDevices);
                    return new CLocationID(_timp012.TimpDeviceProps.LocationID);
                    
                // An unlisted model touches no cached field and returns null.
                default:
                    return null;
            }
        }
        #endregion
        #region ValidateLocationID


        /// <summary>
        /// Returns the device object interface for the given product, initialized with the given device ID.
        /// </summary>
        private static IRTimpDevice GetTimpLocIDDevice(DeviceInfo.ProductID devProdID, UInt32 IDOfDevice)
        {
            // Runs first so that the object returned below exists and carries IDOfDevice and fresh
            // counts. For an unlisted model it does nothing, and the switch below returns null as
            // well.
            InitTimpLocIDDevice(devProdID, IDOfDevice);
            // Maps each model to its static field. The cases match the fourteen in
            // InitTimpLocIDDevice, so a listed model never gets null here.
            switch (devProdID)
            {
                case DeviceInfo.ProductID.Timp_128:
                    // The returned reference is the shared cached instance, so two callers for the
                    // same model get the same object and both see the ID from the latest call.
                    return _timp128;
                case DeviceInfo.ProductID.Timp_128T:
                    return _timp128T;
                case DeviceInfo.ProductID.Timp_128D:
                    return _timp128D;
                case DeviceInfo.ProductID.Timp_128TD:
                    return _timp128TD;
                case DeviceInfo.ProductID.Timp_128V:
                    return _timp128V;
                case DeviceInfo.ProductID.Timp_128V2:
                    return _timp128V2;
                case DeviceInfo.ProductID.Timp_128VD:
                    return _timp128VD;
                case DeviceInfo.ProductID.Timp_128VD2:
                    return _timp128VD2;
                case DeviceInfo.ProductID.Timp_120:
                    return _timp120;
                case DeviceInfo.ProductID.Timp_48T:
                    return _timp48T;
                case DeviceInfo.ProductID.Timp_48V:
                    return _timp48V;
                case DeviceInfo.ProductID.Timp_128SR:
                    return _timp128SR;
                case DeviceInfo.ProductID.Timp_128SRD:
                    return _timp128SRD;
                case DeviceInfo.ProductID.Timp_012:
                    return _timp012;
                default:
                    return null;
            }
        }
        #endregion
        #region LocationIDLookups
        /// <summary>
        /// Gives the Type of the first location ID node. An unlisted model falls back to
        /// Timp128 rather than failing, so its ID carries the Timp_128 type.
        /// </summary>
        public static Constants.EDataType DeviceProductIDToRoomRDevice(DeviceInfo.ProductID prodID)
        {
            // Each of the fourteen models cached above has its own entry; the result becomes the
            // first location ID node's Type.
            switch (prodID)
            {
                case DeviceInfo.ProductID.Timp_120: return Constants.EDataType.Timp120;
                case DeviceInfo.ProductID.Timp_128: return Constants.EDataType.Timp128;
                case DeviceInfo.ProductID.Timp_128D: return Constants.EDataType.Timp128D;
                case DeviceInfo.ProductID.Timp_128SR: return Constants.EDataType.Timp128SR;
                case DeviceInfo.ProductID.Timp_128SRD: return Constants.EDataType.Timp128SRD;
                case DeviceInfo.ProductID.Timp_128T: return Constants.EDataType.Timp128T;
                case DeviceInfo.ProductID.Timp_128TD: return Constants.EDataType.Timp128TD;
                case DeviceInfo.ProductID.Timp_128V: return Constants.EDataType.Timp128V;
                case DeviceInfo.ProductID.Timp_128VD: return Constants.EDataType.Timp128VD;
                case DeviceInfo.ProductID.Timp_48T: return Constants.EDataType.Timp48T;
                case DeviceInfo.ProductID.Timp_48V: return Constants.EDataType.Timp48V;
                case DeviceInfo.ProductID.Timp_012: return Constants.EDataType.Timp012;
                case DeviceInfo.ProductID.Timp_128V2: return Constants.EDataType.Timp128V2;
                case DeviceInfo.ProductID.Timp_128VD2: return Constants.EDataType.Timp128VD2;
                default: return Constants.EDataType.Timp128;
            }
        }


        /// <summary>
        /// A lookup method to return the Location ID which correlates to the CP2 product.
        /// </summary>
        public static Constants.EDataType PlinkDeviceProductIDToRoomRPlinkDevice(PlinkDeviceInfo.PlinkProductID plinkProdID)
        {
            // Only the three P-Link products that GetPlinkDevicePropertyObject builds have
            // entries; the result becomes the second node's Type.
            switch (plinkProdID)
            {
                case PlinkDeviceInfo.PlinkProductID.CP2_GPIO_Expander: return Constants.EDataType.CP2GPIOExpanderDeviceProps;
                case PlinkDeviceInfo.PlinkProductID.CP2_USB_Expander: return Constants.EDataType.CP2USBExpanderDeviceProps;
                case PlinkDeviceInfo.PlinkProductID.Dialog20: return Constants.EDataType.Dialog20DeviceProps;
                // BeamformingMic2 and any other product get the enum's zero value, which the Byte
                // cast in the location ID writes as 0.
                default: return 0;
            }
        }

        /// <summary>
        /// This method takes the plink object type on the CP2 device and converts it to the Location ID object id
        /// </summary>
        public static Constants.EDataType PLinkDeviceObjectIDToRoomRObjectID(PlinkDeviceInfo.PlinkDeviceObject plinkDevObj)
        {
            // The result becomes the third node's Type. The two USB channel kinds get distinct
            // types, unlike the two GPIO kinds.
            switch (plinkDevObj)
            {
                case PlinkDeviceInfo.PlinkDeviceObject.DialogMic: return Constants.EDataType.DialogMicrophone;
                case PlinkDeviceInfo.PlinkDeviceObject.GPIOLogicInput: return Constants.EDataType.GPIOPin;
                // Both GPIO kinds share GPIOPin.
                case PlinkDeviceInfo.PlinkDeviceObject.GPIOOpenCollectorOutput: return Constants.EDataType.GPIOPin;
                case PlinkDeviceInfo.PlinkDeviceObject.USBRx: return Constants.EDataType.UsbReceive;
                case PlinkDeviceInfo.PlinkDeviceObject.USBTx: return Constants.EDataType.UsbTransmit;
                // Unlisted object types map to the generic P-Link device, a row of the P-Link table.
                default: return Constants.EDataType.VTablePlink;
            }
        }
        #endregion
    }
}
