/*
 * Converts the room model held by Kernel into EPA/TIMP records. ParseSystemRoom and ParseRooms
 * walk each room, ParseSubrooms hands each subroom to its audio configurations and presets, and
 * ParsePresets fans out to one parser per channel kind. Each channel parser converts its items
 * with CopyRoomRToEPA, registers them in the shared _Groups map by channel name, for some kinds
 * gives them a global link index in _GLinkAssignmentMapping, and stores the list under the subroom
 * name joined to the preset name. A failing item is caught and reported through the ref error as
 * PartialConversionFailed, and the loop goes on. ParseTimpDeviceProps later writes device-wide
 * telco settings into telco receive lines that are already stored, so it has an effect only once
 * the rooms have been parsed.
 */
namespace BraveRex
{
    using static BraveRex.EPAT2RoomR;
    using AlmeLia;
    using RenneMex;
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;

    internal partial class RoomRConverter
    {
        /// <summary>
        /// Converts each output to a CTIMP013OutputLine and records it in the global link map, the
        /// group map and the per-key output list. The result is always true. A failing item is left
        /// out of the list, its exception is swallowed and error becomes PartialConversionFailed,
        /// while the remaining outputs are still converted.
        /// </summary>
        private bool ParseOutputs(string subroomName, string configName, COutput[] outputs, ref EErrorCodes error)
        {
            bool returnVal = true;
            List<CTIMP013OutputLine> timpOutputs = new List<CTIMP013OutputLine>();

            foreach (COutput o in outputs)
            {
                try
                {
                    CTIMP013OutputLine op = new CTIMP013OutputLine();
                    CopyRoomRToEPA(o, ref op);
                    timpOutputs.Add(op);
                    Tuple<ushort, uint> key = new Tuple<ushort, uint>(7, op.ID); // 7 is the Global Link Type for this device
                    // A (link type, ID) pair takes the next value of _GLinkIndex only the first
                    // time it is seen, so the counter counts distinct pairs. For example, outputs
                    // with IDs 10, 11 and 10, starting at index 4, map to 4 and 5, and _GLinkIndex
                    // ends at 6.
                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                    {
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);
                    }

                    // _Groups keeps the first object registered under a channel name. A later item
                    // with the same ChannelName, from this parser or any other, is still converted
                    // and stored in the list but gets no group entry.
                    if (!_Groups.ContainsKey(o.ChannelName))
                    {
                        // Each group starts as a one-element list of the converted object. The
                        // list is typed object so that lines of every kind can share one map.
                        List<Object> grp = new List<object>();
                        grp.Add(op);
                        _Groups.Add(o.ChannelName, grp);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (timpOutputs.Count > 0)
            {
                // The key joins subroom and preset names with no separator. A later parse of the
                // same pair, or the lines ParseOutputGRs stored, keep their place and the outputs
                // are appended.
                if (E2RCommon._Outputs.ContainsKey(subroomName + configName))
                    E2RCommon._Outputs[subroomName + configName].AddRange(timpOutputs);
                else
                    E2RCommon._Outputs.Add(subroomName + configName, timpOutputs);
            }

            return returnVal;
        }

        /// <summary>
        /// Adds group entries only, for Dante components (types 6 and 7) that have a secondary name
        /// and for user agents (type 10). Components of any other type pass through without effect.
        /// Nothing is stored outside _Groups, and the result is always true.
        /// </summary>
        private bool ParsePhysicalComponents(CPhysicalComponent[] physicalComponents, ref EErrorCodes error)
        {
            bool returnVal = true;

            foreach (CPhysicalComponent physComp in physicalComponents)
            {
                try
                {
                    if (physComp.PhysicalComponentType == 6 || physComp.PhysicalComponentType == 7)
                    {
                        /* Dante */
                        if (physComp.SecondaryName != string.Empty)
                        {
                            uint numbering = 0;

                            // The block size depends on the product, and any device type not named
                            // here falls back to blocks of 16.
                            switch (physComp.DeviceType)
                            {
                                case (ushort)Common.Devices.DeviceInfo.ProductID.EPPT3:
                                    numbering = 128; // room numbering section
                                    break;
                                case (ushort)Common.Devices.DeviceInfo.ProductID.MEPPT3:
                                    numbering = 256; // room numbering section
                                    break;
                                case (ushort)Common.Devices.DeviceInfo.ProductID.EPPT3G:
                                    numbering = 64; // room numbering section
                                    break;
                                default:
                                    numbering = 16;
                                    break;
                            }

                            /* convert the data */
                            CTIMP013Dante dante = new CTIMP013Dante();
                            // Each card gets its own block of IDs, so the component ID is offset
                            // by one block per card. An EPPT3 component with ID 5 on card 2 gets 5
                            // + 128 × 2 = 261. An unlisted device type with the same ID and card
                            // gets 5 + 16 × 2 = 37.
                            dante.ID = (physComp.ID + (numbering * physComp.CardID));
                            List<Object> grp = new List<object>();
                            grp.Add(dante);
                            // The Dante object is grouped only when the secondary name is still
                            // free. Otherwise it is dropped, because no other collection holds it.
                            if (!_Groups.ContainsKey(physComp.SecondaryName))
                            {
                                _Groups.Add(physComp.SecondaryName, grp);
                            }
                        }
                    }
                    else if (physComp.PhysicalComponentType == 10)
                    {
                        /* User Agent */
                        CTIMP014UserAgent ua = new CTIMP014UserAgent();
                        // The ID comes from GetSystemNumbering, called with the firmware device ID
                        // of the component's device, 20, and the connector index made one-based.
                        // Convert.ToUInt32 throws if the value does not fit, and the catch then
                        // marks the conversion partial.
                        ua.ID = Convert.ToUInt32(E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(physComp.IDofDevice, Kernel), 20, physComp.DeviceConnectorIndex + 1));
                        List<Object> grp = new List<object>();
                        grp.Add(ua);
                        // Unlike the Dante branch, there is no ContainsKey check here, so a
                        // repeated Name makes Add throw. The catch then sets
                        // PartialConversionFailed and the first entry stays.
                        _Groups.Add(physComp.Name, grp);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Runs every channel parser for each preset of a subroom, and keys all results by subroom
        /// name plus preset name. Each call overwrites returnVal, so the value returned is the last
        /// parser's result for the last preset, or true when there are no presets. Per-item
        /// problems are reported through error instead.
        /// </summary>
        private bool ParsePresets(CPhysicalRoom room, string subroomName, CPreset[] presets, CVTable vtable, ref EErrorCodes error)
        {
            bool returnVal = true;

            foreach (CPreset p in presets)
            {
                returnVal = ParseBasicMicrophones(subroomName, p.Name, p.BasicMicrophones, ref error);
                returnVal = ParseBeamFormingMicrophones(subroomName, p.Name, p.BeamFormingMicrophones, ref error);
                returnVal = ParseCrosspoints(room, subroomName, p.Name, p.Crosspoints, ref error);
                returnVal = ParseCustomEvents(subroomName, p.Name, p.ConvergeMatrixEvents, vtable, ref error);
                returnVal = ParseDanteInput(subroomName, p.Name, p.DanteInput, ref error);
                returnVal = ParseDanteOutput(subroomName, p.Name, p.DanteOutput, ref error);
                returnVal = ParseEventActions(subroomName, p.Name, p.EventActions, ref error);
                returnVal = ParseFaders(subroomName, p.Name, p.Faders, ref error);
                returnVal = ParseGatingGroupPropsObjs(subroomName, p.Name, p.GatingGroupPropsObjs, ref error);
                returnVal = ParseInputs(subroomName, p.Name, p.Inputs, ref error);
                returnVal = ParseMicrophones(subroomName, p.Name, p.Microphones, ref error);
                returnVal = ParseStandardMicrophones(subroomName, p.Name, p.StandardMicrophone, ref error);
                returnVal = ParseOutputGRs(subroomName, p.Name, p.OutputGRs, ref error);
                returnVal = ParseOutputs(subroomName, p.Name, p.Outputs, ref error);
                returnVal = ParseProcBlocks(subroomName, p.Name, p.ProcBlocks, ref error);
                returnVal = ParseSpeakerOutputs(subroomName, p.Name, p.SpeakerOutput, ref error);
                returnVal = ParseTelcoReceives(subroomName, p.Name, p.TelcoReceives, ref error);
                returnVal = ParseTelcoTransmits(subroomName, p.Name, p.TelcoTransmits, ref error);
                returnVal = ParseUsbReceives(subroomName, p.Name, p.UsbReceives, ref error);
                returnVal = ParseUsbTransmits(subroomName, p.Name, p.UsbTransmits, ref error);
                returnVal = ParseVoipReceives(subroomName, p.Name, p.VoipReceives, ref error);
                returnVal = ParseVoipTransmits(subroomName, p.Name, p.VoipTransmits, ref error);
            }

            return returnVal;
        }

        /// <summary>
        /// Converts processing blocks, gives each one a global link index and a group entry, and
        /// stores the list in _ProcBlocks. The list is added with Dictionary.Add outside the
        /// per-item try, so a second non-empty list for the same subroom and preset key throws out
        /// of this method.
        /// </summary>
        private bool ParseProcBlocks(string subroomName, string configName, CProcBlock[] procBlocks, ref EErrorCodes error)
        {
            bool returnVal = true;
            List<CTIMP013Processing> pblocks = new List<CTIMP013Processing>();

            foreach (CProcBlock ps in procBlocks)
            {
                try
                {
                    CTIMP013Processing p = new CTIMP013Processing();
                    CopyRoomRToEPA(ps, ref p);
                    pblocks.Add(p);
                    // Processing blocks share the global link counter with outputs, speakers and
                    // transmit lines, so their indexes depend on the order in which ParsePresets
                    // calls the parsers.
                    Tuple<ushort, uint> key = new Tuple<ushort, uint>(9, p.ID); // 9 is the Global Link Type for this device
                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                    {
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);
                    }

                    List<Object> grp = new List<object>();
                    grp.Add(p);
                    if (!_Groups.ContainsKey(ps.ChannelName))
                    {
                        _Groups.Add(ps.ChannelName, grp);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (pblocks.Count > 0)
            {
                _ProcBlocks.Add(subroomName + configName, pblocks);
            }

            return returnVal;
        }

        private bool ParseRoomChannels(CRoomChannel[] roomChannels, ref EErrorCodes error)
        {
            bool returnVal = true;

            return returnVal;
        }

        /// <summary>
        /// Walks each physical room. It runs the room-level parsers, then the subrooms with the
        /// room's ID as room number, then builds the room property commands for that room.
        /// Room-level event actions are passed the room name as subroom name and an empty preset
        /// name. As in ParsePresets, returnVal holds only the last assigned result.
        /// </summary>
        private bool ParseRooms(CVTable vtable, ref EErrorCodes error)
        {
            bool returnVal = true;

            foreach (CPhysicalRoom room in Kernel.PhysicalRooms)
            {

                returnVal = ParseCommands(room.Commands, ref error);
                returnVal = ParseComponentGroups(room, room.ComponentGroups, ref error);
                returnVal = ParseControllers(room.Controllers, ref error);
                returnVal = ParseDeviceResources(room.DeviceResources, ref error);
                returnVal = ParseDividers(room.Dividers, room.ID, room.Name, ref error);
                returnVal = ParseEventActions(room.Name, string.Empty, room.EventAction, ref error);
                returnVal = ParseGatingGroups(room.GatingGroups, ref error);
                returnVal = ParseGPIOControlPins(room.GPIOControlPins, ref error);
                returnVal = ParseGPIOStatusPins(room.GPIOStatusPins, ref error);
                returnVal = ParseLogicalComponents(room.LogicalComponents, ref error);
                returnVal = ParseMacros(room.Macros, vtable, ref error);
                returnVal = ParsePhysicalComponents(room.PhysicalComponents, ref error);
                returnVal = ParseRoomChannels(room.RoomChannels, ref error);
                returnVal = ParseSubrooms(room, room.Subrooms, vtable, room.ID, ref error);
                returnVal = ParseTimedEvents(room.TimedEvents, ref error);
                returnVal = ParseVirtualReferences(room.VirtualReferences, ref error);

                List<CROOMCmd> proplist = new List<CROOMCmd>();

                // When HasGPIO reports true for the dividers, option 1 carries V1 "0", otherwise
                // "1". Only the non-GPIO case adds option 2.
                bool isGPIO = HasGPIO(room.Dividers);

                CROOMCmd prop = new CROOMCmd();
                prop.ROOM.ROOM_MSG = string.Empty;
                // Each string field is paired with a length field that AdjustStringLength computes
                // from the string's length, so a string changed later needs its length field
                // recomputed.
                prop.ROOM.ROOM_MSGL = E2RCommon.AdjustStringLength(prop.ROOM.ROOM_MSG.Length);
                prop.ROOM.ROOM_OPT = 1;
                prop.ROOM.ROOM_RN = room.ID;
                prop.ROOM.ROOM_V1 = (isGPIO ? ((int)0).ToString() : ((int)1).ToString());
                prop.ROOM.ROOM_V1L = E2RCommon.AdjustStringLength(prop.ROOM.ROOM_V1.Length);
                prop.ROOM.ROOM_V2 = string.Empty;
                prop.ROOM.ROOM_V2L = E2RCommon.AdjustStringLength(prop.ROOM.ROOM_V2.Length);
                prop.ROOM.ROOM_V3 = string.Empty;
                prop.ROOM.ROOM_V3L = E2RCommon.AdjustStringLength(prop.ROOM.ROOM_V3.Length);
                prop.ROOM.ROOM_V4 = string.Empty;
                prop.ROOM.ROOM_V4L = E2RCommon.AdjustStringLength(prop.ROOM.ROOM_V4.Length);
                proplist.Add(prop);

                // A room without GPIO dividers gets a second command, option 2 with V1 "0". So a
                // room yields two commands before the presets are added, or one command when GPIO
                // is present.
                if (!isGPIO)
                {
                    prop = new CROOMCmd();
                    prop.ROOM.ROOM_MSG = string.Empty;
                    prop.ROOM.ROOM_MSGL = E2RCommon.AdjustStringLength(prop.ROOM.ROOM_MSG.Length);
                    prop.ROOM.ROOM_OPT = 2;
                    prop.ROOM.ROOM_RN = room.ID;
                    prop.ROOM.ROOM_V1 = "0";
                    prop.ROOM.ROOM_V1L = E2RCommon.AdjustStringLength(prop.ROOM.ROOM_V1.Length);
                    prop.ROOM.ROOM_V2 = string.Empty;
                    prop.ROOM.ROOM_V2L = E2RCommon.AdjustStringLength(prop.ROOM.ROOM_V2.Length);
                    prop.ROOM.ROOM_V3 = string.Empty;
                    prop.ROOM.ROOM_V3L = E2RCommon.AdjustStringLength(prop.ROOM.ROOM_V3.Length);
                    prop.ROOM.ROOM_V4 = string.Empty;
                    prop.ROOM.ROOM_V4L = E2RCommon.AdjustStringLength(prop.ROOM.ROOM_V4.Length);
                    proplist.Add(prop);
                }

                // GetDefaultPresets appends its commands to the same list, after the option
                // commands, so the options always come first for this room.
                GetDefaultPresets(room.ID, room.Subrooms, ref proplist);

                // Properties are grouped by room name, not by ID. Two rooms with the same name, or
                // a name already filled earlier, share one list, and the new commands are appended
                // after the existing ones.
                if (_RoomProperties.ContainsKey(room.Name))
                {
                    foreach (CROOMCmd newProp in proplist)
                    {
                        _RoomProperties[room.Name].Add(newProp);
                    }
                }
                else
                {
                    _RoomProperties.Add(room.Name, proplist);
                }
            }
            return returnVal;
        }

        /// <summary>
        /// Converts speaker outputs to CTIMP017Speaker lines and gives each one a global link index
        /// and a group entry. The result is always true, and failing items only set error.
        /// </summary>
        private bool ParseSpeakerOutputs(string subroomName, string configName, CSpeakerOutput[] speakerOutput, ref EErrorCodes error)
        {
            bool returnVal = true;
            List<CTIMP017Speaker> soutputs = new List<CTIMP017Speaker>();

            foreach (CSpeakerOutput speaker in speakerOutput)
            {
                try
                {
                    CTIMP017Speaker soutput = new CTIMP017Speaker();
                    CopyRoomRToEPA(speaker, ref soutput);
                    soutputs.Add(soutput);
                    Tuple<ushort, uint> key = new Tuple<ushort, uint>(8, soutput.ID); // 8 is the Global Link Type for this device
                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                    {
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);
                    }

                    if (!_Groups.ContainsKey(speaker.ChannelName))
                    {
                        List<Object> grp = new List<object>();
                        grp.Add(soutput);
                        _Groups.Add(speaker.ChannelName, grp);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            // Unlike outputs, an existing list for this key is removed first, so the last parse of
            // a subroom and preset wins. Parsing the same key twice keeps only the second set of
            // speakers.
            if (soutputs.Count > 0)
            {
                if (E2RCommon._Speakers.ContainsKey(subroomName + configName))
                {
                    E2RCommon._Speakers.Remove(subroomName + configName);
                }
                E2RCommon._Speakers.Add(subroomName + configName, soutputs);
            }

            return returnVal;
        }


        /// <summary>
        /// Copies the stack settings using the first device-properties object's virtual device ID.
        /// It returns false, without touching _StackInfo or error, when Kernel holds no device
        /// properties.
        /// </summary>
        private bool ParseStackSettings(ref EErrorCodes error)
        {
            // StackName is set on the settings object before the copy so that the copy carries it.
            Kernel.StackSettingsObj.StackName = Kernel.StackName;
            if (Kernel.TimpDevicePropObjs.Length > 0)
            {
                CopyRoomRToEPA(Kernel.StackSettingsObj, ref _StackInfo, Kernel.TimpDevicePropObjs[0].VirtualDID);
                // Makes sure the discovery virtual ID equals the first device's VirtualDID,
                // whatever the copy wrote there.
                _StackInfo.StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID = Kernel.TimpDevicePropObjs[0].VirtualDID;

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Converts standard microphones to CTIMP018SRMicrophone lines with group entries but no
        /// global link index. As with speakers, a list already stored for the same subroom and
        /// preset key is replaced, not extended.
        /// </summary>
        private bool ParseStandardMicrophones(string subroomName, string configName, CStandardMicrophone[] microphones, ref EErrorCodes error)
        {
            bool returnVal = true;
            List<CTIMP018SRMicrophone> mics = new List<CTIMP018SRMicrophone>();

            foreach (CStandardMicrophone microphone in microphones)
            {
                try
                {
                    CTIMP018SRMicrophone mic = new CTIMP018SRMicrophone();
                    CopyRoomRToEPA(microphone, ref mic);
                    mics.Add(mic);
                    List<Object> grp = new List<object>();
                    grp.Add(mic);
                    if (!_Groups.ContainsKey(microphone.ChannelName))
                    {
                        _Groups.Add(microphone.ChannelName, grp);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (mics.Count > 0)
            {
                if (E2RCommon._SRMicrophones.ContainsKey(subroomName + configName))
                {
                    E2RCommon._SRMicrophones.Remove(subroomName + configName);
                }
                E2RCommon._SRMicrophones.Add(subroomName + configName, mics);
            }

            return returnVal;
        }

        /// <summary>
        /// For each subroom, audio configurations are parsed before presets, and both use the
        /// subroom name as key prefix. roomNumber goes only to the audio configurations, and the
        /// system room passes 0. The result is the last call's result, or true when there are no
        /// subrooms.
        /// </summary>
        private bool ParseSubrooms(CPhysicalRoom room, CSubroom[] subrooms, CVTable vtable, uint roomNumber, ref EErrorCodes error)
        {
            bool returnVal = true;

            foreach (CSubroom subroom in subrooms)
            {
                returnVal = ParseAudioConfigurations(room, subroom.Name, subroom.ID, subroom.IsAtomicSubroom, subroom.AudioConfigurations, vtable, roomNumber, ref error);
                returnVal = ParsePresets(room, subroom.Name, subroom.Presets, vtable, ref error);
            }

            return returnVal;
        }

        /// <summary>
        /// Runs the same room-level parsers as ParseRooms on Kernel.SystemRoom, with 0 as room
        /// number for dividers and subrooms. It differs in that no room event actions are parsed
        /// and no room property commands are built. The value returned is the last parser's result.
        /// </summary>
        private bool ParseSystemRoom(CVTable vtable, ref EErrorCodes error)
        {
            bool returnVal = true;

            returnVal = ParseCommands(Kernel.SystemRoom.Commands, ref error);
            returnVal = ParseComponentGroups(Kernel.SystemRoom, Kernel.SystemRoom.ComponentGroups, ref error);
            returnVal = ParseControllers(Kernel.SystemRoom.Controllers, ref error);
            returnVal = ParseDeviceResources(Kernel.SystemRoom.DeviceResources, ref error);
            returnVal = ParseDividers(Kernel.SystemRoom.Dividers, 0, Kernel.SystemRoom.Name, ref error);
            returnVal = ParseGatingGroups(Kernel.SystemRoom.GatingGroups, ref error);
            returnVal = ParseGPIOControlPins(Kernel.SystemRoom.GPIOControlPins, ref error);
            returnVal = ParseGPIOStatusPins(Kernel.SystemRoom.GPIOStatusPins, ref error);
            returnVal = ParseLogicalComponents(Kernel.SystemRoom.LogicalComponents, ref error);
            returnVal = ParseMacros(Kernel.SystemRoom.Macros, vtable, ref error);
            returnVal = ParsePhysicalComponents(Kernel.SystemRoom.PhysicalComponents, ref error);
            returnVal = ParseRoomChannels(Kernel.SystemRoom.RoomChannels, ref error);
            returnVal = ParseSubrooms(Kernel.SystemRoom, Kernel.SystemRoom.Subrooms, vtable, 0, ref error);
            returnVal = ParseTimedEvents(Kernel.SystemRoom.TimedEvents, ref error);
            returnVal = ParseVirtualReferences(Kernel.SystemRoom.VirtualReferences, ref error);

            return returnVal;
        }

        /// <summary>
        /// Converts telco receive lines and groups them, without a global link index. Their
        /// device-level settings are filled in later by ParseTelcoSettings, which finds these same
        /// objects through _TelcoRxs.
        /// </summary>
        private bool ParseTelcoReceives(string subroomName, string configName, CTelcoReceive[] telcoReceives, ref EErrorCodes error)
        {
            bool returnVal = true;
            List<CTIMP013TelcoRx> trxs = new List<CTIMP013TelcoRx>();

            foreach (CTelcoReceive d in telcoReceives)
            {
                try
                {
                    CTIMP013TelcoRx t = new CTIMP013TelcoRx();
                    CopyRoomRToEPA(d, ref t);
                    trxs.Add(t);
                    if (!_Groups.ContainsKey(d.ChannelName))
                    {
                        List<Object> grp = new List<object>();
                        grp.Add(t);
                        _Groups.Add(d.ChannelName, grp);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (trxs.Count > 0)
            {
                // Dictionary.Add throws on a repeated key outside the per-item try, so each
                // subroom and preset key may store telco receives only once.
                _TelcoRxs.Add(subroomName + configName, trxs);
            }

            return returnVal;
        }

        /// <summary>
        /// Copies one device's telco configuration onto every telco receive line stored for that
        /// device. It visits each audio configuration with telco receives in the physical rooms,
        /// looks up the lines stored under subroom name plus configuration name, and keeps only
        /// lines whose decoded ID belongs to this device. System room lines are not visited, keys
        /// absent from _TelcoRxs are skipped, and the result is always true.
        /// </summary>
        private bool ParseTelcoSettings(CTimpDeviceProps robj, ref EErrorCodes error)
        {
            bool returnVal = true;

            foreach (CPhysicalRoom room in Kernel.PhysicalRooms)
            {
                foreach (CSubroom subroom in room.Subrooms)
                {
                    foreach (CAudioConfiguration config in subroom.AudioConfigurations)
                    {
                        if (config.TelcoReceives.Length > 0)
                        {
                            if (_TelcoRxs.ContainsKey(subroom.Name + config.Name))
                            {
                                // Global record set for telco receive device settings found

                                foreach (CTIMP013TelcoRx tobj in _TelcoRxs[subroom.Name + config.Name])
                                {
                                    // GetEPDataFromSystemNumbering is called with 3 and the line
                                    // ID. A null result leaves the line untouched.
                                    Tuple<byte, ushort, ushort> EPdata = E2RCommon.GetEPDataFromSystemNumbering(3, tobj.ID);
                                    if (EPdata != null)
                                    {
                                        uint fwDid = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);

                                        // Item1 of the decoded data is compared with this device's
                                        // firmware device ID, so only lines numbered for this
                                        // device are updated and the lines of other devices keep
                                        // their settings.
                                        if (EPdata.Item1 == fwDid)
                                        {
                                            // The settings are written into the objects already
                                            // held in _TelcoRxs, so the stored lists show the
                                            // change without being added again.
                                            tobj.TIMP013TelcoRxSETTINGS.SETTINGS_ADAPT = robj.TelcoConfig.TelcoAdaptMode;
                                            tobj.TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS = robj.TelcoConfig.AutoAnswerRings;
                                            tobj.TIMP013TelcoRxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE = robj.TelcoConfig.AutoDisconnect;
                                            tobj.TIMP013TelcoRxSETTINGS.SETTINGS_COUNTRY_CODE = robj.TelcoConfig.CountryCode;
                                            tobj.TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_ENABLE = robj.TelcoConfig.RingerEnable;
                                            tobj.TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_FLASH_DURATION = (decimal)robj.TelcoConfig.HookFlashDuration;
                                            tobj.TIMP013TelcoRxSETTINGS.SETTINGS_HOOK_LEVEL = robj.TelcoConfig.AudibleHookIndicationLevel;
                                            tobj.TIMP013TelcoRxSETTINGS.SETTINGS_LOCAL_NUMBER = robj.TelcoConfig.LocalNumber;
                                            tobj.TIMP013TelcoRxSETTINGS.SETTINGS_RING_CAD_CUST = robj.TelcoConfig.RingCadence;
                                            tobj.TIMP013TelcoRxSETTINGS.SETTINGS_RING_LEVEL = robj.TelcoConfig.RingerLevel;
                                            tobj.TIMP013TelcoRxSETTINGS.SETTINGS_RING_OFF_TIME = robj.TelcoConfig.RingOffTime;
                                            tobj.TIMP013TelcoRxSETTINGS.SETTINGS_RING_ON_TIME = robj.TelcoConfig.RingOnTime;
                                            tobj.TIMP013TelcoRxSETTINGS.SETTINGS_RING_TYPE = robj.TelcoConfig.RingerSelection;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Converts telco transmit lines. Unlike receives, each transmit line also gets a global
        /// link index, and the list is added with Dictionary.Add, so a repeated subroom and preset
        /// key throws out of this method.
        /// </summary>
        private bool ParseTelcoTransmits(string subroomName, string configName, CTelcoTransmit[] telcoTransmits, ref EErrorCodes error)
        {
            bool returnVal = true;
            List<CTIMP013TelcoTx> ttxs = new List<CTIMP013TelcoTx>();

            foreach (CTelcoTransmit d in telcoTransmits)
            {
                try
                {
                    CTIMP013TelcoTx t = new CTIMP013TelcoTx();
                    CopyRoomRToEPA(d, ref t);
                    ttxs.Add(t);
                    Tuple<ushort, uint> key = new Tuple<ushort, uint>(4, t.ID); // 4 is the Global Link Type for this device
                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                    {
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);
                    }

                    if (!_Groups.ContainsKey(d.ChannelName))
                    {
                        List<Object> grp = new List<object>();
                        grp.Add(t);
                        _Groups.Add(d.ChannelName, grp);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (ttxs.Count > 0)
            {
                _TelcoTxs.Add(subroomName + configName, ttxs);
            }

            return returnVal;
        }

        /// <summary>
        /// Timers are keyed by event ID across all rooms, the system room included. A repeated ID
        /// makes Add throw, which marks the conversion partial and keeps the first timer with that
        /// ID.
        /// </summary>
        private bool ParseTimedEvents(CTimedEvent[] timedEvents, ref EErrorCodes error)
        {
            bool returnVal = true;

            foreach (CTimedEvent t in timedEvents)
            {
                try
                {
                    _Timers.Add(t.ID, t);
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }
            return returnVal;
        }

        /// <summary>
        /// For each device-properties object, updates the box record and the virtual table device
        /// stored under its model ID, then pulls in Dante port, VoIP and telco settings for the
        /// device types listed. Any exception marks the conversion partial and makes the result
        /// false, but a later device can overwrite returnVal through ParseVoipSettings or
        /// ParseTelcoSettings.
        /// </summary>
        private bool ParseTimpDeviceProps(ref EErrorCodes error)
        {
            bool returnVal = true;
            // The discovery virtual ID is taken from the first device, the same value that
            // ParseStackSettings uses.
            _StackInfo.StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID = Kernel.TimpDevicePropObjs[0].VirtualDID;

            foreach (CTimpDeviceProps robj in Kernel.TimpDevicePropObjs)
            {
                try
                {
                    RoomR_TypeIDs type = (RoomR_TypeIDs)robj.LocationID.IDNode[0].Type;
                    // The model ID comes from the first node of the device's location path, and it
                    // keys both the box record and the virtual table device.
                    uint modelID = robj.LocationID.IDNode[0].ObjectID;

                    // Each record is fetched, filled by the copy, and written back with the
                    // matching Set method under the same model ID, so the stored record picks up
                    // the changes made to the local value.
                    CBoxDev box = GetBoxDev(modelID);

                    CopyRoomRToEPA(robj, ref box);
                    SetBoxDev(modelID, box);

                    CVTableDevice dev = GetVBoxDev(modelID);

                    CopyDevToVBox(robj, ref dev);

                    SetVBoxDev(modelID, dev);

                    if (robj.DeviceType == 146 || robj.DeviceType == 153 ||
                        robj.DeviceType == 147 || robj.DeviceType == 149)
                    {
                        GetDanteGlobalPortInformation(robj);
                    }

                    if (IsVoipDevice(robj.DeviceType))
                    {
                        returnVal = ParseVoipSettings(robj, ref error);
                    }

                    // Telco settings go into lines that ParseTelcoReceives already stored, so this
                    // step has an effect only when the rooms have been parsed before it.
                    if (robj.DeviceType == 143 ||
                        robj.DeviceType == 147 ||
                        robj.DeviceType == 151)
                    {
                        returnVal = ParseTelcoSettings(robj, ref error);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                    returnVal = false;
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Converts USB receive lines with group entries but no global link index. The list is
        /// added with Dictionary.Add, so each subroom and preset key may store one non-empty list.
        /// </summary>
        private bool ParseUsbReceives(string subroomName, string configName, CUsbReceive[] usbReceives, ref EErrorCodes error)
        {
            bool returnVal = true;
            List<CTIMP013USBRx> urxs = new List<CTIMP013USBRx>();

            foreach (CUsbReceive u in usbReceives)
            {
                try
                {
                    CTIMP013USBRx ur = new CTIMP013USBRx();
                    CopyRoomRToEPA(u, ref ur);
                    urxs.Add(ur);
                    if (!_Groups.ContainsKey(u.ChannelName))
                    {
                        List<Object> grp = new List<object>();
                        grp.Add(ur);
                        _Groups.Add(u.ChannelName, grp);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (urxs.Count > 0)
            {
                _UsbRxs.Add(subroomName + configName, urxs);
            }

            return returnVal;
        }

        /// <summary>
        /// Works like ParseUsbReceives, except that each transmit line also gets a global link
        /// index. The list goes into _UsbTxs under the subroom and preset key, which must not
        /// already be present.
        /// </summary>
        private bool ParseUsbTransmits(string subroomName, string configName, CUsbTransmit[] usbTransmits, ref EErrorCodes error)
        {
            bool returnVal = true;
            List<CTIMP013USBTx> utxs = new List<CTIMP013USBTx>();

            foreach (CUsbTransmit u in usbTransmits)
            {
                try
                {
                    CTIMP013USBTx ut = new CTIMP013USBTx();
                    CopyRoomRToEPA(u, ref ut);
                    utxs.Add(ut);
                    Tuple<ushort, uint> key = new Tuple<ushort, uint>(15, ut.ID); // 15 is the Global Link Type for this device
                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                    {
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);
                    }

                    if (!_Groups.ContainsKey(u.ChannelName))
                    {
                        List<Object> grp = new List<object>();
                        grp.Add(ut);
                        _Groups.Add(u.ChannelName, grp);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (utxs.Count > 0)
            {
                _UsbTxs.Add(subroomName + configName, utxs);
            }

            return returnVal;
        }
    }
}
