/*
 * Converts the device-model parts of one room configuration (microphones, Dante channels, faders,
 * output lines, crosspoints, GPIO pins, dividers, event actions, macros, custom events and gating
 * groups) into target records. Each converter collects its records in a local list and then stores
 * them in shared dictionaries, most keyed by configuration name. Channel parsers also register
 * each record in _Groups under its channel name, where the first registration of a name is kept. A
 * failing element sets the ref error code and conversion carries on with the next one. Some passes
 * read what earlier ones stored, so call order matters: ParseEventActions uses the pin
 * dictionaries filled by ParseGPIOPins, and ParseGatingGroupPropsObjs edits microphones already
 * stored for its configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using static Common.Utahsystem;
using U16 = System.UInt16;
using U32 = System.UInt32;
using RenneMex;
using CROOMCmd = AlmeLia.CROOMCmd;
using CTIMP013Microphone = AlmeLia.CTIMP013Microphone;
using CTIMP013OutputLine = AlmeLia.CTIMP013OutputLine;
using CTIMP013BeamformingMic = AlmeLia.CTIMP013BeamformingMic;
using CTIMP018SRMicrophone = AlmeLia.CTIMP018SRMicrophone;
using CTIMP013SignalGenerator = AlmeLia.CTIMP013SignalGenerator;
using CTIMP013Fader = AlmeLia.CTIMP013Fader;
using GgmicConfig = AlmeLia.GgmicConfig;

namespace BrineLor
{
    partial class RoomRConverter
    {
        /// <summary>
        /// Converts each basic microphone into a CTIMP013Microphone and adds the results to the
        /// same per-configuration list that ParseMicrophones fills. Each converted microphone is
        /// also offered to _Groups under its channel name. A conversion that throws sets
        /// PartialConversionFailed, and only that microphone is dropped. The return value stays
        /// true, so callers learn of failures through error alone.
        /// </summary>
        private bool ParseBasicMicrophones(string subroomName,
            string configName, RenneMex.CBasicMicrophone[] basicMicrophones,
            ref EPAT2RoomR.EErrorCodes error)
        {
            bool ret = true;
            List<CTIMP013Microphone> microphones =
                new List<CTIMP013Microphone>();
            foreach (RenneMex.CBasicMicrophone microphone in basicMicrophones)
            {
                try
                {
                    CTIMP013Microphone eMicrophone =
                        new CTIMP013Microphone();
                    // The record joins the list only after CopyRoomRToEPA returns, so a microphone
                    // whose copy throws is left out of both the list and _Groups.
                    CopyRoomRToEPA(microphone, ref eMicrophone);
                    microphones.Add(eMicrophone);
                    List<Object> eMics = new List<object>();
                    eMics.Add(eMicrophone);
                    // When another channel has already claimed this name in _Groups, that earlier
                    // entry stays and this microphone is not added under the name. For example, a
                    // fader and a microphone that share a channel name keep whichever was parsed
                    // first.
                    if (!_Groups.ContainsKey(microphone.ChannelName))
                        _Groups.Add(microphone.ChannelName, eMics);
                }
                catch
                {
                    // Only the error code is set. The loop goes on, so one bad microphone does not
                    // stop the rest of the configuration.
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }

            // If configName is already a key, these records are appended to the existing list, so
            // basic and other microphones of the same configuration are kept together. An empty
            // result stores nothing.
            if (microphones.Count > 0)
            {
                if (E2RCommon._Microphones.ContainsKey(configName))
                    E2RCommon._Microphones[configName].AddRange(microphones);
                else
                    E2RCommon._Microphones.Add(configName, microphones);
            }

            return ret;
        }

        /// <summary>
        /// Converts beamforming microphones for one configuration and registers each under its
        /// channel name in _Groups. ParseKernel calls this with empty subroom and configuration
        /// names for the kernel-level beamforming microphones.
        /// </summary>
        private bool ParseBeamFormingMicrophones(string subroomName,
            string configName, RenneMex.CBeamFormingMicrophone[] basicMicrophones,
            ref EPAT2RoomR.EErrorCodes error)
        {
            bool ret = true;
            List<CTIMP013BeamformingMic> microphones =
                new List<CTIMP013BeamformingMic>();
            foreach (RenneMex.CBeamFormingMicrophone microphone in basicMicrophones)
            {
                try
                {
                    CTIMP013BeamformingMic eMicrophone =
                        new CTIMP013BeamformingMic();
                    CopyRoomRToEPA(microphone, ref eMicrophone);
                    microphones.Add(eMicrophone);
                    List<Object> eMics = new List<Object>();
                    eMics.Add(eMicrophone);
                    if (!_Groups.ContainsKey(microphone.ChannelName))
                        _Groups.Add(microphone.ChannelName, eMics);
                }
                catch
                {
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }

            if (microphones.Count > 0)
            {
                // Unlike the basic and standard microphone stores, an existing list for this
                // configuration is removed and replaced rather than extended. A second call with
                // the same configName keeps only the microphones from the last call. A call whose
                // conversions all failed leaves the earlier list in place.
                if (E2RCommon._BeamFormingMicrophones.ContainsKey(configName))
                    E2RCommon._BeamFormingMicrophones.Remove(configName);
                E2RCommon._BeamFormingMicrophones.Add(configName, microphones);
            }

            return ret;
        }

        private bool ParseCommands(RenneMex.CCommand[] commands,
            ref EPAT2RoomR.EErrorCodes error)
        {
            return true;
        }

        /// <summary>
        /// Builds one _Groups entry per component group, listing the converted channel objects of
        /// its members in MemberIDs order. Each group gets its own try block, so a failure drops
        /// only that group and sets PartialConversionFailed. The method always returns true.
        /// </summary>
        private bool ParseComponentGroups(RenneMex.CPhysicalRoom room,
            RenneMex.CComponentGroup[] componentGroups,
            ref EPAT2RoomR.EErrorCodes error)
        {
            foreach (RenneMex.CComponentGroup componentGroup in componentGroups)
            {
                try
                {
                    List<Object> objGroupMembers = new List<Object>();
                    string groupName = componentGroup.Name;
                    // The group's routable type picks the data type that GetChannelFromRoom uses
                    // to resolve each member ID. All members of a group are therefore looked up as
                    // the same kind of channel.
                    RenneMex.Constants.EDataType dataType =
                        E2RCommon.ConvertRoutableTypeToEObject(
                        componentGroup.RoutableComponentGrpType);
                    foreach (RenneMex.CIDList id in componentGroup.MemberIDs)
                    {
                        Object obj =
                            GetChannelFromRoom(room, dataType, id.ID);
                        objGroupMembers.Add(obj);
                    }

                    // This Add has no ContainsKey check. A group name that is already in _Groups,
                    // including a channel name registered earlier by a channel parser, makes Add
                    // throw. The catch then records PartialConversionFailed and the group is not
                    // stored.
                    _Groups.Add(groupName, objGroupMembers);
                }
                catch
                {
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }

            return true;
        }

        private bool ParseControllers(RenneMex.CController[] controllers,
            ref EPAT2RoomR.EErrorCodes error)
        {
            return true;
        }

        /// <summary>
        /// Converts crosspoints into CMTX records for one configuration. The physical room is
        /// passed to CopyRoomRToEPA along with each crosspoint. A crosspoint whose copy throws is
        /// skipped and sets PartialConversionFailed.
        /// </summary>
        private bool ParseCrosspoints(RenneMex.CPhysicalRoom room,
            string subroomName, string configName,
            RenneMex.CCrosspoint[] crosspoints,
            ref EPAT2RoomR.EErrorCodes error)
        {
            bool ret = true;
            List<BeltaRex.CMTX> mtxs =
                new List<BeltaRex.CMTX>();

            foreach (RenneMex.CCrosspoint crosspoint in crosspoints)
            {
                try
                {
                    BeltaRex.CMTX mtx = new BeltaRex.CMTX();
                    CopyRoomRToEPA(crosspoint, ref mtx, room);
                    mtxs.Add(mtx);
                }
                catch
                {
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }

            if (mtxs.Count > 0)
            {
                // A stored list for the same configuration is replaced, not extended. If every
                // crosspoint failed, nothing is stored and the old list remains.
                if (E2RCommon._Crosspoints.ContainsKey(configName))
                    E2RCommon._Crosspoints.Remove(configName);
                E2RCommon._Crosspoints.Add(configName, mtxs);
            }

            return ret;
        }

        /// <summary>
        /// Turns each command of each converge-matrix event into one or more text lines of the form
        /// "eventID,command,targetDevice" and adds them to _CustomEvents, then sorts that
        /// collection. A command with no binary payload is taken from its TextCommand. Otherwise
        /// the payload is decoded into a packet and translated by GetMacroString. Each command has
        /// its own try, so one failing command does not stop the others.
        /// </summary>
        private bool ParseCustomEvents(string subroomName, string configName,
            RenneMex.CConvergeMatrixEvent[] customEvents,
            RenneMex.CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
        {
            bool ret = true;

            foreach (RenneMex.CConvergeMatrixEvent customEvent in customEvents)
            {
                foreach (RenneMex.CConvMatrixEvtCommand command
                    in customEvent.ConvMatrixEvtCommands)
                {
                    try
                    {
                        // A null or zero-length binary payload selects the text form. Any
                        // non-empty payload is decoded instead, and then TextCommand is ignored.
                        if (command.Command.Cmd == null || command.Command.Cmd.Length == 0)
                        {
                            string fCommand = command.TextCommand;
                            // Replace acts on every occurrence. Each space becomes a field
                            // separator, and each occurrence of "call" or "execute" is rewritten
                            // to MACRO or PRESET, wherever it appears in the text.
                            fCommand = fCommand.Replace(' ', ',');
                            fCommand = fCommand.Replace("call", "MACRO");
                            fCommand = fCommand.Replace("execute", "PRESET");
                            // The composite format {0,3:D3} pads EventID to at least three digits.
                            // For example, EventID 7, text "call Intro" and target device 2 give
                            // "007,MACRO,Intro,2" followed by a newline.
                            string strVal = E2RCommon.MyFormat("{0,3:D3},{1},{2}{3}",
                                customEvent.EventID, fCommand,
                                command.TargetDevice, Environment.NewLine);
                            _CustomEvents.Add(strVal);
                        }
                        else
                        {
                            // pos starts at offset 0 of the payload and is passed by ref to
                            // ByteArrayToPacket, which reads the packet from there.
                            U32 pos = 0;
                            string inetCmd = string.Empty;
                            RenneMex.C1Packet.SPacket packet =
                                RenneMex.C1Packet.ByteArrayToPacket(
                                command.Command.Cmd, ref pos);
                            // ret is overwritten for every binary command, so the method's return
                            // value reflects the last binary command translated. Text commands and
                            // earlier results do not affect it.
                            ret =
                            GetMacroString(vtable, packet, ref inetCmd,
                            ref error, false);
                            // Trimming first removes trailing line breaks, so the split below does
                            // not yield a final empty segment.
                            inetCmd = inetCmd.Trim();
                            if (ret)
                            {
                                // Splitting on both '\r' and '\n' with RemoveEmptyEntries turns a
                                // CRLF-separated translation into one element per command line,
                                // with no blank elements between them.
                                string[] lines =
                                inetCmd.Split(new char[] { '\r', '\n' },
                                StringSplitOptions.RemoveEmptyEntries);
                                string eMacro = string.Empty;
                                for (int i = 0; i < lines.Length; i++)
                                {
                                    // Every line gets the same event prefix and target suffix. For
                                    // example, a translation "A\r\nB" with EventID 12 and device 3
                                    // becomes "012,A,3" and "012,B,3", each ending in a newline,
                                    // joined into a single _CustomEvents entry.
                                    lines[i] =
                                    lines[i].Insert(0, E2RCommon.MyFormat("{0,3:D3},",
                                    customEvent.EventID));
                                    lines[i] += E2RCommon.MyFormat(",{0}{1}",
                                    command.TargetDevice, Environment.NewLine);
                                    eMacro += lines[i];
                                }

                                _CustomEvents.Add(eMacro);
                            }
                            else
                                error = EPAT2RoomR.EErrorCodes.CustomEventTranslationFailed;
                        }
                    }
                    catch
                    {
                        // An exception from decoding, translation or formatting drops only this
                        // command. It sets PartialConversionFailed, which replaces any
                        // CustomEventTranslationFailed code set earlier.
                        error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                    }
                }
            }

            // The whole collection is sorted, including entries from earlier calls. Because every
            // entry starts with a zero-padded event ID, entries for IDs below 1000 are ordered by
            // event, for example "009,..." before "010,...". A multi-line entry is ordered only by
            // its full string and stays in one piece.
            _CustomEvents.Sort();

            return ret;
        }

        /// <summary>
        /// Converts Dante inputs to CTIMP013DanteRx records for one configuration and registers
        /// each in _Groups. ParseKernel calls this with empty names for the kernel's Dante boxes.
        /// </summary>
        private bool ParseDanteInput(string subroomName,
            string configName, RenneMex.CDanteInput[] inputs,
            ref EPAT2RoomR.EErrorCodes error)
        {
            bool ret = true;
            List<BeltaRex.CTIMP013DanteRx> dRxs =
                new List<BeltaRex.CTIMP013DanteRx>();

            foreach (RenneMex.CDanteInput input in inputs)
            {
                try
                {
                    BeltaRex.CTIMP013DanteRx dRx =
                        new BeltaRex.CTIMP013DanteRx();
                    CopyRoomRToEPA(input, ref dRx);
                    dRxs.Add(dRx);
                    List<Object> eInputs = new List<Object>();
                    eInputs.Add(dRx);
                    // The group key is the secondary channel name when one is set and the primary
                    // name otherwise. For example, a secondary name "Podium" wins over a primary
                    // name "Dante 1".
                    string group = input.ChannelSecondaryName != string.Empty ?
                        input.ChannelSecondaryName : input.ChannelName;
                    if (!_Groups.ContainsKey(group))
                        _Groups.Add(group, eInputs);
                }
                catch
                {
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }

            if (dRxs.Count > 0)
            {
                string name = configName;
                // When this configuration is already stored, only records not already contained in
                // its list are added. Contains uses the record type's Equals, so whether a freshly
                // built record counts as present depends on how that type compares.
                if (_DanteRxs.ContainsKey(name))
                {
                    foreach (BeltaRex.CTIMP013DanteRx dRx in dRxs)
                    {
                        if (!_DanteRxs[name].Contains(dRx))
                            _DanteRxs[name].Add(dRx);
                    }
                }
                else
                    _DanteRxs.Add(name, dRxs);
            }

            return ret;
        }

        /// <summary>
        /// Converts Dante outputs to CTIMP013DanteTx records, assigns each a link index, and
        /// registers it in _Groups under its secondary channel name, or under its primary name when
        /// the secondary one is empty. Storage per configuration skips records already contained in
        /// the stored list, as for Dante inputs.
        /// </summary>
        private bool ParseDanteOutput(string subroomName,
            string configName, RenneMex.CDanteOutput[] outputs,
            ref EPAT2RoomR.EErrorCodes error)
        {
            bool ret = true;
            List<BeltaRex.CTIMP013DanteTx> dTxs =
                new List<BeltaRex.CTIMP013DanteTx>();

            foreach (RenneMex.CDanteOutput output in outputs)
            {
                try
                {
                    BeltaRex.CTIMP013DanteTx dTx =
                        new BeltaRex.CTIMP013DanteTx();
                    CopyRoomRToEPA(output, ref dTx);
                    dTxs.Add(dTx);
                    // The key pairs the data type with the record ID. Tuple compares by value, so
                    // an output with the same ID seen again keeps its first index.
                    Tuple<U16, U32> linkData = new Tuple<U16, U32>(
                        (U16)BeltaRex.Constants.EDataType.TIMP013DanteTx, dTx.ID);
                    // _GLinkIndex is shared with ParseFaders and grows only when a new key is
                    // added. For example, if it stands at 5, a new output gets 5 and the next new
                    // fader or output gets 6, so the numbers depend on the order of the parse
                    // calls.
                    if (!_GLinkAssignmentMapping.ContainsKey(linkData))
                        _GLinkAssignmentMapping.Add(linkData, _GLinkIndex++);
                    List<Object> eOutputs = new List<Object>();
                    eOutputs.Add(dTx);
                    string group = output.ChannelSecondaryName != string.Empty ?
                        output.ChannelSecondaryName : output.ChannelName;
                    if (!_Groups.ContainsKey(group))
                        _Groups.Add(group, eOutputs);
                }
                catch
                {
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }

            if (dTxs.Count > 0)
            {
                string name = configName;
                if (_DanteTxs.ContainsKey(name))
                {
                    foreach (BeltaRex.CTIMP013DanteTx dTx in dTxs)
                    {
                        if (!_DanteTxs[name].Contains(dTx))
                            _DanteTxs[name].Add(dTx);
                    }
                }
                else
                    _DanteTxs.Add(name, dTxs);
            }

            return ret;
        }

        private bool ParseDeviceResources(
            RenneMex.CDeviceResource[] deviceResources,
            ref EPAT2RoomR.EErrorCodes error)
        {
            return true;
        }

        /// <summary>
        /// Creates one room divider-settings command for each divider that is not yet in
        /// _DividerGPIOAssignment and whose GPIOPinID matches a kernel GPIO pin. Each such divider
        /// also gets a mapping from divider ID to the pin's system number. A divider with no
        /// matching pin produces neither a mapping nor a command. No exception handling is present
        /// here. The method always returns true.
        /// </summary>
        private bool ParseDividers(
            RenneMex.CDivider[] dividers, U32 roomNumber,
            string roomName, ref EPAT2RoomR.EErrorCodes error)
        {
            List<CROOMCmd> cmds = new List<CROOMCmd>();
            foreach (RenneMex.CDivider divider in dividers)
            {
                // A divider ID already mapped, for example from an earlier room, is skipped
                // entirely, so it gets no second command.
                if (!_DividerGPIOAssignment.ContainsKey(divider.ID))
                {
                    foreach (RenneMex.CGPIOPin pin in Kernel.GPIOPins)
                    {
                        if (pin.ID == divider.GPIOPinID)
                        {
                            // The third argument is the pin's position within its device. For
                            // example, pin ID 6 with IDofDevice 2 gives 6 - (1 * 4) = 2.
                            // ParseGPIOPins computes the same number for the same pin.
                            decimal systemNumber =
                            E2RCommon.GetSystemNumbering((U32)pin.DID,
                                (decimal)BeltaRex.Constants.EDataType.TIMP013GPIOPIN,
                                pin.ID - ((pin.IDofDevice - 1) * 4));
                            sDivGPIOTable divMap = new sDivGPIOTable(roomNumber,
                                divider.ID, MyConvert.ToUInt32(systemNumber));
                            _DividerGPIOAssignment.Add(divider.ID, divMap);

                            CROOMCmd cmd = new CROOMCmd();
                            cmd.ROOM.ROOM_RN = roomNumber;
                            cmd.ROOM.ROOM_OPT = (decimal)RenneMex.Constants.EOptions.DividerSettings; // DividerSetting
                            // The divider's Left value is scaled by 100 and then 0.5 before 1 is
                            // subtracted. For example, Left 200 gives 2 / 0.5 - 1 = 3. The
                            // formatted text and its length are stored as V1 and V1L.
                            cmd.ROOM.ROOM_V1 = E2RCommon.MyFormat("{0}", (divider.Left / 100) / 0.5M - 1);
                            cmd.ROOM.ROOM_V1L = (decimal)cmd.ROOM.ROOM_V1.Length;
                            // DividerOpenOnHigh is written as "1" when set and "0" otherwise. V2L
                            // then holds the length 1.
                            cmd.ROOM.ROOM_V2 = divider.DividerOpenOnHigh ? "1" : "0"; // GPIO Close Level
                            cmd.ROOM.ROOM_V2L = (decimal)cmd.ROOM.ROOM_V2.Length;
                            cmds.Add(cmd);
                            // The first pin whose ID matches ends the search for this divider.
                            break;
                        }
                    }
                }
            }

            if (cmds.Count > 0)
            {
                // Commands are appended to the room's existing list. For a new room, the local
                // list itself becomes the stored value.
                if (_RoomProperties.ContainsKey(roomName))
                {
                    foreach (CROOMCmd cmd in cmds)
                        _RoomProperties[roomName].Add(cmd);
                }
                else
                    _RoomProperties.Add(roomName, cmds);
            }

            return true;
        }

        /// <summary>
        /// Sorts event actions into four per-configuration stores: GPIO actions by the kind of pin
        /// their EventID names, and timer actions. Event types other than GPIOHigh, GPIOLow and
        /// Timer are ignored. The method always returns true.
        /// </summary>
        private bool ParseEventActions(string subroomName, string configName,
            RenneMex.CEventAction[] eventActions,
            ref EPAT2RoomR.EErrorCodes error)
        {
            bool ret = true;
            List<RenneMex.CEventAction> gpioLogicInp =
                new List<RenneMex.CEventAction>();
            List<RenneMex.CEventAction> gpioOpenCol =
                new List<RenneMex.CEventAction>();
            List<RenneMex.CEventAction> gpioPoweredLogic =
                new List<RenneMex.CEventAction>();
            List<RenneMex.CEventAction> timerActions =
                new List<RenneMex.CEventAction>();

            foreach (RenneMex.CEventAction eventAct in eventActions)
            {
                try
                {
                    switch ((EventType)eventAct.EventType)
                    {
                        case EventType.GPIOHigh:
                        case EventType.GPIOLow:
                            // The three checks are independent. An action is kept once for each
                            // pin dictionary that holds its EventID, and it is dropped if none of
                            // them do. These dictionaries are filled by ParseGPIOPins, so that
                            // must run before this for any GPIO action to be kept.
                            if (_GpioLogicInput.ContainsKey(eventAct.EventID))
                                gpioLogicInp.Add(eventAct);
                            if (_GpioOpenCollectorOutput.ContainsKey(eventAct.EventID))
                                gpioOpenCol.Add(eventAct);
                            if (_GpioPoweredLogicOutput.ContainsKey(eventAct.EventID))
                                gpioPoweredLogic.Add(eventAct);
                            break;
                        // Timer actions need no pin lookup and are kept whatever their EventID is.
                        case EventType.Timer:
                            timerActions.Add(eventAct);
                            break;
                    }
                }
                catch
                {
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }

            // A configuration name that is already stored gets these actions appended to its
            // lists.
            if (gpioLogicInp.Count > 0)
            {
                if (_GpioLogicInputActions.ContainsKey(configName))
                    _GpioLogicInputActions[configName].AddRange(gpioLogicInp);
                else
                    _GpioLogicInputActions.Add(configName, gpioLogicInp);
            }

            if (gpioOpenCol.Count > 0)
            {
                if (_GpioOpenControllerActions.ContainsKey(configName))
                    _GpioOpenControllerActions[configName].AddRange(gpioOpenCol);
                else
                    _GpioOpenControllerActions.Add(configName, gpioOpenCol);
            }

            if (gpioPoweredLogic.Count > 0)
            {
                if (_GpioPoweredLogicActions.ContainsKey(configName))
                    _GpioPoweredLogicActions[configName].AddRange(gpioPoweredLogic);
                else
                    _GpioPoweredLogicActions.Add(configName, gpioPoweredLogic);
            }

            if (timerActions.Count > 0)
            {
                if (_TimerActions.ContainsKey(configName))
                    _TimerActions[configName].AddRange(timerActions);
                else
                    _TimerActions.Add(configName, timerActions);
            }

            return ret;
        }

        /// <summary>
        /// Converts faders for one configuration, gives each a link index from the counter shared
        /// with ParseDanteOutput, and registers each in _Groups under its channel name. Results are
        /// appended to an existing list for the configuration.
        /// </summary>
        private bool ParseFaders(string subroomName, string configName,
            RenneMex.CFader[] faders,
            ref EPAT2RoomR.EErrorCodes error)
        {
            bool ret = true;
            List<CTIMP013Fader> eFaders =
                new List<CTIMP013Fader>();

            foreach (RenneMex.CFader fader in faders)
            {
                try
                {
                    CTIMP013Fader eFader =
                        new CTIMP013Fader();
                    CopyRoomRToEPA(fader, ref eFader);
                    eFaders.Add(eFader);

                    // The key uses the fader data type, so a fader and a Dante output with the
                    // same ID get separate link indexes.
                    Tuple<U16, U32> linkData = new Tuple<U16, U32>(
                        (U16)BeltaRex.Constants.EDataType.TIMP013Fader, eFader.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(linkData))
                        _GLinkAssignmentMapping.Add(linkData, _GLinkIndex++);

                    List<Object> eFdrs = new List<Object>();
                    eFdrs.Add(eFader);

                    if (!_Groups.ContainsKey(fader.ChannelName))
                        _Groups.Add(fader.ChannelName, eFdrs);
                }
                catch
                {
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }

            if (eFaders.Count > 0)
            {
                if (_Faders.ContainsKey(configName))
                    _Faders[configName].AddRange(eFaders);
                else
                    _Faders.Add(configName, eFaders);
            }

            return ret;
        }

        /// <summary>
        /// Writes four GgmicConfig records per gating group, all with BN 1: PN 1 holds MaxMics, PN
        /// 2 the first-mic-priority flag, PN 3 the last-mic setting and PN 4 NOM, each with an
        /// empty message. It then assigns the group's member microphones to that group. It changes
        /// microphones already stored for configName, so the microphone parsers for that
        /// configuration must run first. This loop has no try block, so an exception leaves the
        /// method before anything is stored.
        /// </summary>
        private bool ParseGatingGroupPropsObjs(string subroomName, string configName,
            RenneMex.CGatingGroupProps[] gatingGroupProps,
            ref EPAT2RoomR.EErrorCodes error)
        {
            bool ret = true;

            List<GgmicConfig> gggm = new List<GgmicConfig>();

            foreach (RenneMex.CGatingGroupProps gatingGroupProp in gatingGroupProps)
            {
                GgmicConfig cGatingGroupProp =
                    new GgmicConfig();
                cGatingGroupProp.GGMIC_GGN = gatingGroupProp.GatingGroupID;
                cGatingGroupProp.GGMIC_BN = 1;
                cGatingGroupProp.GGMIC_PN = 1;
                // The en-US culture fixes the digits and format of the number text regardless of
                // the machine's culture settings.
                cGatingGroupProp.GGMIC_PV = gatingGroupProp.MaxMics.ToString(
                new System.Globalization.CultureInfo("en-US"));
                cGatingGroupProp.GGMIC_PVL = E2RCommon.AdjustStringLength(
                    cGatingGroupProp.GGMIC_PV.Length);
                cGatingGroupProp.GGMIC_MSG = String.Empty;
                cGatingGroupProp.GGMIC_MSGL = E2RCommon.AdjustStringLength(
                    cGatingGroupProp.GGMIC_MSG.Length);
                gggm.Add(cGatingGroupProp);

                cGatingGroupProp = new GgmicConfig();
                cGatingGroupProp.GGMIC_GGN = gatingGroupProp.GatingGroupID;
                cGatingGroupProp.GGMIC_BN = 1;
                cGatingGroupProp.GGMIC_PN = 2;
                // The flag becomes a byte before it is formatted, so a true flag is written as "1"
                // and a false one as "0".
                cGatingGroupProp.GGMIC_PV = MyConvert.ToByte(
                    gatingGroupProp.FirstMicPriorityEnable).ToString(
                new System.Globalization.CultureInfo("en-US"));
                cGatingGroupProp.GGMIC_PVL = E2RCommon.AdjustStringLength(
                    cGatingGroupProp.GGMIC_PV.Length);
                cGatingGroupProp.GGMIC_MSG = String.Empty;
                cGatingGroupProp.GGMIC_MSGL = E2RCommon.AdjustStringLength(
                    cGatingGroupProp.GGMIC_MSG.Length);
                gggm.Add(cGatingGroupProp);

                cGatingGroupProp = new GgmicConfig();//3
                cGatingGroupProp.GGMIC_GGN = gatingGroupProp.GatingGroupID;
                cGatingGroupProp.GGMIC_BN = 1;
                cGatingGroupProp.GGMIC_PN = 3;
                // PN 3 takes its text from GetLastMicProperty: either "1" or "0" for the two top
                // 32-bit values, or the channel name of the microphone whose ModelID matches.
                cGatingGroupProp.GGMIC_PV = GetLastMicProperty(subroomName,
                    configName, gatingGroupProp.LastMic);
                cGatingGroupProp.GGMIC_PVL = E2RCommon.AdjustStringLength(
                    cGatingGroupProp.GGMIC_PV.Length);
                cGatingGroupProp.GGMIC_MSG = String.Empty;
                cGatingGroupProp.GGMIC_MSGL = E2RCommon.AdjustStringLength(
                    cGatingGroupProp.GGMIC_MSG.Length);
                gggm.Add(cGatingGroupProp);

                cGatingGroupProp = new GgmicConfig();
                cGatingGroupProp.GGMIC_GGN = gatingGroupProp.GatingGroupID;
                cGatingGroupProp.GGMIC_BN = 1;
                cGatingGroupProp.GGMIC_PN = 4;
                cGatingGroupProp.GGMIC_PV = MyConvert.ToByte(
                    gatingGroupProp.NOM).ToString(
                new System.Globalization.CultureInfo("en-US"));
                cGatingGroupProp.GGMIC_PVL = E2RCommon.AdjustStringLength(
                    cGatingGroupProp.GGMIC_PV.Length);
                cGatingGroupProp.GGMIC_MSG = String.Empty;
                cGatingGroupProp.GGMIC_MSGL = E2RCommon.AdjustStringLength(
                    cGatingGroupProp.GGMIC_MSG.Length);
                gggm.Add(cGatingGroupProp);

                // Each SEPN returned for the group's MicIDs is matched against microphone IDs in
                // the standard, SR and beamforming stores. Every match gets this group number and
                // has GATING_NONE cleared.
                foreach (decimal sepn in E2RCommon.GetSepnsFromList(
                    subroomName, configName, gatingGroupProp.MicIDs, Kernel))
                {
                    foreach (KeyValuePair<string,
                        List<CTIMP013Microphone>> kvp
                        in E2RCommon._Microphones)
                    {
                        // Only the list stored under this configuration's name is searched, so
                        // microphones of other configurations keep their gating settings.
                        if (kvp.Key == configName)
                        {
                            foreach (CTIMP013Microphone mic in kvp.Value)
                            {
                                if (mic.ID == sepn)
                                {
                                    mic.TIMP013MicrophoneGATING.GATING_GROUP =
                                    MyConvert.ToByte(gatingGroupProp.GatingGroupID);
                                    mic.TIMP013MicrophoneGATING.GATING_NONE = 0;
                                    // Only the first microphone with this ID in the list is
                                    // changed.
                                    break;
                                }
                            }
                        }
                    }

                    foreach (KeyValuePair<string,
                        List<CTIMP018SRMicrophone>> kvp
                        in E2RCommon._SRMicrophones)
                    {
                        if (kvp.Key == configName)
                        {
                            foreach (CTIMP018SRMicrophone mic in kvp.Value)
                            {
                                if (mic.ID == sepn)
                                {
                                    mic.TIMP018SRMicrophoneGATING.GATING_GROUP =
                                    MyConvert.ToByte(gatingGroupProp.GatingGroupID);
                                    mic.TIMP018SRMicrophoneGATING.GATING_NONE = 0;
                                    break;
                                }
                            }
                        }
                    }

                    foreach (KeyValuePair<string,
                        List<CTIMP013BeamformingMic>> kvp
                        in E2RCommon._BeamFormingMicrophones)
                    {
                        if (kvp.Key == configName)
                        {
                            foreach (CTIMP013BeamformingMic mic in kvp.Value)
                            {
                                if (mic.ID == sepn)
                                {
                                    mic.TIMP013BeamformingMicGATING.GATING_GROUP =
                                    MyConvert.ToByte(gatingGroupProp.GatingGroupID);
                                    mic.TIMP013BeamformingMicGATING.GATING_NONE = 0;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Records are appended when the configuration already has gating records, so parsing a
            // configuration again adds another four records for each group.
            if (gggm.Count > 0)
            {
                if (_GatingGroups.ContainsKey(configName))
                    _GatingGroups[configName].AddRange(gggm);
                else
                    _GatingGroups.Add(configName, gggm);
            }

            return ret;
        }

        /// <summary>
        /// Returns "1" for uint.MaxValue and "0" for uint.MaxValue - 1. Any other value is looked
        /// up as a ModelID among the microphones of the named configuration in the named subroom,
        /// and the matching channel name is returned.
        /// </summary>
        private string GetLastMicProperty(string subroomName, string configName,
            U32 lastMic)
        {
            string ret = string.Empty;

            if (lastMic == uint.MaxValue)
            {
                ret = "1";
            }
            else if (lastMic == uint.MaxValue - 1)
            {
                ret = "0";
            }
            else
            {
                // Every physical room is scanned. If several subrooms or configurations share
                // these names, the last match found wins.
                foreach (RenneMex.CPhysicalRoom rm in Kernel.PhysicalRooms)
                {
                    foreach (RenneMex.CSubroom sr in rm.Subrooms)
                    {
                        if (sr.Name == subroomName)
                        {
                            foreach (RenneMex.CAudioConfiguration config
                                in sr.AudioConfigurations)
                            {
                                if (((RenneMex.CConfig)config).Name == configName)
                                {
                                    // The four microphone lists are searched in this order, and
                                    // break leaves only the current list. A match in a later list
                                    // therefore replaces one found in an earlier list.
                                    foreach (RenneMex.CMicrophone mic
                                        in ((RenneMex.CConfig)config).Microphones)
                                        if (mic.ModelID == lastMic)
                                        {
                                            ret = mic.ChannelName;
                                            break;
                                        }
                                    foreach (RenneMex.CStandardMicrophone mic
                                        in ((RenneMex.CConfig)config).StandardMicrophone)
                                        if (mic.ModelID == lastMic)
                                        {
                                            ret = mic.ChannelName;
                                            break;
                                        }
                                    foreach (RenneMex.CBeamFormingMicrophone mic
                                        in ((RenneMex.CConfig)config).BeamFormingMicrophones)
                                        if (mic.ModelID == lastMic)
                                        {
                                            ret = mic.ChannelName;
                                            break;
                                        }
                                    foreach (RenneMex.CBasicMicrophone mic
                                        in ((RenneMex.CConfig)config).BasicMicrophones)
                                        if (mic.ModelID == lastMic)
                                        {
                                            ret = mic.ChannelName;
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }

            // When no microphone matches, the result is the empty string. The caller stores it as
            // PN 3 with its length.
            return ret;
        }

        private bool ParseGatingGroups(RenneMex.CGatingGroup[] gatingGroups,
            ref EPAT2RoomR.EErrorCodes error)
        {
            return true;
        }

        private bool ParseGPIOControlPins(RenneMex.CGPIOPin[] gpioPins,
            ref EPAT2RoomR.EErrorCodes error)
        {
            return true;
        }

        /// <summary>
        /// Builds one CTIMP013GPIO record for each kernel GPIO pin and records logic-input,
        /// open-collector and powered-logic pins in separate dictionaries keyed by pin ID.
        /// ParseEventActions later reads those dictionaries.
        /// </summary>
        private bool ParseGPIOPins(ref EPAT2RoomR.EErrorCodes error)
        {
            bool ret = true;
            foreach (RenneMex.CGPIOPin pin in Kernel.GPIOPins)
            {
                BeltaRex.CTIMP013GPIO GPIO = new BeltaRex.CTIMP013GPIO();
                // Same position arithmetic as in ParseDividers. For example, pin ID 7 with
                // IDofDevice 2 gives position 3 within its device.
                decimal systemNumber =
                    E2RCommon.GetSystemNumbering((U32)pin.DID,
                    (decimal)BeltaRex.Constants.EDataType.TIMP013GPIOPIN,
                    pin.ID - ((pin.IDofDevice - 1) * 4));

                // A pin of any other type still gets a record in _GPIOs, but its ID and pin fields
                // are left at their defaults.
                switch ((GPIOPinType)pin.GPIOPinType)
                {
                    case GPIOPinType.Logic_Input:
                        // Dictionary Add throws on a repeated pin ID and nothing here catches it.
                        // This pass must therefore run only once per set of dictionaries.
                        _GpioLogicInput.Add(pin.ID, pin);
                        GPIO.ID = MyConvert.ToUInt32(systemNumber);
                        GPIO.TIMP013GPIOPIN.PIN_MODE = 1;
                        GPIO.TIMP013GPIOPIN.PIN_STATE = 0;
                        break;
                    case GPIOPinType.Open_Collector_Output:
                        _GpioOpenCollectorOutput.Add(pin.ID, pin);
                        GPIO.ID = MyConvert.ToUInt32(systemNumber);
                        GPIO.TIMP013GPIOPIN.PIN_MODE = 3;
                        GPIO.TIMP013GPIOPIN.PIN_STATE = 0;
                        break;
                    case GPIOPinType.Powered_Logic_Output:
                        _GpioPoweredLogicOutput.Add(pin.ID, pin);
                        GPIO.ID = MyConvert.ToUInt32(systemNumber);
                        GPIO.TIMP013GPIOPIN.PIN_MODE = 2;
                        GPIO.TIMP013GPIOPIN.PIN_STATE = 0;
                        break;
                }

                _GPIOs.Add(GPIO);
            }

            return ret;
        }

        private bool ParseGPIOStatusPins(RenneMex.CGPIOPin[] gpioPins,
            ref EPAT2RoomR.EErrorCodes error)
        {
            return true;
        }

        private bool ParseInputs(string subroomName, string configName,
            RenneMex.CInput[] inputs,
            ref EPAT2RoomR.EErrorCodes error)
        {
            return true;
        }

        /// <summary>
        /// Converts the kernel-level parts in a fixed order: beamforming microphones, Dante boxes
        /// as inputs, GPIO pins, rooms, stack settings and device properties. GPIO pins come before
        /// rooms, so event actions parsed within a room can find their pins. Only the result of
        /// ParseTimpDeviceProps is returned. Failures in earlier steps surface only through error,
        /// where the last code written is kept.
        /// </summary>
        private bool ParseKernel(RenneMex.CVTable vtable,
            ref EPAT2RoomR.EErrorCodes error)
        {
            ParseBeamFormingMicrophones(string.Empty, string.Empty,
                Kernel.BeamFormingMicrophones, ref error);
            ParseDanteInput(string.Empty, string.Empty,
                Kernel.DanteBoxes, ref error);
            ParseGPIOPins(ref error);
            ParseRooms(vtable, ref error);
            ParseStackSettings(ref error);
            return ParseTimpDeviceProps(ref error);
        }

        private bool ParseLogicalComponents(RenneMex.CLogicalComponent[] logicalComponents,
            ref EPAT2RoomR.EErrorCodes error)
        {
            return true;
        }

        /// <summary>
        /// Translates each macro's binary commands into text command lines and stores them in
        /// _Macros under the macro name. Empty translations are left out. ret reflects the last
        /// binary command translated.
        /// </summary>
        private bool ParseMacros(RenneMex.CMacro[] macros,
            RenneMex.CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
        {
            bool ret = true;

            // The kernel is handed to CommandConverter before any packet is translated.
            CommandConverter.Kernel = Kernel;

            foreach (RenneMex.CMacro macro in macros)
            {
                List<string> cmds = new List<string>();
                try
                {
                    foreach (RenneMex.CCommand command in macro.BinaryCommands)
                    {
                        // Commands with no binary payload are skipped without setting an error.
                        if (command.Cmd != null && command.Cmd.Length > 0)
                        {
                            string inetCmd = string.Empty;
                            U32 pos = 0;
                            RenneMex.C1Packet.SPacket packet =
                                RenneMex.C1Packet.ByteArrayToPacket(command.Cmd, ref pos);
                            // A failed translation sets MacroTranslationFailed but does not end
                            // the loop, so later commands of the same macro are still translated.
                            ret =
                                GetMacroString(vtable, packet, ref inetCmd,
                                ref error, false);
                            inetCmd = inetCmd.Trim();
                            if (ret)
                            {
                                if (inetCmd != string.Empty)
                                    cmds.Add(inetCmd);
                            }
                            else
                                error = EPAT2RoomR.EErrorCodes.MacroTranslationFailed;
                        }
                    }
                }
                catch
                {
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }

                // This Add sits outside the try, so a macro is stored even when translation threw
                // partway, holding the commands gathered up to that point. A repeated macro name
                // makes Add throw out of the method.
                _Macros.Add(macro.Name, cmds);
            }

            return ret;
        }

        /// <summary>
        /// Converts standard microphones for one configuration. Each one also yields a signal
        /// generator, and each microphone is registered in _Groups under its channel name.
        /// Microphones are appended to the list that ParseBasicMicrophones shares, and generators
        /// to a per-configuration list.
        /// </summary>
        private bool ParseMicrophones(string subroomName, string configName,
            RenneMex.CMicrophone[] microphones,
            ref EPAT2RoomR.EErrorCodes error)
        {
            bool ret = true;
            List<CTIMP013Microphone> eMicrophones =
                new List<CTIMP013Microphone>();
            List<CTIMP013SignalGenerator> sigGens =
                new List<CTIMP013SignalGenerator>();

            foreach (RenneMex.CMicrophone microphone in microphones)
            {
                // This call sits outside the try, so an exception here leaves the method. The
                // location nodes are set on the generator before it is copied.
                microphone.SignalGenerator.SetLocationNodes(microphone.LocationID.IDNode, true);
                try
                {
                    CTIMP013Microphone eMicrophone =
                        new CTIMP013Microphone();
                    CopyRoomRToEPA(microphone, ref eMicrophone);
                    CTIMP013SignalGenerator sigGen =
                        new CTIMP013SignalGenerator();
                    // The generator's extra argument is the ObjectID of the microphone's last
                    // location node plus one. For example, a last node with ObjectID 4 gives 5.
                    CopyRoomRToEPA(microphone.SignalGenerator, ref sigGen,
                        microphone.LocationID.IDNode[microphone.LocationID.Count - 1].ObjectID + 1);
                    // Both records are added only after both copies succeed. A failure in either
                    // copy leaves out the microphone and its generator together, so the two lists
                    // stay paired entry by entry.
                    eMicrophones.Add(eMicrophone);
                    sigGens.Add(sigGen);
                    List<Object> eMics = new List<Object>();
                    eMics.Add(eMicrophone);
                    if (!_Groups.ContainsKey(microphone.ChannelName))
                        _Groups.Add(microphone.ChannelName, eMics);
                }
                catch
                {
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }

            if (eMicrophones.Count > 0)
            {
                if (E2RCommon._Microphones.ContainsKey(configName))
                    E2RCommon._Microphones[configName].AddRange(eMicrophones);
                else
                    E2RCommon._Microphones.Add(configName, eMicrophones);
            }

            if (sigGens.Count > 0)
            {
                // Generators are appended to an existing configuration list, as microphones are.
                // So parsing the same configuration twice duplicates them.
                if (!E2RCommon._SignalGenerators.ContainsKey(configName))
                    E2RCommon._SignalGenerators.Add(configName, sigGens);
                else
                {
                    foreach (CTIMP013SignalGenerator sigGen in sigGens)
                        E2RCommon._SignalGenerators[configName].Add(sigGen);
                }
            }

            return ret;
        }

        /// <summary>
        /// Converts output lines for one configuration. If configName is already stored, the lines
        /// are appended to its list.
        /// </summary>
        private bool ParseOutputGRs(string subroomName, string configName,
            RenneMex.COutputGR[] outputGRs,
            ref EPAT2RoomR.EErrorCodes error)
        {
            bool ret = true;
            List<CTIMP013OutputLine> lines =
                new List<CTIMP013OutputLine>();

            foreach (RenneMex.COutputGR outputGR in outputGRs)
            {
                try
                {
                    CTIMP013OutputLine line =
                        new CTIMP013OutputLine();
                    CopyRoomRToEPA(outputGR, ref line);
                    lines.Add(line);
                    // The one-element list is built only when the channel name is still free in
                    // _Groups. A name that is already taken keeps its earlier entry.
                    if (!_Groups.ContainsKey(outputGR.ChannelName))
                    {
                        List<Object> eLines = new List<Object>();
                        eLines.Add(line);
                        _Groups.Add(outputGR.ChannelName, eLines);
                    }
                }
                catch
                {
                    error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
                }
            }

            if (lines.Count > 0)
            {
                if (E2RCommon._Outputs.ContainsKey(configName))
                    E2RCommon._Outputs[configName].AddRange(lines);
                else
                    E2RCommon._Outputs.Add(configName, lines);
            }

            return ret;
        }
    }
}
