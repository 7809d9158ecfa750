/*
 * Converts the room tree held by Kernel into EPA-side objects and fills dictionaries that the rest
 * of the partial class shares. The tree covers the system room, each physical room, their subrooms
 * and each subroom's presets. Each per-kind parser builds one converted object per input item with
 * CopyRoomRToEPA and, for some kinds, reserves a link index in _GLinkAssignmentMapping under a
 * (kind number, object ID) key. It registers the object in _Groups when its channel name is new
 * and stores the batch under the subroom name joined to the configuration or preset name. An
 * exception on one item sets error to PartialConversionFailed and the loop goes on to the next
 * item. ParseTelcoSettings, reached from ParseTimpDeviceProps, reads _TelcoRxs, so room parsing
 * has to run first for telco settings to land.
 */
using System;
using System.Collections.Generic;

using static ValbeLia.EPAT2RoomR;
using BrivaVik;
using RenneMex;

namespace ValbeLia
{
    internal partial class RoomRConverter
    {
        #region Methods
        /// <summary>
        /// Runs the per-kind parsers over every preset of one subroom, passing preset.Name as the
        /// configuration name, so the parsers below that store batches key them as subroomName +
        /// preset.Name, e.g. "Lobby" + "Day" gives "LobbyDay".
        /// </summary>
        private bool ParsePresets(CPhysicalRoom room, string subroomName, CPreset[] presets, CVTable vtable, ref EErrorCodes error)
        {
            bool ret = true;

            foreach (CPreset preset in presets)
            {
                // Each call overwrites ret, so the value returned after the loop is the result of
                // the last parser on the last preset, and true when there are no presets; per-item
                // failures surface through error rather than through ret.
                ret = ParseBasicMicrophones(subroomName, preset.Name, preset.BasicMicrophones, ref error);
                ret = ParseBeamFormingMicrophones(subroomName, preset.Name, preset.BeamFormingMicrophones, ref error);
                // The crosspoint parser is the only one here that also receives the physical room.
                ret = ParseCrosspoints(room, subroomName, preset.Name, preset.Crosspoints, ref error);
                // Custom events come from the preset's ConvergeMatrixEvents, and this is the only
                // preset parser that is given the vtable.
                ret = ParseCustomEvents(subroomName, preset.Name, preset.ConvergeMatrixEvents, vtable, ref error);
                ret = ParseDanteInput(subroomName, preset.Name, preset.DanteInput, ref error);
                ret = ParseDanteOutput(subroomName, preset.Name, preset.DanteOutput, ref error);
                ret = ParseEventActions(subroomName, preset.Name, preset.EventActions, ref error);
                ret = ParseFaders(subroomName, preset.Name, preset.Faders, ref error);
                ret = ParseGatingGroupPropsObjs(subroomName, preset.Name, preset.GatingGroupPropsObjs, ref error);
                ret = ParseInputs(subroomName, preset.Name, preset.Inputs, ref error);
                ret = ParseMicrophones(subroomName, preset.Name, preset.Microphones, ref error);
                ret = ParseStandardMicrophones(subroomName, preset.Name, preset.StandardMicrophone, ref error);
                ret = ParseOutputGRs(subroomName, preset.Name, preset.OutputGRs, ref error);
                ret = ParseOutputs(subroomName, preset.Name, preset.Outputs, ref error);
                ret = ParseProcBlocks(subroomName, preset.Name, preset.ProcBlocks, ref error);
                ret = ParseSpeakerOutputs(subroomName, preset.Name, preset.SpeakerOutput, ref error);
                ret = ParseTelcoReceives(subroomName, preset.Name, preset.TelcoReceives, ref error);
                ret = ParseTelcoTransmits(subroomName, preset.Name, preset.TelcoTransmits, ref error);
                ret = ParseUsbReceives(subroomName, preset.Name, preset.UsbReceives, ref error);
                ret = ParseUsbTransmits(subroomName, preset.Name, preset.UsbTransmits, ref error);
                ret = ParseVoipReceives(subroomName, preset.Name, preset.VoipReceives, ref error);
                ret = ParseVoipTransmits(subroomName, preset.Name, preset.VoipTransmits, ref error);
            }

            return ret;
        }

        /// <summary>
        /// Converts each processing block of one subroom/configuration pair to a
        /// CTIMP013Processing, reserves a link index for it, registers it by channel name and
        /// stores the batch under subroomName + configName.
        /// </summary>
        private bool ParseProcBlocks(string subroomName, string configName, CProcBlock[] procBlocks, ref EErrorCodes error)
        {
            bool ret = true;
            // Holds only the objects whose conversion reached the Add call; an item that throws
            // earlier is left out of the stored batch.
            List<CTIMP013Processing> roomRObjects = new List<CTIMP013Processing>();

            foreach (CProcBlock procBlock in procBlocks)
            {
                try
                {
                    CTIMP013Processing epaObj = new CTIMP013Processing();

                    // The copy must come before the key is built, because the key reads ID from
                    // the converted object, not from the source block.
                    CopyRoomRToEPA(procBlock, ref epaObj);
                    roomRObjects.Add(epaObj);

                    // The fixed first element keeps processing blocks apart from other kinds that
                    // may carry the same object ID.
                    Tuple<ushort, uint> key = new Tuple<ushort, uint>(0x9, epaObj.ID);

                    // Post-increment hands out the current counter value and then advances it; if
                    // _GLinkIndex is 10, a new key gets 10 and the counter becomes 11, while a key
                    // seen before keeps its first index and the counter does not move.
                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);

                    List<object> groupObject = new List<object>();
                    groupObject.Add(epaObj);

                    // The first object registered under a channel name keeps it; later objects
                    // with the same name are still converted and stored in the batch but are not
                    // added to _Groups.
                    if (false == _Groups.ContainsKey(procBlock.ChannelName))
                        _Groups.Add(procBlock.ChannelName, groupObject);
                }
                catch
                {
                    // Only error changes here; ret stays true, so callers must read error to learn
                    // that items were skipped.
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            // Empty batches are not stored, so a lookup by key finds no entry rather than an empty
            // list.
            if (roomRObjects.Count > 0)
                _ProcBlocks.Add(subroomName + configName, roomRObjects);

            return ret;
        }

        private bool ParseRoomChannels(CRoomChannel[] roomChannels, ref EErrorCodes error)
        {
            return true;
        }

        /// <summary>
        /// Parses every physical room in Kernel.PhysicalRooms, then builds that room's property
        /// command list and stores it in _RoomProperties under the room name.
        /// </summary>
        private bool ParseRooms (CVTable vtable, ref EErrorCodes error)
        {
            bool ret = true;

            foreach(CPhysicalRoom physicalRoom in Kernel.PhysicalRooms)
            {
                // As in ParsePresets, ret is overwritten by each parser, so the method returns the
                // result of the last parser on the last room.
                ret = ParseCommands(physicalRoom.Commands, ref error);
                ret = ParseComponentGroups(physicalRoom, physicalRoom.ComponentGroups, ref error);
                ret = ParseControllers(physicalRoom.Controllers, ref error);
                ret = ParseDeviceResources(physicalRoom.DeviceResources, ref error);
                // Dividers are tied to the physical room through its ID.
                ret = ParseDividers (physicalRoom.Dividers, physicalRoom.ID, ref error);
                // Room-level event actions are parsed with an empty configuration name, unlike the
                // preset-level call that passes the preset name.
                ret = ParseEventActions(physicalRoom.Name, string.Empty, physicalRoom.EventAction, ref error);
                ret = ParseGatingGroups(physicalRoom.GatingGroups, ref error);
                ret = ParseGPIOControlPins(physicalRoom.GPIOControlPins, ref error);
                ret = ParseGPIOStatusPins(physicalRoom.GPIOStatusPins, ref error);
                ret = ParseLogicalComponents(physicalRoom.LogicalComponents, ref error);
                ret = ParseMacros(physicalRoom.Macros, vtable, ref error);
                ret = ParsePhysicalComponents(physicalRoom.PhysicalComponents, ref error);
                ret = ParseRoomChannels(physicalRoom.RoomChannels, ref error);
                // The room ID is passed down as the room number for the room's audio
                // configurations.
                ret = ParseSubrooms(physicalRoom, physicalRoom.Subrooms, vtable, physicalRoom.ID, ref error);
                ret = ParseTimedEvents(physicalRoom.TimedEvents, ref error);
                ret = ParseVirtualReferences(physicalRoom.VirtualReferences, ref error);

                //Parse out the room properties
                List<CROOMCmd> roomProperties = new List<CROOMCmd>();

                // The GPIO check on the dividers decides both the first record's V1 value and
                // whether a second record is emitted.
                bool hasGPIO = HasGPIO(physicalRoom.Dividers);

                //Add the room properties
                CROOMCmd roomCmd = new CROOMCmd();
                roomCmd.ROOM.ROOM_MSG = string.Empty;
                // Each length field is derived from the string assigned just above it, so a value
                // has to be set before its length line or the length will describe the old text.
                roomCmd.ROOM.ROOM_MSGL = E2RCommon.AdjustStringLength(roomCmd.ROOM.ROOM_MSG.Length);
                roomCmd.ROOM.ROOM_OPT = 1;
                roomCmd.ROOM.ROOM_RN = physicalRoom.ID;
                roomCmd.ROOM.ROOM_V1 = hasGPIO ? "0" : "1";
                roomCmd.ROOM.ROOM_V1L = E2RCommon.AdjustStringLength(roomCmd.ROOM.ROOM_V1.Length);
                roomCmd.ROOM.ROOM_V2 = string.Empty;
                roomCmd.ROOM.ROOM_V2L = E2RCommon.AdjustStringLength(roomCmd.ROOM.ROOM_V2.Length);
                roomCmd.ROOM.ROOM_V3 = string.Empty;
                roomCmd.ROOM.ROOM_V3L = E2RCommon.AdjustStringLength(roomCmd.ROOM.ROOM_V3.Length);
                roomCmd.ROOM.ROOM_V4 = string.Empty;
                roomCmd.ROOM.ROOM_V4L = E2RCommon.AdjustStringLength(roomCmd.ROOM.ROOM_V4.Length);
                roomProperties.Add(roomCmd);

                // Without GPIO a second, option 2 record with V1 "0" follows, so the list starts
                // with two records; with GPIO it starts with one.
                if (hasGPIO == false)
                {
                    roomCmd = new CROOMCmd();
                    roomCmd.ROOM.ROOM_MSG = string.Empty;
                    roomCmd.ROOM.ROOM_MSGL = E2RCommon.AdjustStringLength(roomCmd.ROOM.ROOM_MSG.Length);
                    roomCmd.ROOM.ROOM_OPT = 2;
                    roomCmd.ROOM.ROOM_RN = physicalRoom.ID;
                    roomCmd.ROOM.ROOM_V1 = "0";
                    roomCmd.ROOM.ROOM_V1L = E2RCommon.AdjustStringLength(roomCmd.ROOM.ROOM_V1.Length);
                    roomCmd.ROOM.ROOM_V2 = string.Empty;
                    roomCmd.ROOM.ROOM_V2L = E2RCommon.AdjustStringLength(roomCmd.ROOM.ROOM_V2.Length);
                    roomCmd.ROOM.ROOM_V3 = string.Empty;
                    roomCmd.ROOM.ROOM_V3L = E2RCommon.AdjustStringLength(roomCmd.ROOM.ROOM_V3.Length);
                    roomCmd.ROOM.ROOM_V4 = string.Empty;
                    roomCmd.ROOM.ROOM_V4L = E2RCommon.AdjustStringLength(roomCmd.ROOM.ROOM_V4.Length);
                    roomProperties.Add(roomCmd);
                }

                // Default preset commands are appended after the option records, so list order is
                // option 1, then option 2 when present, then the defaults.
                GetDefaultPresets(physicalRoom.ID, physicalRoom.Subrooms, ref roomProperties);

                // Keyed by room name; two physical rooms sharing a name would collide in this
                // collection.
                _RoomProperties.Add(physicalRoom.Name, roomProperties);
            }

            return ret;
        }

        /// <summary>
        /// Converts speaker outputs to CTIMP017Speaker objects under link kind 8 and stores the
        /// batch in the shared E2RCommon._Speakers.
        /// </summary>
        private bool ParseSpeakerOutputs(string subroomName, string configName, CSpeakerOutput[] speakerOutput, ref EErrorCodes error)
        {
            bool ret = true;
            List<CTIMP017Speaker> roomRObjects = new List<CTIMP017Speaker>();

            foreach (CSpeakerOutput roomRParent in speakerOutput)
            {
                try
                {
                    CTIMP017Speaker epaObj = new CTIMP017Speaker();

                    CopyRoomRToEPA(roomRParent, ref epaObj);
                    roomRObjects.Add(epaObj);

                    Tuple<ushort, uint> key = new Tuple<ushort, uint>(8, epaObj.ID);

                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);

                    // The group list is only built when the channel name is new, unlike
                    // ParseProcBlocks which builds it for every item.
                    if (false == _Groups.ContainsKey(roomRParent.ChannelName))
                    {
                        List<object> groupObject = new List<object>();
                        groupObject.Add(epaObj);
                        _Groups.Add(roomRParent.ChannelName, groupObject);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (roomRObjects.Count > 0)
            {
                // Remove-then-add makes a later call with the same subroom and configuration name
                // replace the earlier batch instead of colliding with it.
                if (E2RCommon._Speakers.ContainsKey(subroomName + configName))
                    E2RCommon._Speakers.Remove(subroomName + configName);

                E2RCommon._Speakers.Add(subroomName + configName, roomRObjects);
            }

            return ret;
        }

        /// <summary>
        /// Copies the kernel's stack settings into _StackInfo using the virtual device ID of the
        /// first device-props entry, and returns false without touching _StackInfo when there are
        /// no device-props entries.
        /// </summary>
        private bool ParseStackSettings (ref EErrorCodes error)
        {
            // Set first so the settings object handed to the copy already carries the kernel's
            // stack name.
            Kernel.StackSettingsObj.StackName = Kernel.StackName;

            if (Kernel.TimpDevicePropObjs.Length > 0)
            {
                CopyRoomRToEPA(Kernel.StackSettingsObj, ref _StackInfo, Kernel.TimpDevicePropObjs[0].VirtualDID);
                // The discovery virtual ID is set from the same first entry that is passed to the
                // copy.
                _StackInfo.StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID = Kernel.TimpDevicePropObjs[0].VirtualDID;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Converts standard microphones to CTIMP018SRMicrophone objects; no link index is reserved
        /// for this kind, and an existing batch under the same key is replaced.
        /// </summary>
        private bool ParseStandardMicrophones(string subroomName, string configName, CStandardMicrophone[] microphones, ref EErrorCodes error)
        {
            bool ret = true;
            List<CTIMP018SRMicrophone> roomRObjects = new List<CTIMP018SRMicrophone>();

            foreach (CStandardMicrophone roomRParent in microphones)
            {
                try
                {
                    CTIMP018SRMicrophone epaObj = new CTIMP018SRMicrophone();

                    CopyRoomRToEPA(roomRParent, ref epaObj);
                    roomRObjects.Add(epaObj);

                    List<object> groupObject = new List<object>();
                    groupObject.Add(epaObj);

                    if (false == _Groups.ContainsKey(roomRParent.ChannelName))
                        _Groups.Add(roomRParent.ChannelName, groupObject);
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (roomRObjects.Count > 0)
            {
                if (E2RCommon._SRMicrophones.ContainsKey(subroomName + configName))
                    E2RCommon._SRMicrophones.Remove(subroomName + configName);

                E2RCommon._SRMicrophones.Add(subroomName + configName, roomRObjects);
            }

            return ret;
        }

        /// <summary>
        /// For each subroom, audio configurations are parsed before presets, both under the
        /// subroom's own name; the result is that of the last preset parse.
        /// </summary>
        private bool ParseSubrooms(CPhysicalRoom room, CSubroom[] subrooms, CVTable vtable, uint roomNumber, ref EErrorCodes error)
        {
            bool ret = true;

            foreach (CSubroom subroom in subrooms)
            {
                ret = ParseAudioConfigurations(room, subroom.Name, subroom.ID, subroom.IsAtomicSubroom, subroom.AudioConfigurations, vtable, roomNumber, ref error);
                ret = ParsePresets(room, subroom.Name, subroom.Presets, vtable, ref error);
            }

            return ret;
        }

        /// <summary>
        /// Runs the same parsers as ParseRooms on Kernel.SystemRoom, using 0 as the room ID for
        /// dividers and subrooms. There is no room-level event-action parse and no room property
        /// list here, and the return value is only the virtual-reference result.
        /// </summary>
        private bool ParseSystemRoom(CVTable vtable, ref EErrorCodes error)
        {
            ParseCommands(Kernel.SystemRoom.Commands, ref error);
            ParseComponentGroups(Kernel.SystemRoom, Kernel.SystemRoom.ComponentGroups, ref error);
            ParseControllers(Kernel.SystemRoom.Controllers, ref error);
            ParseDeviceResources(Kernel.SystemRoom.DeviceResources, ref error);
            ParseDividers(Kernel.SystemRoom.Dividers, 0, ref error);
            ParseGatingGroups(Kernel.SystemRoom.GatingGroups, ref error);
            ParseGPIOControlPins(Kernel.SystemRoom.GPIOControlPins, ref error);
            ParseGPIOStatusPins(Kernel.SystemRoom.GPIOStatusPins, ref error);
            ParseLogicalComponents(Kernel.SystemRoom.LogicalComponents, ref error);
            ParseMacros(Kernel.SystemRoom.Macros, vtable, ref error);
            ParsePhysicalComponents(Kernel.SystemRoom.PhysicalComponents, ref error);
            ParseRoomChannels(Kernel.SystemRoom.RoomChannels, ref error);
            ParseSubrooms(Kernel.SystemRoom, Kernel.SystemRoom.Subrooms, vtable, 0, ref error);
            ParseTimedEvents(Kernel.SystemRoom.TimedEvents, ref error);
            return ParseVirtualReferences(Kernel.SystemRoom.VirtualReferences, ref error);
        }

        /// <summary>
        /// Converts telco receives to CTIMP013TelcoRx objects with no link index; the batch in
        /// _TelcoRxs is what ParseTelcoSettings later updates.
        /// </summary>
        private bool ParseTelcoReceives(string subroomName, string configName, CTelcoReceive[] telcoReceives, ref EErrorCodes error)
        {
            bool ret = true;
            List<CTIMP013TelcoRx> roomRObjects = new List<CTIMP013TelcoRx>();

            foreach (CTelcoReceive telcoReceive in telcoReceives)
            {
                try
                {
                    CTIMP013TelcoRx epaObj = new CTIMP013TelcoRx();

                    CopyRoomRToEPA(telcoReceive, ref epaObj);
                    roomRObjects.Add(epaObj);

                    List<object> groupObject = new List<object>();
                    groupObject.Add(epaObj);

                    if (false == _Groups.ContainsKey(telcoReceive.ChannelName))
                        _Groups.Add(telcoReceive.ChannelName, groupObject);
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (roomRObjects.Count > 0)
                _TelcoRxs.Add(subroomName + configName, roomRObjects);

            return ret;
        }

        /// <summary>
        /// Copies one device's telco configuration onto every stored telco receive object in every
        /// physical room; when several devices reach this method, each call overwrites the same
        /// objects, so the values from the last device processed remain.
        /// </summary>
        private bool ParseTelcoSettings(CTimpDeviceProps robj, ref EErrorCodes error)
        {
            bool ret = true;

            foreach (CPhysicalRoom room in Kernel.PhysicalRooms)
            {
                // Only subroom name + audio configuration name keys are visited, so batches stored
                // under a preset name are updated only when an audio configuration has the same
                // name.
                foreach (CSubroom subroom in room.Subrooms)
                {
                    foreach (CAudioConfiguration config in subroom.AudioConfigurations)
                    {
                        // The length test skips configurations without telco receives, and the key
                        // test skips pairs whose batch was never stored, for example when every
                        // item failed to convert.
                        if ((config.TelcoReceives.Length != 0) && (_TelcoRxs.ContainsKey(subroom.Name + config.Name)))
                        {
                            foreach (CTIMP013TelcoRx rx in _TelcoRxs[subroom.Name + config.Name])
                            {
                                rx.TIMP013TelcoRxSETTINGS.SETTINGS_ADAPT = robj.TelcoConfig.TelcoAdaptMode;
                                rx.TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS = robj.TelcoConfig.AutoAnswerRings;
                                rx.TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE = robj.TelcoConfig.AutoDisconnect;
                                rx.TIMP013TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE = robj.TelcoConfig.CountryCode;
                                rx.TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE = robj.TelcoConfig.RingerEnable;
                                // Hook flash duration is the one value converted, to decimal, to
                                // fit the target field.
                                rx.TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION = (decimal)robj.TelcoConfig.HookFlashDuration;
                                rx.TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL = robj.TelcoConfig.AudibleHookIndicationLevel;
                                rx.TIMP013TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER = robj.TelcoConfig.LocalNumber;
                                rx.TIMP013TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST = robj.TelcoConfig.RingCadence;
                                rx.TIMP013TelcoRxSETTINGS.SETTINGS_RING_LEVEL = robj.TelcoConfig.RingerLevel;
                                rx.TIMP013TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME = robj.TelcoConfig.RingOffTime;
                                rx.TIMP013TelcoRxSETTINGS.SETTINGS_RING_ON_TIME = robj.TelcoConfig.RingOnTime;
                                rx.TIMP013TelcoRxSETTINGS.SETTINGS_RING_TYPE = robj.TelcoConfig.RingerSelection;
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Converts telco transmits to CTIMP013TelcoTx objects under link kind 4; unlike receives,
        /// transmits also get a link index.
        /// </summary>
        private bool ParseTelcoTransmits(string subroomName, string configName, CTelcoTransmit[] telcoTransmits, ref EErrorCodes error)
        {
            bool ret = true;
            List<CTIMP013TelcoTx> roomRObjects = new List<CTIMP013TelcoTx>();

            foreach (CTelcoTransmit roomRParent in telcoTransmits)
            {
                try
                {
                    CTIMP013TelcoTx epaObj = new CTIMP013TelcoTx();

                    CopyRoomRToEPA(roomRParent, ref epaObj);
                    roomRObjects.Add(epaObj);

                    Tuple<ushort, uint> key = new Tuple<ushort, uint>(4, epaObj.ID);

                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);

                    if (false == _Groups.ContainsKey(roomRParent.ChannelName))
                    {
                        List<object> groupObject = new List<object>();
                        groupObject.Add(epaObj);
                        _Groups.Add(roomRParent.ChannelName, groupObject);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (roomRObjects.Count > 0)
                _TelcoTxs.Add(subroomName + configName, roomRObjects);

            return ret;
        }

        /// <summary>
        /// Stores each timed event as is, keyed by its ID, without any conversion; any exception
        /// thrown while adding sets error and the remaining events are still processed.
        /// </summary>
        private bool ParseTimedEvents(CTimedEvent[] timedEvents, ref EErrorCodes error)
        {
            bool ret = true;

            foreach (CTimedEvent roomRParent in timedEvents)
            {
                try
                {
                    _Timers.Add(roomRParent.ID, roomRParent);
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            return ret;
        }

        /// <summary>
        /// Applies every device-props entry to the box and vtable device records, then runs the
        /// Dante, VoIP and telco steps chosen by device type.
        /// </summary>
        private bool ParseTimpDeviceProps(ref EErrorCodes error)
        {
            bool ret = true;
            // Reads element 0 before the loop and outside the try, so at least one device-props
            // entry must exist when this runs.
            _StackInfo.StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID = Kernel.TimpDevicePropObjs[0].VirtualDID;

            foreach (CTimpDeviceProps rmrObj in Kernel.TimpDevicePropObjs)
            {
                try
                {
                    // The first node of the location ID supplies the household ID that selects the
                    // box and vtable device records.
                    uint householdID = rmrObj.LocationID.IDNode[0].ObjectID;

                    // Each record is fetched, filled by the copy and then written back with the
                    // matching Set call, so the update is stored under the same household ID it
                    // was read from.
                    CBoxDev boxDev = GetBoxDev(householdID);
                    CopyRoomRToEPA(rmrObj, ref boxDev);
                    SetBoxDev(householdID, boxDev);

                    CVTableDevice vtableDev = GetVBoxDev(householdID);
                    CopyDevToVBox(rmrObj, ref vtableDev);
                    SetVBoxDev(householdID, vtableDev);

                    // These server and Fort types have their Dante global port information
                    // gathered.
                    if (rmrObj.DeviceType == EDeviceTypes.Tesira_SERVER || rmrObj.DeviceType == EDeviceTypes.Tesira_SERVER_IO 
                        || rmrObj.DeviceType == EDeviceTypes.Tesira_SERVER_IO_PoE || rmrObj.DeviceType == EDeviceTypes.Tesira_TESIRA_FORT)
                    {
                        GetDanteGlobalPortInformation(rmrObj);
                    }

                    // VoIP settings and telco settings both assign ret, so a later successful step
                    // can replace an earlier result within the same device.
                    if (IsVoipDevice(rmrObj.DeviceType))
                        ret = ParseVoipSettings(rmrObj, ref error);

                    // Tesira_SERVER_IO_PoE is in both this list and the Dante list, so such a
                    // device goes through both steps.
                    if (rmrObj.DeviceType == EDeviceTypes.CONV2TEL || rmrObj.DeviceType == EDeviceTypes.Tesira_SERVER_IO_PoE ||
                        rmrObj.DeviceType == EDeviceTypes.Tesira_TESIRA_FORT_TI)
                    {
                        ret = ParseTelcoSettings(rmrObj, ref error);
                    }
                }
                catch
                {
                    // A failure on one device marks the run as partial and sets ret false, but ret
                    // can become true again if a later device's VoIP or telco step succeeds.
                    error = EErrorCodes.PartialConversionFailed;
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Converts USB receives to CTIMP013USBRx objects with no link index; batches are added,
        /// not replaced.
        /// </summary>
        private bool ParseUsbReceives(string subroomName, string configName, CUsbReceive[] usbReceives, ref EErrorCodes error)
        {
            bool ret = true;
            List<CTIMP013USBRx> roomRObjects = new List<CTIMP013USBRx>();

            foreach (CUsbReceive roomRParent in usbReceives)
            {
                try
                {
                    CTIMP013USBRx epaObj = new CTIMP013USBRx();

                    CopyRoomRToEPA(roomRParent, ref epaObj);
                    roomRObjects.Add(epaObj);

                    List<object> groupObject = new List<object>();
                    groupObject.Add(epaObj);

                    if (false == _Groups.ContainsKey(roomRParent.ChannelName))
                        _Groups.Add(roomRParent.ChannelName, groupObject);
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (roomRObjects.Count > 0)
                _UsbRxs.Add(subroomName + configName, roomRObjects);

            return ret;
        }

        /// <summary>
        /// Converts USB transmits to CTIMP013USBTx objects under link kind 15.
        /// </summary>
        private bool ParseUsbTransmits(string subroomName, string configName, CUsbTransmit[] usbTransmits, ref EErrorCodes error)
        {
            bool ret = true;
            List<CTIMP013USBTx> roomRObjects = new List<CTIMP013USBTx>();

            foreach (CUsbTransmit roomRParent in usbTransmits)
            {
                try
                {
                    CTIMP013USBTx epaObj = new CTIMP013USBTx();

                    CopyRoomRToEPA(roomRParent, ref epaObj);
                    roomRObjects.Add(epaObj);

                    Tuple<ushort, uint> key = new Tuple<ushort, uint>(15, epaObj.ID);

                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);

                    if (false == _Groups.ContainsKey(roomRParent.ChannelName))
                    {
                        List<object> groupObject = new List<object>();
                        groupObject.Add(epaObj);
                        _Groups.Add(roomRParent.ChannelName, groupObject);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (roomRObjects.Count > 0)
                _UsbTxs.Add(subroomName + configName, roomRObjects);

            return ret;
        }

        /// <summary>
        /// Converts virtual references and collects them under the single key "VirtualRefs", so
        /// references from the system room and every physical room end up in one list.
        /// </summary>
        private bool ParseVirtualReferences(CVirtualReference[] virtualReferences, ref EErrorCodes error)
        {
            bool ret = true;
            List<CTIMP013VirtualReference> roomRObjects = new List<CTIMP013VirtualReference>();

            foreach (CVirtualReference roomRParent in virtualReferences)
            {
                try
                {
                    CTIMP013VirtualReference epaObj = new CTIMP013VirtualReference();

                    CopyRoomRToEPA(roomRParent, ref epaObj);
                    roomRObjects.Add(epaObj);

                    // Each virtual reference reserves two link indexes, one under kind 7 and one
                    // under kind 16, in that order; a new reference with counter 4 gets 4 and 5.
                    Tuple<ushort, uint> key = new Tuple<ushort, uint>(7, epaObj.ID);

                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);

                    key = new Tuple<ushort, uint>(16, epaObj.ID);

                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);

                    // Virtual references are grouped by Name rather than by a channel name.
                    if (false == _Groups.ContainsKey(roomRParent.Name))
                    {
                        List<object> groupObject = new List<object>();
                        groupObject.Add(epaObj);
                        _Groups.Add(roomRParent.Name, groupObject);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (roomRObjects.Count > 0)
            {
                // The first batch's list object becomes the stored entry, and later batches are
                // appended to it.
                if (E2RCommon._VirtualRefs.ContainsKey("VirtualRefs"))
                    E2RCommon._VirtualRefs["VirtualRefs"].AddRange(roomRObjects);
                else
                    E2RCommon._VirtualRefs.Add("VirtualRefs", roomRObjects);
            }

            return ret;
        }

        /// <summary>
        /// Converts VoIP receives to CTIMP014VoIPRx objects with no link index; batches are added,
        /// not replaced.
        /// </summary>
        private bool ParseVoipReceives(string subroomName, string configName, CVoipReceive[] VoipReceives, ref EErrorCodes error)
        {
            bool ret = true;
            List<CTIMP014VoIPRx> roomRObjects = new List<CTIMP014VoIPRx>();

            foreach (CVoipReceive roomRParent in VoipReceives)
            {
                try
                {
                    CTIMP014VoIPRx epaObj = new CTIMP014VoIPRx();

                    CopyRoomRToEPA(roomRParent, ref epaObj);
                    roomRObjects.Add(epaObj);

                    List<object> groupObject = new List<object>();
                    groupObject.Add(epaObj);

                    if (false == _Groups.ContainsKey(roomRParent.ChannelName))
                        _Groups.Add(roomRParent.ChannelName, groupObject);
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (roomRObjects.Count > 0)
                _VoipRxs.Add(subroomName + configName, roomRObjects);

            return ret;
        }

        /// <summary>
        /// Converts one device's VoIP base, its connections and each phone, then stores the base
        /// and settings under a packed location ID and the user agents under the device name.
        /// </summary>
        private bool ParseVoipSettings(CTimpDeviceProps dev, ref EErrorCodes error)
        {
            bool ret = true;
            CVoipSettings epaVoipSettings = new CVoipSettings();
            List<CTIMP014UserAgent> epaUserAgents = new List<CTIMP014UserAgent>();

            // Both copies write into the same settings object, the connection copy running after
            // the base copy.
            CopyRoomRToEPA(dev.VoipBase, ref epaVoipSettings);
            CopyRoomRToEPA(dev.VoipBase.VoipConnections, ref epaVoipSettings);

            foreach (CVoipPhone phone in dev.VoipBase.VoipPhone)
            {
                CTIMP014UserAgent epaUA = new CTIMP014UserAgent();
                CopyRoomRToEPA(phone, ref epaUA);
                epaUserAgents.Add(epaUA);
            }

            // Shift binds tighter than OR, so the type fills the upper 16 bits and the object ID
            // the lower ones; type 3 with object 5 gives 196608 | 5 = 196613. The two parts stay
            // distinct only while the object ID fits in 16 bits.
            uint id = ((uint)dev.LocationID.IDNode[0].Type) << 16 | dev.LocationID.IDNode[0].ObjectID;
            _VoipBases.Add(id, dev.VoipBase);
            _VoipSettings.Add(id, epaVoipSettings);
            // User agents are keyed by device name, while base and settings use the packed ID.
            _UserAgents.Add(dev.Name, epaUserAgents);

            return ret;
        }
        #endregion
    }
}
