/*
 * Converts RoomR-side device and channel objects into EPA endpoint objects, records them in shared
 * class state, and writes the baseline endpoint and routing-matrix files. The per-channel Parse
 * methods share one pattern: each input item is copied into a new EPA object and added to a local
 * list. Some items also get a wire key in _GLinkAssignmentMapping, numbered from the running
 * _GLinkIndex. The first object seen for each name goes into _Groups, and the list is stored per
 * configuration name. A failing item only sets PartialConversionFailed and the loop goes on.
 * ParseTimpDeviceProps walks the device objects, refreshing box and virtual-table entries and
 * handing VoIP and telco devices to their settings methods; ParseTelcoSettings only changes
 * receivers already held in _TelcoRxs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BeltaRex;
using RenneMex;
using CTIMP013Microphone = AlmeLia.CTIMP013Microphone;
using CTIMP013OutputLine = AlmeLia.CTIMP013OutputLine;
using CTIMP013BeamformingMic = AlmeLia.CTIMP013BeamformingMic;
using CTIMP018SRMicrophone = AlmeLia.CTIMP018SRMicrophone;
using CTIMP013VirtualReference = AlmeLia.CTIMP013VirtualReference;
using CTIMP017Speaker = AlmeLia.CTIMP017Speaker;
using CTIMP013SignalGenerator = AlmeLia.CTIMP013SignalGenerator;
using CTIMP013Processing = AlmeLia.CTIMP013Processing;
using CTIMP013Fader = AlmeLia.CTIMP013Fader;
using CTIMP014UserAgent = AlmeLia.CTIMP014UserAgent;
using CTIMP013TelcoRx = AlmeLia.CTIMP013TelcoRx;
using CTIMP014VoIPTx = AlmeLia.CTIMP014VoIPTx;
using CTIMP013TelcoTx = AlmeLia.CTIMP013TelcoTx;
using CTIMP013USBRx = AlmeLia.CTIMP013USBRx;
using CTIMP013USBTx = AlmeLia.CTIMP013USBTx;
using CTIMP013GARDENIAReference = AlmeLia.CTIMP013GARDENIAReference;
using CTIMP013PLinkIn = AlmeLia.CTIMP013PLinkIn;
using CTIMP013PLinkOut = AlmeLia.CTIMP013PLinkOut;
using CTIMP013PLinkReference = AlmeLia.CTIMP013PLinkReference;

namespace BrineLor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Pushes one device's telco configuration onto the telco receivers already converted into
        /// _TelcoRxs. It walks every audio configuration of every subroom of every physical room. A
        /// configuration counts only if it has telco receives and a stored receiver list. The
        /// method returns true on every path and never writes the error argument, so failures
        /// inside it surface only as exceptions to the caller.
        /// </summary>
        private bool ParseTelcoSettings(CTimpDeviceProps robj, ref EPAT2RoomR.EErrorCodes error)
        {
            bool rv = true;
            foreach (CPhysicalRoom device in Kernel.PhysicalRooms)
            {
                foreach (CSubroom subrooms in device.Subrooms)
                {
                    foreach (CAudioConfiguration config in subrooms.AudioConfigurations)
                    {
                        // Both tests are needed: a configuration with receives but no _TelcoRxs
                        // entry would make the indexer on the next line fail, and one without
                        // receives has nothing to update.
                        if ((config.TelcoReceives.Length > 0) && (_TelcoRxs.ContainsKey(config.Name)))
                        {
                            foreach (CTIMP013TelcoRx telcoRx in _TelcoRxs[config.Name])
                            {
                                // telco recieve device number must equal discovery block number
                                Tuple<byte, ushort, ushort> dev_ep_data = E2RCommon.GetEPDataFromSystemNumbering(3, telcoRx.ID);
                                // A null result from the numbering lookup skips this receiver and
                                // leaves its settings untouched.
                                if (dev_ep_data != null)
                                {
                                    
                                    // The firmware DID comes from the first ID node of this
                                    // device's location. It is the same for every receiver, yet it
                                    // is recomputed on each pass.
                                    uint modelDid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
                                    // Only receivers whose decoded device number matches this
                                    // device take its settings. A configuration that holds
                                    // receivers from several devices gets each device's values on
                                    // its own receivers, as ParseTimpDeviceProps calls this method
                                    // once per telco device.
                                    if (dev_ep_data.Item1 == modelDid)
                                    {
                                        telcoRx.TIMP013TelcoRxSETTINGS.SETTINGS_ADAPT = robj.TelcoConfig.TelcoAdaptMode;
                                        telcoRx.TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS = robj.TelcoConfig.AutoAnswerRings;
                                        telcoRx.TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE = robj.TelcoConfig.AutoDisconnect;
                                        telcoRx.TIMP013TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE = robj.TelcoConfig.CountryCode;
                                        telcoRx.TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE = robj.TelcoConfig.RingerEnable;
                                        // The hook flash duration is cast to decimal for the EPA
                                        // field; the other values are assigned as they are.
                                        telcoRx.TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION = (decimal)robj.TelcoConfig.HookFlashDuration;
                                        telcoRx.TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL = robj.TelcoConfig.AudibleHookIndicationLevel;
                                        telcoRx.TIMP013TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER = robj.TelcoConfig.LocalNumber;
                                        telcoRx.TIMP013TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST = robj.TelcoConfig.RingCadence;
                                        telcoRx.TIMP013TelcoRxSETTINGS.SETTINGS_RING_LEVEL = robj.TelcoConfig.RingerLevel;
                                        telcoRx.TIMP013TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME = robj.TelcoConfig.RingOffTime;
                                        telcoRx.TIMP013TelcoRxSETTINGS.SETTINGS_RING_ON_TIME = robj.TelcoConfig.RingOnTime;
                                        telcoRx.TIMP013TelcoRxSETTINGS.SETTINGS_RING_TYPE = robj.TelcoConfig.RingerSelection;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return rv;
        }
        /// <summary>
        /// Converts the telco transmits of one audio configuration, registers a wire key for each
        /// transmit, and appends the results under configName in _TelcoTxs. It returns true
        /// whatever happens; per-item failures show only through the error argument.
        /// </summary>
        private bool ParseTelcoTransmits(String subroomName, String configName, CTelcoTransmit[] telcoTransmits, ref EPAT2RoomR.EErrorCodes error)
        {
            bool rv = true;
            List<CTIMP013TelcoTx> telcoTxs = new List<CTIMP013TelcoTx>();
            foreach (CTelcoTransmit telcoTx in telcoTransmits)
            {
                try
                {
                    // Convert from RoomR to EPA Format
                    CTIMP013TelcoTx _temp = new CTIMP013TelcoTx();
                    // If the copy throws, this item never reaches the list. If a later step
                    // throws, the item is already in the list and is still stored.
                    CopyRoomRToEPA(telcoTx, ref _temp);
                    telcoTxs.Add(_temp);
                    // Record of RoomR configuration
                    var WireID = new Tuple<UInt16, UInt32>(4, _temp.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(WireID))
                    {
                        _GLinkAssignmentMapping.Add(WireID, _GLinkIndex++);
                    }

                    // Verify configuration name is unique
                    if (!_Groups.ContainsKey(telcoTx.ChannelName))
                    {
                        // Only the first object seen for a channel name is grouped. A later item
                        // with the same ChannelName, from this call or an earlier one, is
                        // converted and listed but is left out of _Groups.
                        List<Object> tempList = new List<Object>();
                        tempList.Add(_temp);
                        _Groups.Add(telcoTx.ChannelName, tempList);
                    }
                }
                catch
                {
                    // One bad item marks the whole run as partially converted, but the loop
                    // carries on with the remaining items.
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }
            if (telcoTxs.Count > 0)
            {
                // A repeated configuration name appends to the stored list. An empty result adds
                // no entry at all.
                if (_TelcoTxs.ContainsKey(configName))
                    _TelcoTxs[configName].AddRange(telcoTxs);
                else
                    _TelcoTxs.Add(configName, telcoTxs);
            }
            return rv;
        }
        /// <summary>
        /// Records the RoomR timed events by their ID in _Timers without converting them. An empty
        /// array leaves _Timers unchanged.
        /// </summary>
        private bool ParseTimedEvents(CTimedEvent[] timedEvents, ref EPAT2RoomR.EErrorCodes error)
        {
            bool rv = true;

            // convert from RoomR to EPAT Format
            foreach (CTimedEvent timedEvent in timedEvents)
            {
                try
                {

                    // record of RoomR configuration
                    // no further processing necessary in this version
                    _Timers.Add(timedEvent.ID, timedEvent);

                }
                catch
                {
                    // Any exception from the Add, such as one for a repeated ID, is caught here.
                    // It only marks the run as partial, and the remaining events are still stored.
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }
            return rv;
        }
        /// <summary>
        /// Brings every device object from Kernel into the box-device and virtual-table entries,
        /// then runs the Dante, VoIP and telco steps that apply to its device type. The virtual DID
        /// is read from index 0 outside the try, so at least one device object must exist or the
        /// method throws before the loop.
        /// </summary>
        private bool ParseTimpDeviceProps(ref EPAT2RoomR.EErrorCodes error)
        {
            bool rv = true;
            // only save the virual did of the group head
            this._StackInfo.StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID = Kernel.TimpDevicePropObjs[0].VirtualDID;

            foreach (CTimpDeviceProps device in Kernel.TimpDevicePropObjs)
            {
                try
                {
                    // The ObjectID of the first ID node is the key that links a device to its
                    // box-device and virtual-table entries.
                    uint deviceID = device.LocationID.IDNode[0].ObjectID;

                    // Each table entry is read, filled from the device and written back under the
                    // same key. The set call stores whatever the by-ref copy left in the local
                    // variable.
                    CBoxDev boxDev;
                    boxDev = GetBoxDev(deviceID);
                    CopyRoomRToEPA(device, ref boxDev);

                    SetBoxDev(deviceID, boxDev);

                    CVTableDevice virtualBox;
                    virtualBox = GetVBoxDev(deviceID);
                    CopyDevToVBox(device, ref virtualBox);
                    SetVBoxDev(deviceID, virtualBox);

                    // Only these four device type codes carry Dante global port information.
                    if (device.DeviceType == 6 || device.DeviceType == 13
                      || device.DeviceType == 7 || device.DeviceType == 9)
                    {
                        GetDanteGlobalPortInformation(device);
                    }

                    // A device can match both this test and the telco test below. Code 7 appears
                    // in the Dante list and the telco list alike, so such a device goes through
                    // more than one of these steps.
                    if (IsVoipDevice(device.DeviceType))
                    {
                        rv = ParseVoipSettings(device, ref error);
                    }
                    // ParseTelcoSettings scans every room configuration again for each device of
                    // these types. This works because each scan only touches receivers whose
                    // device number matches this device.
                    if (device.DeviceType == 3 || device.DeviceType == 7 || device.DeviceType == 11)
                    {
                        rv = ParseTelcoSettings(device, ref error);
                    }
                }
                catch
                {
                    // An exception from any step, including ones that escape ParseVoipSettings or
                    // ParseTelcoSettings, lands here. The remaining devices are still processed.
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                    rv = false;
                }
            }

            return rv;
        }
        /// <summary>
        /// Converts the USB receives of one audio configuration and appends them under configName
        /// in _UsbRxs. Unlike the transmit methods, it registers no wire key, so USB receives take
        /// no _GLinkIndex values.
        /// </summary>
        private bool ParseUsbReceives(String subroomName, String configName, CUsbReceive[] usbReceives, ref EPAT2RoomR.EErrorCodes error)
        {
            bool rv = true;
            List<CTIMP013USBRx> usbRxs = new List<CTIMP013USBRx>();
            foreach (CUsbReceive usbRx in usbReceives)
            {
                try
                {
                    // Convert from RoomR to EPA Format
                    CTIMP013USBRx _temp = new CTIMP013USBRx();
                    CopyRoomRToEPA(usbRx, ref _temp);
                    // The object is listed before grouping, so an exception in the grouping step
                    // still leaves it in usbRxs.
                    usbRxs.Add(_temp);
                    // No record of RoomR configuration
                    // Verify configuration name is unique
                    if (!_Groups.ContainsKey(usbRx.ChannelName))
                    {
                        // The first USB receive seen for a channel name is the one kept in
                        // _Groups.
                        List<Object> tempList = new List<Object>();
                        tempList.Add(_temp);
                        _Groups.Add(usbRx.ChannelName, tempList);
                    }
                }
                catch
                {
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }
            if (usbRxs.Count > 0)
            {
                // A repeated configuration name appends to the stored list.
                if (_UsbRxs.ContainsKey(configName))
                    _UsbRxs[configName].AddRange(usbRxs);
                else
                    _UsbRxs.Add(configName, usbRxs);
            }
            return rv;
        }
        /// <summary>
        /// Converts the USB transmits of one audio configuration, gives each one a wire key of type
        /// 15, and appends the results under configName in _UsbTxs.
        /// </summary>
        private bool ParseUsbTransmits(String subroomName, String configName, CUsbTransmit[] usbTransmits, ref EPAT2RoomR.EErrorCodes error)
        {
            bool rv = true;
            List<CTIMP013USBTx> usbTxs = new List<CTIMP013USBTx>();

            // convert from RoomR to EPAT Format
            foreach (CUsbTransmit usbTx in usbTransmits)
            {
                try
                {
                    // Convert from RoomR to EPA Format
                    CTIMP013USBTx _temp = new CTIMP013USBTx();
                    CopyRoomRToEPA(usbTx, ref _temp);
                    usbTxs.Add(_temp);
                    // Record of RoomR configuration
                    var WireID = new Tuple<UInt16, UInt32>(15, _temp.ID);
                    // A repeated (15, ID) key keeps the index it was first given, and _GLinkIndex
                    // is not advanced.
                    if (!_GLinkAssignmentMapping.ContainsKey(WireID))
                    {
                        _GLinkAssignmentMapping.Add(WireID, _GLinkIndex++);
                    }

                    // Verify configuration name is unique
                    if (!_Groups.ContainsKey(usbTx.ChannelName))
                    {
                        List<Object> tempList = new List<Object>();
                        tempList.Add(_temp);
                        _Groups.Add(usbTx.ChannelName, tempList);
                    }
                }
                catch
                {
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }
            // With no converted transmits, no _UsbTxs entry is made, so later lookups by
            // configName find nothing for this configuration.
            if (usbTxs.Count > 0)
            {
                if (_UsbTxs.ContainsKey(configName))
                    _UsbTxs[configName].AddRange(usbTxs);
                else
                    _UsbTxs.Add(configName, usbTxs);
            }
            return rv;
        }
        /// <summary>
        /// Converts virtual references, gives each one two wire keys, and collects them all in
        /// E2RCommon._VirtualRefs under one fixed key. Groups here are keyed by the reference's
        /// Name rather than a channel name.
        /// </summary>
        private bool ParseVirtualReferences(CVirtualReference[] virtualReferences, ref EPAT2RoomR.EErrorCodes error)
        {
            bool rv = true;
            List<CTIMP013VirtualReference> virtualRefs = new List<CTIMP013VirtualReference>();

            // convert from RoomR to EPAT Format
            foreach (CVirtualReference virtualReference in virtualReferences)
            {
                try
                {
                    // Convert from RoomR to EPA Format
                    CTIMP013VirtualReference _temp = new CTIMP013VirtualReference();
                    CopyRoomRToEPA(virtualReference, ref _temp);
                    virtualRefs.Add(_temp);

                    // Record of RoomR configuration
                    var WireID = new Tuple<UInt16, UInt32>(7, _temp.ID);
                    // Each reference takes up to two indices, one for wire type 7 and one for type
                    // 16. With _GLinkIndex at 20, reference ID 5 gets (7,5)=20 and (16,5)=21, and
                    // the next reference starts at 22.
                    if (!_GLinkAssignmentMapping.ContainsKey(WireID))
                    {
                        _GLinkAssignmentMapping.Add(WireID, _GLinkIndex++);
                    }

                    // The key is rebuilt with type 16 and the same ID. Its presence is checked on
                    // its own, so if (7,ID) already existed but (16,ID) did not, only the second
                    // key is added.
                    WireID = new Tuple<UInt16, UInt32>(16, _temp.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(WireID))
                    {
                        _GLinkAssignmentMapping.Add(WireID, _GLinkIndex++);
                    }

                    // Verify configuration name is unique
                    if (!_Groups.ContainsKey(virtualReference.Name))
                    {
                        // A reference whose Name is already grouped, whether from any earlier
                        // Parse method or this one, is not added to _Groups.
                        List<Object> tempList = new List<Object>();
                        tempList.Add(_temp);
                        _Groups.Add(virtualReference.Name, tempList);
                    }
                }
                catch
                {
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }
            if (virtualRefs.Count > 0)
            {
                // The list is stored under one fixed key in a shared dictionary, so a second call
                // while that entry exists adds to it.
                if (E2RCommon._VirtualRefs.ContainsKey("VirtualRefs"))
                    E2RCommon._VirtualRefs["VirtualRefs"].AddRange(virtualRefs);
                else
                    E2RCommon._VirtualRefs.Add("VirtualRefs", virtualRefs);
            }
            return rv;
        }
        /// <summary>
        /// Converts the VoIP receives of one audio configuration and appends them under configName
        /// in _VoipRxs. Like USB receives, they get no wire key and no _GLinkIndex value.
        /// </summary>
        private bool ParseVoipReceives(String subroomName, String configName, CVoipReceive[] VoipReceives, ref EPAT2RoomR.EErrorCodes error)
        {
            bool rv = true;
            List<CTIMP014VoIPRx> VoipRxs = new List<CTIMP014VoIPRx>();
            foreach (CVoipReceive VoipRx in VoipReceives)
            {
                try
                {
                    // Convert from RoomR to EPA Format
                    CTIMP014VoIPRx _temp = new CTIMP014VoIPRx();
                    CopyRoomRToEPA(VoipRx, ref _temp);
                    VoipRxs.Add(_temp);
                    // No record of RoomR configuration
                    // Verify configuration name is unique
                    if (!_Groups.ContainsKey(VoipRx.ChannelName))
                    {
                        List<Object> tempList = new List<Object>();
                        tempList.Add(_temp);
                        _Groups.Add(VoipRx.ChannelName, tempList);
                    }
                }
                catch
                {
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }
            if (VoipRxs.Count > 0)
            {
                // A configName seen before adds to the stored list; an empty result creates no
                // entry.
                if (_VoipRxs.ContainsKey(configName))
                    _VoipRxs[configName].AddRange(VoipRxs);
                else
                    _VoipRxs.Add(configName, VoipRxs);
            }
            return rv;
        }
        /// <summary>
        /// Builds the VoIP settings and one user agent per phone for one device, and records them
        /// under keys derived from that device. It has no try block, so any exception goes up to
        /// the catch in ParseTimpDeviceProps. That catch then marks the device as partially
        /// converted.
        /// </summary>
        private bool ParseVoipSettings(CTimpDeviceProps dev, ref EPAT2RoomR.EErrorCodes error)
        {
            bool rv = true;

            // VoIP Triplet!
            CVoipSettings tempSettings = new CVoipSettings();

            // Copy VoIP Base settings
            CopyRoomRToEPA(dev.VoipBase, ref tempSettings);

            // Copy VoIP connection settings
            CopyRoomRToEPA(dev.VoipBase.VoipConnections, ref tempSettings);

            // copy VoIP phone settings
            List<CTIMP014UserAgent> tempPhones = new List<CTIMP014UserAgent>();

            // Each phone becomes a user agent, and all of them are kept together for the device in
            // tempPhones.
            foreach (CVoipPhone phone in dev.VoipBase.VoipPhone)
            {
                CTIMP014UserAgent music = new CTIMP014UserAgent();
                CopyRoomRToEPA(phone, ref music);
                tempPhones.Add(music);

                // The one-item list is built before the check and is simply dropped when the label
                // is already grouped.
                List<object> tempGroupList = new List<object>();
                tempGroupList.Add(music);
                // Grouping uses the label that the copy set on the user agent. The first object
                // with a given label keeps the group, whichever Parse method added it.
                if (!_Groups.ContainsKey(music.RmrLabel))
                {
                    _Groups.Add(music.RmrLabel, tempGroupList);
                }
            }

            // Packs the first ID node's Type into the upper 16 bits and its ObjectID into the
            // lower 16. For example, Type 2 with ObjectID 5 gives 0x00020005, which is 131077. An
            // ObjectID that does not fit in 16 bits would have its upper bits OR'd into the Type
            // part.
            UInt32 devicekey = (UInt32)((UInt32)dev.LocationID.IDNode[0].Type << 16 | (UInt32)dev.LocationID.IDNode[0].ObjectID);
            // These three Adds have no presence check, unlike the Parse methods above, so each
            // device is expected only once. They run in order, so if the second Add throws, the
            // _VoipBases entry from the first is already stored.
            _VoipBases.Add(devicekey, dev.VoipBase);
            _VoipSettings.Add(devicekey, tempSettings);
            _UserAgents.Add(dev.Name, tempPhones);

            return rv;
        }
        /// <summary>
        /// Converts the VoIP transmits of one audio configuration, gives each one a wire key of
        /// type 6, and appends the results under configName in _VoipTxs.
        /// </summary>
        private bool ParseVoipTransmits(String subroomName, String configName, CVoipTransmit[] VoipTransmits, ref EPAT2RoomR.EErrorCodes error)
        {
            bool rv = true;
            List<CTIMP014VoIPTx> VoipTxs = new List<CTIMP014VoIPTx>();

            // convert from RoomR to EPAT Format
            foreach (CVoipTransmit VoipTx in VoipTransmits)
            {
                try
                {
                    // Convert from RoomR to EPA Format
                    CTIMP014VoIPTx _temp = new CTIMP014VoIPTx();
                    CopyRoomRToEPA(VoipTx, ref _temp);
                    VoipTxs.Add(_temp);

                    // Record of RoomR configuration
                    var WireID = new Tuple<UInt16, UInt32>(6, _temp.ID);
                    // A repeated (6, ID) key keeps the index it was first given, and _GLinkIndex
                    // is not advanced.
                    if (!_GLinkAssignmentMapping.ContainsKey(WireID))
                    {
                        _GLinkAssignmentMapping.Add(WireID, _GLinkIndex++);
                    }

                    // Verify configuration name is unique
                    if (!_Groups.ContainsKey(VoipTx.ChannelName))
                    {
                        List<Object> tempList = new List<Object>();
                        tempList.Add(_temp);
                        _Groups.Add(VoipTx.ChannelName, tempList);
                    }
                }
                catch
                {
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }
            if (VoipTxs.Count > 0)
            {
                // A repeated configuration name appends to the stored list.
                if (_VoipTxs.ContainsKey(configName))
                    _VoipTxs[configName].AddRange(VoipTxs);
                else
                    _VoipTxs.Add(configName, VoipTxs);
            }
            return rv;
        }
        /// <summary>
        /// Writes two baseline files. The first lists a default EPA object for every endpoint slot
        /// that each device type offers. The second is a routing matrix that pairs every collected
        /// hardware port with every DSP port. The method returns true on every path; problems reach
        /// the caller only through FinishFile's error argument.
        /// </summary>
        private bool WriteBaselinePropertiesToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            // Hardware ports are the input side and DSP ports the output side of the routing
            // matrix. Some endpoint types (GARDENIA processing, faderator, ARIP/ARIA send and receive)
            // go into both lists.
            List<Tuple<UInt16, UInt16>> HardwarePorts = new List<Tuple<ushort, ushort>>();
            List<Tuple<UInt16, UInt16>> DSPPorts = new List<Tuple<ushort, ushort>>();
            String outString = String.Empty;

            // One variable is reused for every slot. It always holds the ID just built for the
            // current device and index.
            ushort endpointID = 0;

            // The file is named from the stack name plus "_Baseline". If CreateFile returns null,
            // no endpoints are written and both port lists stay empty, so the matrix file then
            // gets no rows.
            FileStream fileStream = CreateFile(E2RCommon.MyFormat("{0}_Baseline", Kernel.StackSettingsObj.StackName), _EndPointFileNameSuffix, _EndPointHeader, _EndPointTableStart, _EndPointTableHeader);
            if (fileStream != null)
            {
                foreach (RenneMex.CTimpDeviceProps dev in Kernel.TimpDevicePropObjs)
                {
                    // A device type and endpoint pair missing from the count table gives 0, so its
                    // loop does not run.
                    UInt32 list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_Mic);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        // The ID is the device DID followed by the 1-based index padded to two
                        // digits. DID 12 with i = 0 gives "1201", which is 1201, and i = 9 gives
                        // 1210. The text must fit in a UInt16 (at most 65535): DID 700 gives
                        // 70001, which is above that, and an index of 100 or more adds a third
                        // digit.
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        // Microphone slots are inputs, so they go only to the hardware side of the
                        // matrix.
                        HardwarePorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_Mic, endpointID));
                        (new CTIMP013Microphone() { ID = endpointID }).GetEPAConfigString(ref outString);
                        // Each slot is written as soon as its string is built, so the endpoint
                        // file follows the device order and then this fixed order of endpoint
                        // types.
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_TelcoReceive);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        HardwarePorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_TelcoReceive, endpointID));
                        (new CTIMP013TelcoRx() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_TelcoTransmit);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        // Telco transmit slots feed outward, so they go only to the DSP side.
                        DSPPorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_TelcoTransmit, endpointID));
                        (new CTIMP013TelcoTx() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_VoipReceive);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        // VoIP receives are treated as hardware inputs, the same way as telco
                        // receives.
                        HardwarePorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_VoipReceive, endpointID));
                        (new CTIMP014VoIPRx() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_VoipTransmit);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        DSPPorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_VoipTransmit, endpointID));
                        (new CTIMP014VoIPTx() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_Audio);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        DSPPorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_Audio, endpointID));
                        (new CTIMP013OutputLine() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_Loudspeaker);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        DSPPorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_Loudspeaker, endpointID));
                        (new CTIMP017Speaker() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_GARDENIAProcessing);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        // Processing slots are added to both lists, so they can be routed from and
                        // to. The matrix loop skips only pairing a slot with itself.
                        HardwarePorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_GARDENIAProcessing, endpointID));
                        DSPPorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_GARDENIAProcessing, endpointID));
                        (new CTIMP013Processing() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_Faderator);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        HardwarePorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_Faderator, endpointID));
                        DSPPorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_Faderator, endpointID));
                        (new CTIMP013Fader() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_BeamMic);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        // Beamforming microphones count as inputs, like the plain microphones.
                        HardwarePorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_BeamMic, endpointID));
                        (new CTIMP013BeamformingMic() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_USBReceive);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        HardwarePorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_USBReceive, endpointID));
                        (new CTIMP013USBRx() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_USBTransmit);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        DSPPorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_USBTransmit, endpointID));
                        (new CTIMP013USBTx() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_VirtualReference);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        // Virtual references are added only as DSP-side ports.
                        DSPPorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_VirtualReference, endpointID));
                        (new CTIMP013VirtualReference() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_GARDENIA_Reference);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        DSPPorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_GARDENIA_Reference, endpointID));
                        (new CTIMP013GARDENIAReference() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_PLinkReceive);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        HardwarePorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_PLinkReceive, endpointID));
                        (new CTIMP013PLinkIn() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_PLinkTransmit);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        DSPPorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_PLinkTransmit, endpointID));
                        (new CTIMP013PLinkOut() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_VoipUserAgent);
                    // User-agent slots are written to the endpoint file but added to neither port
                    // list, so they get no matrix rows.
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        (new CTIMP014UserAgent() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_SignalGeneration);
                    // Signal generators are also written without being added to either port list.
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        (new CTIMP013SignalGenerator() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_PLinkReference);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        DSPPorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_PLinkReference, endpointID));
                        (new CTIMP013PLinkReference() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_ServiceRespetition);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        // Slots of this type are added to the hardware list only.
                        HardwarePorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_ServiceRespetition, endpointID));
                        (new CTIMP018SRMicrophone() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_ARIP_ARIA_Device_Receive);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        // ARIP/ARIA receives and sends both go into the two lists, in the same way
                        // as processing and faderator slots.
                        HardwarePorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_ARIP_ARIA_Device_Receive, endpointID));
                        DSPPorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_ARIP_ARIA_Device_Receive, endpointID));
                        (new CTIMP013DanteRx() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                    list_size = GetEndpointCount(dev.DeviceType, (UInt16)EPPT2RoomRCommon.EEndpointType.EEndpointType_ARIP_ARIA_Device_Send);
                    for (UInt32 i = 0; i < list_size; i++)
                    {
                        outString = String.Empty;
                        endpointID = MyConvert.ToUInt16(E2RCommon.MyFormat("{0}{1,2:D2}", dev.DID, (i + 1)));
                        HardwarePorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_ARIP_ARIA_Device_Send, endpointID));
                        DSPPorts.Add(new Tuple<UInt16, UInt16>((ushort)EPPT2RoomRCommon.EEndpointType.EEndpointType_ARIP_ARIA_Device_Send, endpointID));
                        (new CTIMP013DanteTx() { ID = endpointID }).GetEPAConfigString(ref outString);
                        WriteToFile(fileStream, outString, false);
                    }
                }
                // The endpoint table is closed before the matrix file is created. Any failure is
                // reported through the error argument.
                FinishFile(fileStream, _EndPointTableEnd, ref error);
            }

            // The matrix file shares the "_Baseline" name but uses its own "_MTCF" suffix and its
            // own matrix header and table strings.
            fileStream = CreateFile(E2RCommon.MyFormat("{0}_Baseline", Kernel.StackSettingsObj.StackName), "_MTCF", _MatrixHeader, _MatrixTableStart, _MatrixTableHeader);
            if (fileStream != null)
            {
                outString = String.Empty;
                // Rows follow hardware-port order in the outer loop and DSP-port order in the
                // inner loop. For example, 3 hardware ports and 4 DSP ports with one port in both
                // lists give 3 × 4 − 1 = 11 rows.
                foreach (Tuple<UInt16, UInt16> hardwarePort in HardwarePorts)
                {
                    foreach (Tuple<UInt16, UInt16> DSPPort in DSPPorts)
                    {
                        // Tuple equality compares both values, so only the very same type and ID
                        // pair is skipped. The same ID under a different type is still paired.
                        if (!hardwarePort.Equals(DSPPort))
                        {
                            // Each row is hardware type, hardware ID, DSP type, DSP ID, then the
                            // fixed fields 0, "." and ".". For example, a microphone at 1201
                            // routed to a loudspeaker at 1201 gives "<mic type>,1201,<speaker
                            // type>,1201,0,.,.".
                            outString += E2RCommon.MyFormat("{0},{1},{2},{3},0,.,.{4}", hardwarePort.Item1, hardwarePort.Item2, DSPPort.Item1, DSPPort.Item2, Environment.NewLine);
                            // Rows are gathered and written once the buffer passes 2048
                            // characters, which keeps the string from growing over the whole
                            // matrix. A write can therefore be a little longer than 2048.
                            if (outString.Length > 2048)
                            {
                                WriteToFile(fileStream, outString, false);
                                outString = String.Empty;
                            }
                        }
                    }
                }

                // Flushes whatever is left under the threshold, including everything when the
                // matrix is small.
                if (outString.Length > 0)
                {
                    WriteToFile(fileStream, outString, false);
                }
                FinishFile(fileStream, _MatrixTableEnd, ref error);
            }

            return true;
        }
        /// <summary>
        /// Looks up how many endpoints of one type a device type provides, in
        /// _DeviceEndpointCountMapping, and returns 0 when the pair is not listed.
        /// </summary>
        private UInt32 GetEndpointCount(UInt16 deviceType, UInt16 endpoint)
        {
            UInt32 UInt32 = 0;

            // The device type is cast to the enum without checking it. A code with no named member
            // still forms a key, and it simply finds no entry.
            var search_tuple = new Tuple<RenneMex.Constants.EDevices, UInt16>((RenneMex.Constants.EDevices)deviceType, endpoint);
            if (_DeviceEndpointCountMapping.ContainsKey(search_tuple))
            {
                UInt32 = _DeviceEndpointCountMapping[search_tuple];
            }

            return UInt32;
        }
        /// <summary>
        /// Writes one box-device record for each entry in _Boxdevs and stops at the first write
        /// that fails. It returns true when _Boxdevs is empty.
        /// </summary>
        private bool WriteBoxDevsToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            bool rv = true;

            foreach (KeyValuePair<UInt32, CBoxDev> elem in _Boxdevs)
            {

                // The name comes from the virtual-table entry with the same key, so _Vtabledevs
                // must hold an entry for every box-device key.
                rv = WriteBoxDevToFile((UInt32)elem.Key, (CBoxDev)elem.Value, ((CVTableDevice)_Vtabledevs[elem.Key]).Name, ref error);

                if (!rv)
                {
                    // After a failure the rest of the entries are not written, and the false
                    // result goes back to the caller.
                    break;
                }
            }

            return rv;

        }            
    }
}
