/*
 * Converts parsed room-configuration objects (dividers, event actions, faders, gating groups, GPIO
 * pins, macros, microphones, outputs and output references) into converter records held in
 * dictionaries on RoomRConverter and its E2RCommon helper. Most per-configuration collections are
 * keyed by the subroom name joined to the configuration name. Objects are matched across methods
 * by system numbers built with E2RCommon.GetSystemNumbering. Call order matters: ParseGPIOPins
 * fills the GPIO type dictionaries that ParseEventActions sorts against, and the output, speaker,
 * microphone and beamformer lists must already exist before the output-reference methods patch
 * their EBUSS fields. GLink numbers come from one running counter, _GLinkIndex, which fader
 * registration, virtual-reference registration and GetGLinkForReference all draw from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using System.Globalization;
using RenneMex;
using Common;
using static Common.Utahsystem;


using AlmeLia;
using static BraveRex.EPAT2RoomR;
using CMTX = AlmeLia.MatrixConfiguration;

namespace BraveRex
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Returns true for null, empty or filled arrays alike; the resources are not read, and
        /// neither error nor any converter state is changed.
        /// </summary>
        private bool ParseDeviceResources(CDeviceResource[] deviceResources, ref EErrorCodes error)
        {
            if (deviceResources == null || deviceResources.Length == 0)
                return true;

            return true;
        }

        /// <summary>
        /// Turns each divider not yet in _DividerGPIOAssignment into one room-option command for
        /// roomNumber, but only when a kernel GPIO pin carries the divider's GPIOPinID; dividers
        /// with no matching pin are skipped without setting error. Always returns true.
        /// </summary>
        private bool ParseDividers(CDivider[] dividers, uint roomNumber, string roomName, ref EErrorCodes error)
        {
            List<CROOMCmd> roomProperties = new List<CROOMCmd>();

            foreach (CDivider div in dividers)
            {
                // The assignment map is instance state that outlives this call, so a divider
                // registered by an earlier call, for this room or another, produces no second
                // command.
                if (!_DividerGPIOAssignment.ContainsKey(div.ID))
                {
                    foreach (CGPIOPin gpio in Kernel.GPIOPins)
                    {
                        if (gpio.ID == div.GPIOPinID)
                        {
                            // The pin's kernel ID is reduced to a per-device index by subtracting
                            // four for each preceding device, e.g. pin ID 6 with IDofDevice 2
                            // gives index 6 - 4 = 2, which is then combined with the pin's DID.
                            decimal sepn = E2RCommon.GetSystemNumbering((uint)gpio.DID, 21m, gpio.ID - (gpio.IDofDevice - 1) * 4);
                            // Adding the table both records the room and pin system number for
                            // this divider and marks the divider as handled for later calls.
                            sDivGPIOTable table = new sDivGPIOTable(roomNumber, div.ID, MyConvert.ToUInt32(sepn));
                            _DividerGPIOAssignment.Add(div.ID, table);
                            CROOMCmd r = new CROOMCmd();
                            r.ROOM.ROOM_RN = roomNumber;
                            r.ROOM.ROOM_OPT = 12;
                            // Worked example: Left 300 gives 300 / 100 = 3, 3 / 0.5 = 6, 6 - 1 =
                            // "5"; Left 125 gives "1.5". The en-US culture keeps the decimal point
                            // as '.' regardless of the machine's locale.
                            r.ROOM.ROOM_V1 = string.Format(new CultureInfo("en-US"), "{0}", ((div.Left / 100m) / 0.5m) - 1);
                            r.ROOM.ROOM_V1L = r.ROOM.ROOM_V1.Length;
                            // DividerOpenOnHigh becomes "1", otherwise "0". Each length field is
                            // read from its value after the value is set, so these assignments
                            // must keep this order.
                            r.ROOM.ROOM_V2 = div.DividerOpenOnHigh ? "1" : "0";
                            r.ROOM.ROOM_V2L = r.ROOM.ROOM_V2.Length;
                            roomProperties.Add(r);
                            // Stops at the first pin whose ID matches, so a divider yields at most
                            // one command.
                            break;
                        }
                    }
                }
            }

            // A room whose dividers were all skipped or already handled gets no _RoomProperties
            // entry.
            if (roomProperties.Count > 0)
            {
                // New commands are appended after those already stored for this room name, so
                // earlier commands keep their position.
                if (_RoomProperties.ContainsKey(roomName))
                {
                    foreach (CROOMCmd cmd in roomProperties)
                    {
                        _RoomProperties[roomName].Add(cmd);
                    }
                }
                else
                {
                    _RoomProperties.Add(roomName, roomProperties);
                }
            }

            return true;
        }

        /// <summary>
        /// Sorts event actions into per-type lists and stores each non-empty list under subroomName
        /// + configName. The return value is always true; a failing event only sets error to
        /// PartialConversionFailed and the loop continues.
        /// </summary>
        private bool ParseEventActions(String subroomName, string configName, CEventAction[] eventActions, ref EErrorCodes error)
        {
            bool ret = true;

            List<CEventAction> gpioLogicInputs = new List<CEventAction>();
            List<CEventAction> gpioLogicInputActions = new List<CEventAction>();
            List<CEventAction> powerLogicOutputs = new List<CEventAction>();
            List<CEventAction> timerActions = new List<CEventAction>();

            foreach (CEventAction ea in eventActions)
            {
                try
                {
                    // Both GPIO event kinds are routed by looking EventID up in the three pin
                    // dictionaries filled by ParseGPIOPins; an ID present in several joins several
                    // lists, and one present in none is dropped.
                    if ((EventType)ea.EventType == EventType.GPIO_EVENT_LOGIC_INPUT || (EventType)ea.EventType == EventType.GPIO_EVENT_POWERED_LOGIC_INPUT)
                    {    // GPIO event
                        if (_GpioLogicInput.ContainsKey((uint)ea.EventID))
                        {
                            gpioLogicInputs.Add(ea);
                        }
                        if (_GpioOpenCollectorOutput.ContainsKey((uint)ea.EventID))
                        {
                            gpioLogicInputActions.Add(ea);
                        }
                        if (_GpioPoweredLogicOutput.ContainsKey((uint)ea.EventID))
                        {
                            powerLogicOutputs.Add(ea);
                        }
                    }
                    else if ((EventType)ea.EventType == EventType.EVENT_TIMER_EVENT)
                    {  // Timer event
                        // Timer events are kept whole, with no lookup; test and macro events are
                        // recognised but collected nowhere, and any other event type is ignored.
                        timerActions.Add(ea);
                    }
                    else if ((EventType)ea.EventType == EventType.TEST_EVENT)
                    { // System test event

                    }
                    else if ((EventType)ea.EventType == EventType.MACRO_EVENT)
                    { // Macro event

                    }
                }
                catch
                {
                    // The cast to EventType or the dictionary lookups failing for one action
                    // leaves the other actions unaffected.
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            // Dictionary.Add throws ArgumentException on a key already present, so each subroom +
            // config pair is expected to pass through this method once.
            if (gpioLogicInputs.Count > 0)
            {
                _GpioLogicInputActions.Add(subroomName + configName, gpioLogicInputs);
            }
            if (gpioLogicInputActions.Count > 0)
            {
                _GpioOpenControllerActions.Add(subroomName + configName, gpioLogicInputActions);
            }
            if (powerLogicOutputs.Count > 0)
            {
                _GpioPoweredLogicActions.Add(subroomName + configName, powerLogicOutputs);
            }
            if (timerActions.Count > 0)
            {
                _TimerActions.Add(subroomName + configName, timerActions);
            }

            return ret;
        }

        /// <summary>
        /// Converts each fader to a CTIMP013Fader, registers it for a GLink number and a
        /// channel-name group, and stores the list under subroomName + configName when non-empty. A
        /// fader whose conversion throws is left out of every map and sets PartialConversionFailed.
        /// </summary>
        private bool ParseFaders(String subroomName, string configName, CFader[] faders, ref EErrorCodes error)
        {
            bool ret = true;

            List<CTIMP013Fader> theFaders = new List<CTIMP013Fader>();

            foreach (CFader f in faders)
            {
                try
                {
                    CTIMP013Fader fader = new CTIMP013Fader();
                    // CopyRoomRToEPA fills the record from the source fader; if it throws, nothing
                    // below runs for this fader.
                    CopyRoomRToEPA(f, ref fader);

                    theFaders.Add(fader);

                    // Faders are registered under type code 10 and their ID; only the first
                    // registration takes a number. Post-increment hands out the current value,
                    // e.g. _GLinkIndex 4 gives the fader 4 and leaves the counter at 5.
                    Tuple<ushort, uint> key = new Tuple<ushort, uint>(10, fader.ID);
                    if (!this._GLinkAssignmentMapping.ContainsKey(key))
                        this._GLinkAssignmentMapping.Add(key, this._GLinkIndex++);

                    List<object> items = new List<object>();
                    items.Add(fader);
                    // _Groups keeps the first object registered under a channel name, whatever its
                    // kind; a later fader, microphone, output or virtual reference with the same
                    // name is not added.
                    if (!this._Groups.ContainsKey(f.ChannelName))
                        this._Groups.Add(f.ChannelName, items);

                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (theFaders.Count > 0)
            {
                // Dictionary.Add requires that no fader list is stored yet for this key.
                this._Faders.Add(subroomName + configName, theFaders);
            }

            return ret;
        }

        /// <summary>
        /// Builds four property records per gating group and stamps the group number onto every
        /// microphone, SR microphone and beamformer whose system number is in the group's MicIDs.
        /// Records for all groups are stored together under subroomName + configName. The
        /// microphone lists must already be filled for that key, or no mic is stamped.
        /// </summary>
        private bool ParseGatingGroupPropsObjs(String subroomName, string configName, CGatingGroupProps[] gatingGroupProps, ref EErrorCodes error)
        {
            bool ret = true;

            List<GgmicConfig> gatingGroupsProperties = new List<GgmicConfig>();

            foreach (CGatingGroupProps ggp in gatingGroupProps)
            {
                GgmicConfig ggmic = new GgmicConfig();
                // All four records are in block 1 and differ by GGMIC_PN 1 to 4: MaxMics, the
                // first-mic-priority flag as a byte, the last-mic value, and NOM as a byte.
                ggmic.GGMIC_GGN = ggp.GatingGroupID;
                ggmic.GGMIC_BN = 1m;
                ggmic.GGMIC_PN = 1m;
                ggmic.GGMIC_PV = ggp.MaxMics.ToString();
                // Each length field reads the value just set, so it must follow the value
                // assignment; messages are empty strings.
                ggmic.GGMIC_PVL = this.E2RCommon.AdjustStringLength(ggmic.GGMIC_PV.Length);
                ggmic.GGMIC_MSG = string.Empty;
                ggmic.GGMIC_MSGL = this.E2RCommon.AdjustStringLength(ggmic.GGMIC_MSG.Length);
                gatingGroupsProperties.Add(ggmic);


                ggmic = new GgmicConfig();
                ggmic.GGMIC_GGN = ggp.GatingGroupID;
                ggmic.GGMIC_BN = 1m;
                ggmic.GGMIC_PN = 2m;
                ggmic.GGMIC_PV = MyConvert.ToByte(ggp.FirstMicPriorityEnable).ToString();
                ggmic.GGMIC_PVL = this.E2RCommon.AdjustStringLength(ggmic.GGMIC_PV.Length);
                ggmic.GGMIC_MSG = string.Empty;
                ggmic.GGMIC_MSGL = this.E2RCommon.AdjustStringLength(ggmic.GGMIC_MSG.Length);
                gatingGroupsProperties.Add(ggmic);


                ggmic = new GgmicConfig();
                ggmic.GGMIC_GGN = ggp.GatingGroupID;
                ggmic.GGMIC_BN = 1m;
                ggmic.GGMIC_PN = 3m;
                // GetLastMicProperty can return an empty string, in which case the value is empty
                // and its length field is built from 0.
                ggmic.GGMIC_PV = GetLastMicProperty(subroomName, configName, ggp.LastMic);
                ggmic.GGMIC_PVL = this.E2RCommon.AdjustStringLength(ggmic.GGMIC_PV.Length);
                ggmic.GGMIC_MSG = string.Empty;
                ggmic.GGMIC_MSGL = this.E2RCommon.AdjustStringLength(ggmic.GGMIC_MSG.Length);
                gatingGroupsProperties.Add(ggmic);


                ggmic = new GgmicConfig();
                ggmic.GGMIC_GGN = ggp.GatingGroupID;
                ggmic.GGMIC_BN = 1m;
                ggmic.GGMIC_PN = 4m;
                ggmic.GGMIC_PV = MyConvert.ToByte(ggp.NOM).ToString();
                ggmic.GGMIC_PVL = this.E2RCommon.AdjustStringLength(ggmic.GGMIC_PV.Length);
                ggmic.GGMIC_MSG = string.Empty;
                ggmic.GGMIC_MSGL = this.E2RCommon.AdjustStringLength(ggmic.GGMIC_MSG.Length);
                gatingGroupsProperties.Add(ggmic);

                // Read the references from the MicIDs field
                List<decimal> sepnMicIDs = this.E2RCommon.GetSepnsFromList(subroomName, configName, ggp.MicIDs, Kernel);

                // Add each mic to this GG
                foreach (decimal sepn in sepnMicIDs)
                {
                    // set the mic's GG property
                    foreach (KeyValuePair<string, List<CTIMP013Microphone>> kvp in E2RCommon._Microphones)
                    {
                        // The scan walks every key but only the list stored under this subroom +
                        // config is searched; break leaves just that list once the mic is found.
                        if (kvp.Key == subroomName + configName)
                        {
                            foreach (CTIMP013Microphone mic in kvp.Value)
                            {
                                // Stamping sets the group number as a byte and clears GATING_NONE
                                // in the same step.
                                if ((decimal)mic.ID == sepn)
                                {
                                    mic.TIMP013MicrophoneGATING.GATING_GROUP = MyConvert.ToByte(ggp.GatingGroupID);
                                    mic.TIMP013MicrophoneGATING.GATING_NONE = 0;
                                    break;
                                }
                            }
                        }
                    }

                    // Same stamping for SR microphones; a system number found in more than one of
                    // the three collections stamps each match.
                    foreach (KeyValuePair<string, List<CTIMP018SRMicrophone>> kvp in E2RCommon._SRMicrophones)
                    {
                        if (kvp.Key == subroomName + configName)
                        {
                            foreach (CTIMP018SRMicrophone mic in kvp.Value)
                            {
                                if ((decimal)mic.ID == sepn)
                                {
                                    mic.TIMP018SRMicrophoneGATING.GATING_GROUP = MyConvert.ToByte(ggp.GatingGroupID);
                                    mic.TIMP018SRMicrophoneGATING.GATING_NONE = 0;
                                    break;
                                }
                            }
                        }
                    }

                    // Same stamping for beamforming mics, matched on their ID against the same
                    // system number.
                    foreach (KeyValuePair<string, List<CTIMP013BeamformingMic>> kvp in E2RCommon._BeamFormingMicrophones)
                    {
                        if (kvp.Key == subroomName + configName)
                        {
                            foreach (CTIMP013BeamformingMic b in kvp.Value)
                            {
                                if ((decimal)b.ID == sepn)
                                {
                                    b.TIMP013BeamformingMicGATING.GATING_GROUP = MyConvert.ToByte(ggp.GatingGroupID);
                                    b.TIMP013BeamformingMicGATING.GATING_NONE = 0;
                                    break;
                                }
                            }
                        }
                    }
                }

            }

            // A configuration with no gating groups adds no entry; Dictionary.Add requires the key
            // to be new.
            if (gatingGroupsProperties.Count > 0)
            {
                // Add the gating group to the configuration
                _GatingGroups.Add(subroomName + configName, gatingGroupsProperties);
            }

            return ret;
        }

        /// <summary>
        /// Resolves a gating group's last-mic setting to a string: two reserved values map straight
        /// to flags, any other value is matched against microphone ModelIDs in the named subroom
        /// and configuration.
        /// </summary>
        private string GetLastMicProperty(string subroomName, string configName, uint lastMic)
        {
            string lastMicProperty = string.Empty;

            if (lastMic == uint.MaxValue)
            {
                // uint.MaxValue (4294967295) maps to "1".
                lastMicProperty = "1";
            }
            else if (lastMic == 4294967294)
            {
                // uint.MaxValue - 1 (4294967294) maps to "0".
                lastMicProperty = "0";
            }
            else
            {
                // Every physical room is searched for subrooms and configurations with matching
                // names. Each break leaves only the current mic list, so a match in a later list,
                // or in a later matching configuration, overwrites an earlier one and the last hit
                // wins. With no match the empty string is returned.
                foreach (CPhysicalRoom phys in this.Kernel.PhysicalRooms)
                {
                    foreach (CSubroom sub in phys.Subrooms)
                    {
                        if (sub.Name == subroomName)
                        {
                            foreach (CAudioConfiguration conf in sub.AudioConfigurations)
                            {
                                if (conf.Name == configName)
                                {
                                    foreach (CMicrophone mic in conf.Microphones)
                                    {
                                        // Matching is on ModelID, and the result is the mic's
                                        // channel name rather than a system number.
                                        if (mic.ModelID == lastMic)
                                        {
                                            lastMicProperty = mic.ChannelName;
                                            break;
                                        }
                                    }
                                    foreach (CStandardMicrophone sMic in conf.StandardMicrophone)
                                    {
                                        if (sMic.ModelID == lastMic)
                                        {
                                            lastMicProperty = sMic.ChannelName;
                                            break;
                                        }
                                    }
                                    foreach (CBeamFormingMicrophone bMic in conf.BeamFormingMicrophones)
                                    {
                                        if (bMic.ModelID == lastMic)
                                        {
                                            lastMicProperty = bMic.ChannelName;
                                            break;
                                        }
                                    }
                                    foreach (CBasicMicrophone bMic in conf.BasicMicrophones)
                                    {
                                        if (bMic.ModelID == lastMic)
                                        {
                                            lastMicProperty = bMic.ChannelName;
                                            break;
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }

            return lastMicProperty;

        }

        /// <summary>
        /// Returns true for null, empty or filled arrays alike; the groups are not read and no
        /// state changes.
        /// </summary>
        private bool ParseGatingGroups(CGatingGroup[] gatingGroups, ref EErrorCodes error)
        {
            if (gatingGroups == null || gatingGroups.Length == 0)
                return true;

            return true;
        }

        /// <summary>
        /// Returns true in every case without reading the pins or touching error.
        /// </summary>
        private bool ParseGPIOControlPins(CGPIOPin[] gpioPins, ref EErrorCodes error)
        {
            if (gpioPins == null || gpioPins.Length == 0)
                return true;

            return true;
        }

        /// <summary>
        /// Registers every kernel GPIO pin: pins of the three known types go into the per-type
        /// dictionaries, keyed by kernel pin ID, and get a pin mode and system-number ID; every
        /// pin, known type or not, adds a CTIMP013GPIO to _GPIOs. Always returns true.
        /// </summary>
        private bool ParseGPIOPins(ref EErrorCodes error)
        {
            bool ret = true;

            foreach (CGPIOPin pin in Kernel.GPIOPins)
            {
                CTIMP013GPIO gpio = new CTIMP013GPIO();
                // Same per-device index as in ParseDividers, e.g. pin ID 7 with IDofDevice 2 gives
                // 7 - 4 = 3.
                decimal sepnNum = this.E2RCommon.GetSystemNumbering((uint)pin.DID, 21m, pin.ID - (((uint)pin.IDofDevice - 1) * 4));

                // Open-collector input gets PIN_MODE 1, powered logic output 2, open-collector
                // output 3; each starts with PIN_STATE 0.
                switch ((GPIOPinType)pin.GPIOPinType)
                {
                    case GPIOPinType.GPIO_PIN_OPEN_COLLECTOR_INPUT:
                        // These keys are the values ParseEventActions compares EventID against. A
                        // repeated pin ID makes Add throw, and no catch in this method stops it.
                        _GpioLogicInput.Add(pin.ID, pin);
                        gpio.ID = MyConvert.ToUInt32(sepnNum);
                        gpio.TIMP013GPIOPIN.PIN_MODE = 1;
                        gpio.TIMP013GPIOPIN.PIN_STATE = 0;

                        break;

                    case GPIOPinType.GPIO_PIN_OPEN_COLLECTOR_OUTPUT:
                        _GpioOpenCollectorOutput.Add(pin.ID, pin);
                        gpio.ID = MyConvert.ToUInt32(sepnNum);
                        gpio.TIMP013GPIOPIN.PIN_MODE = 3;
                        gpio.TIMP013GPIOPIN.PIN_STATE = 0;

                        break;

                    case GPIOPinType.GPIO_PIN_POWERED_LOGIC_OUTPUT:
                        _GpioPoweredLogicOutput.Add(pin.ID, pin);
                        gpio.ID = MyConvert.ToUInt32(sepnNum);
                        gpio.TIMP013GPIOPIN.PIN_MODE = 2;
                        gpio.TIMP013GPIOPIN.PIN_STATE = 0;

                        break;
                    // Pins of any other type are recorded in no dictionary and keep the ID and pin
                    // fields the CTIMP013GPIO constructor gave them.
                    default:
                        break;
                }

                _GPIOs.Add(gpio);
            }

            return ret;
        }

        /// <summary>
        /// Returns true in every case without reading the pins or touching error.
        /// </summary>
        private bool ParseGPIOStatusPins(CGPIOPin[] gpioPins, ref EErrorCodes error)
        {
            if (gpioPins == null || gpioPins.Length == 0)
                return true;

            return true;
        }

        /// <summary>
        /// Returns true without reading the inputs or changing state.
        /// </summary>
        private bool ParseInputs(String subroomName, string configName, CInput[] inputs, ref EErrorCodes error)
        {
            return true;
        }

        /// <summary>
        /// Runs the kernel-level parse steps in a fixed order and returns only the result of
        /// ParseTimpDeviceProps; the earlier steps report problems solely through error.
        /// </summary>
        private bool ParseKernel(CVTable vtable, ref EErrorCodes error)
        {
            // Kernel-level beamformers and Dante boxes are passed empty subroom and configuration
            // names.
            ParseBeamFormingMicrophones(string.Empty, string.Empty, this.Kernel.BeamFormingMicrophones, ref error);
            ParseDanteInput(string.Empty, string.Empty, this.Kernel.DanteBoxes, ref error);
            // GPIO pins are parsed before the rooms, so the pin dictionaries exist for any
            // room-level step that reads them.
            ParseGPIOPins(ref error);
            ParseRooms(vtable, ref error);
            this.ParseStackSettings(ref error);
            return this.ParseTimpDeviceProps(ref error);
        }

        /// <summary>
        /// Returns true for null, empty or filled arrays alike; the components are not read.
        /// </summary>
        private bool ParseLogicalComponents(CLogicalComponent[] logicalComponents, ref EErrorCodes error)
        {
            if (logicalComponents == null || logicalComponents.Length == 0)
                return true;

            return true;
        }

        /// <summary>
        /// Translates each macro's binary commands into text lines and stores them in _Macros under
        /// the macro name. The return value is the result of the last command translated, not of
        /// all of them.
        /// </summary>
        private bool ParseMacros(CMacro[] macros, CVTable vtable, ref EErrorCodes error)
        {
            bool ret = true;

            // The command converter is given the current kernel before any packet is translated.
            this.CommandConverter.Kernel = Kernel;

            foreach (CMacro macro in macros)
            {
                List<string> convertedMacros = new List<string>();

                try
                {
                    // Get the commands in this macro
                    foreach (CCommand cmd in macro.BinaryCommands)
                    {
                        // Null or zero-length commands are skipped and leave ret unchanged.
                        if (cmd.Cmd == null || cmd.Cmd.Length == 0)
                            continue;

                        string output = string.Empty;
                        // Each command's bytes are decoded from the start; offset is passed by ref
                        // but not read afterwards.
                        uint offset = 0;
                        C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(cmd.Cmd, ref offset);
                        // ret is overwritten per command, so an earlier failure is visible
                        // afterwards only through error being MacroTranslationFailed, unless a
                        // later exception replaces it with PartialConversionFailed.
                        ret = GetMacroString(vtable, packet, ref output, ref error, false);
                        output = output.Trim();
                        if (ret)
                        {
                            // Output that is empty after trimming, including whitespace-only text,
                            // is dropped.
                            if (output != string.Empty)
                                convertedMacros.Add(output);
                        }
                        else
                        {
                            error = EErrorCodes.MacroTranslationFailed;
                        }
                    }
                }
                catch
                {
                    // An exception ends the remaining commands of this macro only; the lines
                    // converted so far are still stored below.
                    error = EErrorCodes.PartialConversionFailed;
                }

                // Every macro gets an entry, even with an empty list.
                _Macros.Add(macro.Name, convertedMacros);
            }

            return ret;
        }
        /// <summary>
        /// Converts each microphone, registers it in _Groups by channel name and adds the converted
        /// list to E2RCommon._Microphones for subroomName + configName. A failing mic is left out
        /// and sets PartialConversionFailed; the return value is always true.
        /// </summary>
        private bool ParseMicrophones(String subroomName, string configName, CMicrophone[] microphones, ref EErrorCodes error)
        {
            bool ret = true;

            List<CTIMP013Microphone> ctimpMicrophones = new List<CTIMP013Microphone>();

            foreach (CMicrophone mic in microphones)
            {
                try
                {
                    CTIMP013Microphone microphone = new CTIMP013Microphone();
                    CopyRoomRToEPA(mic, ref microphone);
                    ctimpMicrophones.Add(microphone);

                    // Add this mic to the _Groups dictionary if not already defined
                    List<object> obs = new List<object>();
                    obs.Add(microphone);
                    if (!_Groups.ContainsKey(mic.ChannelName))
                        _Groups.Add(mic.ChannelName, obs);
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            // Because the list is extended rather than added, this method can run more than once
            // for the same key without Add throwing.
            if (ctimpMicrophones.Count > 0)
            {
                // The microphones are appended to the basic microphones already stored for this
                // subroom + config.
                if (this.E2RCommon._Microphones.ContainsKey(subroomName + configName))
                    this.E2RCommon._Microphones[subroomName + configName].AddRange(ctimpMicrophones);
                else
                    this.E2RCommon._Microphones.Add(subroomName + configName, ctimpMicrophones);
            }

            return ret;
        }

        /// <summary>
        /// Converts each output line, registers it in _Groups by channel name and stores the list
        /// in E2RCommon._Outputs under subroomName + configName. A failing output is left out and
        /// sets PartialConversionFailed.
        /// </summary>
        private bool ParseOutputGRs(String subroomName, string configName, COutputGR[] outputGRs, ref EErrorCodes error)
        {
            bool ret = true;

            List<CTIMP013OutputLine> ctimpOutputs = new List<CTIMP013OutputLine>();

            foreach (COutputGR op in outputGRs)
            {
                try
                {
                    CTIMP013OutputLine output = new CTIMP013OutputLine();
                    CopyRoomRToEPA(op, ref output);
                    ctimpOutputs.Add(output);

                    // Add this output to the _Groups dictionary if not already defined
                    if (!_Groups.ContainsKey(op.ChannelName))
                    {
                        List<object> obs = new List<object>();
                        obs.Add(output);
                        _Groups.Add(op.ChannelName, obs);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (ctimpOutputs.Count > 0)
            {
                // Unlike ParseMicrophones, this uses Add, so the key must not already hold
                // outputs.
                this.E2RCommon._Outputs.Add(subroomName + configName, ctimpOutputs);
            }

            return ret;
        }

        /// <summary>
        /// For each output reference, finds the output or speaker it points at, gives it a GLink
        /// number as its EBUSS reference channel, and gives the same number as EBUSS channel to the
        /// listed microphones and beamformers, tying them to that reference. There is no catch, so
        /// a failure here ends the method with an exception.
        /// </summary>
        private bool ParseOutputRefProps(String subroomName, string configName, COutputRefProps[] outputRefProps, ref EErrorCodes error)
        {
            bool ret = true;

            ILogger log = LoggerService.GetLogger();


            foreach (COutputRefProps c in outputRefProps)
            {
                // 7 = output, 8 = speaker
                ushort EPTypeOut = c.OutputChannelLocationID.IDNode[1].Type == 15 ? (ushort)7 : (ushort)8;
                // IDNode[0] names the device and IDNode[1] the channel; ObjectID is shifted by
                // one, so ObjectID 0 becomes channel number 1. Node type 15 selects 7 (output),
                // any other type 8 (speaker).
                decimal sepnRef = this.E2RCommon.GetSystemNumbering(this.E2RCommon.GetFwDidFromModelID(c.OutputChannelLocationID.IDNode[0].ObjectID, Kernel),
                                                  EPTypeOut,
                                                  c.OutputChannelLocationID.IDNode[1].ObjectID + 1);

                // The same output or speaker always gets the same number here, because
                // GetGLinkForReference reuses an earlier assignment.
                ushort glink = this.GetGLinkForReference(EPTypeOut, sepnRef);

                if (EPTypeOut == 7)
                {
                    // The indexer throws KeyNotFoundException when no outputs were stored for this
                    // key, so ParseOutputGRs must have run first for it; an output not found
                    // leaves nothing set.
                    foreach (var o in this.E2RCommon._Outputs[subroomName + configName])
                    {
                        if ((decimal)o.ID == sepnRef)
                        {
                            o.TIMP013OutputLineEBUSS.EBUSS_REF_CHAN = glink;
                            log.Debug(String.Format(new CultureInfo("en-US"), "[EPATimp2RoomR2] ParseOutputRefProps: Output {0} getting EBUSS_REF_CHAN = {1}", sepnRef, glink));
                            break;
                        }
                    }
                }
                else
                {
                    // Likewise the speaker list for this key must already exist in
                    // E2RCommon._Speakers.
                    foreach (var sp in this.E2RCommon._Speakers[subroomName + configName])
                    {
                        if ((decimal)sp.ID == sepnRef)
                        {
                            sp.TIMP017SpeakerEBUSS.EBUSS_REF_CHAN = glink;
                            log.Debug(String.Format(new CultureInfo("en-US"), "[EPATimp2RoomR2] ParseOutputRefProps: Speaker {0} getting EBUSS_REF_CHAN = {1}", sepnRef, glink));

                            break;
                        }
                    }
                }

                // Get the rmr device type/ device reference
                List<Tuple<ushort, ushort>> micReferences = this.E2RCommon.GetSepnsFromList(subroomName, configName, c.MicRefOutputRefCpts, Kernel);

                // Set the EBUSS channel of the referenced microphones (1 = microphone, 13 = beamformer)
                foreach (Tuple<ushort, ushort> reference in micReferences)
                {
                    // Microphones receive the reference's number as EBUSS_CHAN, while the output
                    // or speaker above holds it as EBUSS_REF_CHAN; references of other types are
                    // ignored.
                    if (reference.Item1 == 1)
                    {
                        foreach (var mic in this.E2RCommon._Microphones[subroomName + configName])
                        {
                            if (mic.ID == reference.Item2)
                            {
                                mic.TIMP013MicrophoneEBUSS.EBUSS_CHAN = glink;
                                log.Debug(String.Format(new CultureInfo("en-US"), "[EPATimp2RoomR2] ParseOutputRefProps: Microphone {0} getting EBUSS_CHAN = {1}", reference.Item2, glink));

                                break;
                            }
                        }
                    }
                    else if (reference.Item1 == 13)
                    {
                        // Requires beamformer entries for this key in
                        // E2RCommon._BeamFormingMicrophones, or the indexer throws.
                        foreach (var b in this.E2RCommon._BeamFormingMicrophones[subroomName + configName])
                        {

                            if (b.ID == reference.Item2)
                            {
                                b.TIMP013BeamformingMicEBUSS.EBUSS_CHAN = glink;
                                log.Debug(String.Format(new CultureInfo("en-US"), "[EPATimp2RoomR2] ParseOutputRefProps: Beamformer {0} getting EBUSS_CHAN = {1}", reference.Item2, glink));

                                break;
                            }
                        }

                    }
                }

            }

            return ret;
        }

        /// <summary>
        /// Builds a virtual reference per entry, numbered under endpoint type 16, with its GLink
        /// number, a mirror output or speaker, exclusion crosspoints from listed inputs, and EBUSS
        /// channels for referenced mics and beamformers. The resulting list replaces any virtual
        /// references already stored for subroomName + configName.
        /// </summary>
        private bool ParseOutputRefCustomProps(String subroomName, string configName, COutputRefCustomProps[] outputRefProps, ref EErrorCodes error)
        {
            bool ret = true;

            List<CTIMP013VirtualReference> ctimpRefs = new List<CTIMP013VirtualReference>();

            ILogger log = LoggerService.GetLogger();


            foreach (COutputRefCustomProps ref_c in outputRefProps)
            {
                // 7 = output, 8 = speaker
                ushort EPTypeMirror = ref_c.OutputChannelLocationID.IDNode[1].Type == 15 ? (ushort)7 : (ushort)8;
                // The mirror target is numbered the same way as in ParseOutputRefProps: node type
                // 15 means output (7), otherwise speaker (8).
                decimal sepnMirror = this.E2RCommon.GetSystemNumbering(this.E2RCommon.GetFwDidFromModelID(ref_c.OutputChannelLocationID.IDNode[0].ObjectID, Kernel),
                                                  EPTypeMirror,
                                                  ref_c.OutputChannelLocationID.IDNode[1].ObjectID + 1);

                CTIMP013VirtualReference virtualRef = new CTIMP013VirtualReference();

                uint did = this.E2RCommon.GetFwDidFromModelID(ref_c.LocationID.IDNode[0].ObjectID, Kernel);
                // The reference's own number uses the last node of LocationID, e.g. with Count 3
                // it reads IDNode[2], shifted by one.
                decimal sepn = this.E2RCommon.GetSystemNumbering(did, 16m, ref_c.LocationID.IDNode[ref_c.LocationID.Count - 1].ObjectID + 1);

                // This number goes to the virtual reference and, below, to its referenced mics and
                // beamformers.
                ushort glink = this.GetGLinkForReference(16, sepn);

                virtualRef.ID = MyConvert.ToUInt32(sepn);
                virtualRef.Label = ref_c.Name;
                virtualRef.TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN = glink;
                log.Debug(String.Format(new CultureInfo("en-US"), "[EPATimp2RoomR2] ParseOutputRefCustomProps: Virtual Ref {0} getting EBUSS_REF_CHAN = {1}", sepn, glink));

                if (EPTypeMirror == 7)
                {
                    // Only one of the two mirror fields is set, depending on the mirror target's
                    // type.
                    virtualRef.TIMP013VirtualReferenceMIRROR.MIRROR_OUTPUT = MyConvert.ToUInt16(sepnMirror);
                    log.Debug(String.Format(new CultureInfo("en-US"), "[EPATimp2RoomR2] ParseOutputRefCustomProps: Virtual Ref Mirror {0} getting MIRROR_OUTPUT = {1}", sepn, sepnMirror));

                }
                else
                {
                    virtualRef.TIMP013VirtualReferenceMIRROR.MIRROR_SPEAKER = MyConvert.ToUInt16(sepnMirror);
                    log.Debug(String.Format(new CultureInfo("en-US"), "[EPATimp2RoomR2] ParseOutputRefCustomProps: Virtual Ref Mirror {0} getting MIRROR_SPEAKER = {1}", sepn, sepnMirror));
                }

                ctimpRefs.Add(virtualRef);

                // Add this ref to the _Groups dictionary if not already defined
                List<object> obs = new List<object>();
                obs.Add(virtualRef);
                // Virtual references are grouped by their label, again keeping only the first
                // object under a name.
                if (!_Groups.ContainsKey(virtualRef.Label))
                    _Groups.Add(virtualRef.Label, obs);

                Tuple<ushort, uint> key = new Tuple<ushort, uint>(16, virtualRef.ID);
                // This separate map is also fed from _GLinkIndex, so a new reference can take two
                // consecutive numbers: with the counter at 5, GetGLinkForReference gives 5 and
                // this line records 6.
                if (!this._GLinkAssignmentMapping.ContainsKey(key))
                    this._GLinkAssignmentMapping.Add(key, this._GLinkIndex++);

                foreach (COutputRefCpt exRef in ref_c.ExclusionOutputRefCpts)
                {
                    string inGroup = string.Empty;

                    // Input channels that do not resolve to an endpoint are skipped; inGroup
                    // receives the group name of the resolved input.
                    Tuple<ushort, ushort> ept = this.GetObjectFromModelId(subroomName, configName, exRef.InputChannelID, out inGroup);
                    if (ept != null)
                    {
                        // Each exclusion becomes a crosspoint from the input endpoint to the
                        // virtual reference, enabled with "1" and "." as attribute type and value.
                        CMTX exMTX = new CMTX();
                        exMTX.MTX_EPTI = ept.Item1;
                        exMTX.MTX_EPNI = ept.Item2;
                        exMTX.MTX_IG = inGroup;
                        exMTX.MTX_EPTO = 16m;
                        exMTX.MTX_EPNO = virtualRef.ID;
                        exMTX.MTX_OG = virtualRef.Label;
                        exMTX.MTX_CPE = "1";
                        exMTX.MTX_CPEL = this.E2RCommon.AdjustStringLength(exMTX.MTX_CPE.Length);
                        exMTX.MTX_CPAT = ".";
                        exMTX.MTX_CPATL = this.E2RCommon.AdjustStringLength(exMTX.MTX_CPAT.Length);
                        exMTX.MTX_CPAV = ".";
                        exMTX.MTX_CPAVL = this.E2RCommon.AdjustStringLength(exMTX.MTX_CPAV.Length);
                        log.Debug(String.Format(new CultureInfo("en-US"), "[EPATimp2RoomR2] ParseOutputRefCustomProps: Exclusion MTX = {0},{1},{2},{3}", exMTX.MTX_EPTI, exMTX.MTX_EPNI, exMTX.MTX_EPTO, exMTX.MTX_EPNO));

                        // The crosspoint list for this key is created on first use, then appended
                        // to.
                        if (!this.E2RCommon._Crosspoints.ContainsKey((subroomName + configName)))
                            this.E2RCommon._Crosspoints.Add(subroomName + configName, new List<CMTX>());

                        this.E2RCommon._Crosspoints[(subroomName + configName)].Add(exMTX);
                    }
                }

                // Get the rmr device type/ device reference
                List<Tuple<ushort, ushort>> micReferences = this.E2RCommon.GetSepnsFromList(subroomName, configName, ref_c.MicRefOutputRefCpts, Kernel);

                // Set the EBUSS channel of the referenced microphones (1 = microphone, 13 = beamformer)
                foreach (Tuple<ushort, ushort> reference in micReferences)
                {
                    if (reference.Item1 == 1)
                    {
                        // As in ParseOutputRefProps, the microphone and beamformer lists for this
                        // key must exist or the indexer throws.
                        foreach (var mic in this.E2RCommon._Microphones[subroomName + configName])
                        {
                            if (mic.ID == reference.Item2)
                            {
                                mic.TIMP013MicrophoneEBUSS.EBUSS_CHAN = glink;
                                log.Debug(String.Format(new CultureInfo("en-US"), "[EPATimp2RoomR2] ParseOutputRefCustomProps: Microphone {0} getting EBUSS_CHAN = {1}", reference.Item2, glink));

                                break;
                            }
                        }
                    }
                    else if (reference.Item1 == 13)
                    {
                        foreach (var b in this.E2RCommon._BeamFormingMicrophones[subroomName + configName])
                        {
                            if (b.ID == reference.Item2)
                            {
                                b.TIMP013BeamformingMicEBUSS.EBUSS_CHAN = glink;
                                log.Debug(String.Format(new CultureInfo("en-US"), "[EPATimp2RoomR2] ParseOutputRefCustomProps: Beamformer {0} getting EBUSS_CHAN = {1}", reference.Item2, glink));
                                break;
                            }
                        }
                    }
                }
            }

            if (ctimpRefs.Count > 0)
            {
                if (this.E2RCommon._VirtualRefs.ContainsKey(subroomName + configName))
                {
                    // An existing list is replaced, not extended, so references stored earlier for
                    // this key are discarded.
                    this.E2RCommon._VirtualRefs[subroomName + configName] = ctimpRefs;
                }
                else
                {
                    this.E2RCommon._VirtualRefs.Add(subroomName + configName, ctimpRefs);
                }

            }

            return ret;
        }

        /// <summary>
        /// Returns the GLink number for an endpoint type and system number, creating one on first
        /// request. Example: with _GLinkIndex 7, a new key gets 7 and the counter moves to 8;
        /// asking again for the same key returns 7 with no increment.
        /// </summary>
        private ushort GetGLinkForReference(ushort ept, decimal sepn)
        {
            ushort glink = 0;

            Tuple<ushort, uint> key = new Tuple<ushort, uint>(ept, MyConvert.ToUInt32(sepn));
            if (this._GLinkAssignmentReferenceMapping.ContainsKey(key))
            {
                glink = this._GLinkAssignmentReferenceMapping[key];
            }
            else
            {
                glink = this._GLinkIndex++;
                this._GLinkAssignmentReferenceMapping.Add(key, glink);
            }

            return glink;
        }
    }
}
