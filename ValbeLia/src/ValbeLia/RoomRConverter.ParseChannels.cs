/*
 * Converts RoomR channel, gating, GPIO, macro, output-reference and physical-component objects
 * into EPA record objects and files them in shared collections, most of them keyed by subroom name
 * concatenated with configuration name. The microphone and output lists filled by
 * ParseMicrophones, ParseOutputGRs and ParseOutputs are later searched and edited in place by the
 * gating-group and output-reference passes, so those passes need the lists to exist for the same
 * key first. _Groups maps a channel name to the first object seen with it. One counter,
 * _GLinkIndex, hands out link numbers both to endpoints in _GLinkAssignmentMapping and to
 * references memoized by GetGLinkForReference, so the numbers depend on call order. Per-item
 * failures inside try blocks set error to PartialConversionFailed and the loop continues, and most
 * parsers return true regardless.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenneMex;
using static ValbeLia.EPAT2RoomR;
using static Common.Utahsystem;
using Slf;
using BrivaVik;

namespace ValbeLia
{
    partial class RoomRConverter
    {
        /// <summary>
        /// Converts each fader with CopyRoomRToEPA and gathers the results into one list stored in
        /// _Faders under subroomName + configName; nothing is stored when the list ends up empty. A
        /// failing fader sets error to PartialConversionFailed, but the method still returns true,
        /// so callers must inspect error to detect partial failure.
        /// </summary>
        bool ParseFaders(String subroomName, String configName, CFader[] faders, ref EPAT2RoomR.EErrorCodes error)
        {
            Boolean returnValue = true;
            List<CTIMP013Fader> epaFaders = new List<CTIMP013Fader>();
            foreach (CFader fader in faders)
            {
                try
                {
                    CTIMP013Fader epaFader = new CTIMP013Fader();
                    CopyRoomRToEPA(fader, ref epaFader);
                    // The record joins epaFaders before the link and group bookkeeping, so a throw
                    // in that later bookkeeping still leaves the fader in the stored list.
                    epaFaders.Add(epaFader);
                    // Each fader ID gets one link number: the key pairs the fixed type code 0x0A
                    // with the ID, and a repeated key keeps its first number. With _GLinkIndex at
                    // 5, fader ID 3 maps to 5 and the counter moves to 6, the same counter the
                    // other link assignments in this class draw from.
                    Tuple<ushort, uint> tupleKey = new Tuple<ushort, uint>((ushort)0x0A, epaFader.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(tupleKey))
                    {
                        _GLinkAssignmentMapping.Add(tupleKey, _GLinkIndex++);
                    }
                    List<Object> temp = new List<object>();
                    temp.Add(epaFader);
                    // Only the first object seen under a channel name is grouped; a later fader,
                    // microphone or output with the same ChannelName is left out of _Groups.
                    if(!_Groups.ContainsKey(fader.ChannelName))
                    {
                        _Groups.Add(fader.ChannelName, temp);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }
            if (epaFaders.Count > 0)
            {
                _Faders.Add(subroomName + configName, epaFaders);
            }

            return returnValue;
        }

        /// <summary>
        /// Builds four parameter records per gating group, all with block number 1 and parameter
        /// numbers 1 to 4 for max mics, first-mic priority, last mic and NOM, then tags the group's
        /// member microphones in the already-parsed microphone lists. There is no try block, so a
        /// throwing conversion aborts the whole call instead of marking partial failure. The record
        /// list is stored in _GatingGroups only when at least one group was given.
        /// </summary>
        bool ParseGatingGroupPropsObjs(String subroomName, String configName, CGatingGroupProps[] gatingGroupProps, ref EPAT2RoomR.EErrorCodes error)
        {
            Boolean returnValue = true;

            List<CGGMIC> epaGatingGroups = new List<CGGMIC>();
            foreach (CGatingGroupProps gatingGroupProp in gatingGroupProps)
            {
                //create a MAX MIC record
                CGGMIC epaGatingGroup = new CGGMIC();
                epaGatingGroup.GGMIC_GGN = gatingGroupProp.GatingGroupID;
                epaGatingGroup.GGMIC_BN = 1;
                epaGatingGroup.GGMIC_PN = 1;
                // PV holds the value as text and PVL is derived from its length: MaxMics 4 gives
                // PV "4", so PVL is AdjustStringLength(1). The MSG fields stay empty, with their
                // length computed the same way.
                epaGatingGroup.GGMIC_PV = gatingGroupProp.MaxMics.ToString();
                epaGatingGroup.GGMIC_PVL = E2RCommon.AdjustStringLength(epaGatingGroup.GGMIC_PV.Length);
                epaGatingGroup.GGMIC_MSG = String.Empty;
                epaGatingGroup.GGMIC_MSGL = E2RCommon.AdjustStringLength(epaGatingGroup.GGMIC_MSG.Length);
                epaGatingGroups.Add(epaGatingGroup);

                //create a FIRST MIC RECORD
                epaGatingGroup = new CGGMIC();
                epaGatingGroup.GGMIC_GGN = gatingGroupProp.GatingGroupID;
                epaGatingGroup.GGMIC_BN = 1;
                epaGatingGroup.GGMIC_PN = 2;
                // The flag, like NOM below, passes through Convert.ToByte before formatting, so it
                // is written as a number from 0 to 255.
                epaGatingGroup.GGMIC_PV = Convert.ToByte(gatingGroupProp.FirstMicPriorityEnable).ToString();
                epaGatingGroup.GGMIC_PVL = E2RCommon.AdjustStringLength(epaGatingGroup.GGMIC_PV.Length);
                epaGatingGroup.GGMIC_MSG = String.Empty;
                epaGatingGroup.GGMIC_MSGL = E2RCommon.AdjustStringLength(epaGatingGroup.GGMIC_MSG.Length);
                epaGatingGroups.Add(epaGatingGroup);

                //create a LAST MIC RECORD
                epaGatingGroup = new CGGMIC();
                epaGatingGroup.GGMIC_GGN = gatingGroupProp.GatingGroupID;
                epaGatingGroup.GGMIC_BN = 1;
                epaGatingGroup.GGMIC_PN = 3;
                // GetLastMicProperty yields "1", "0" or a microphone's channel name; an unmatched
                // ID yields an empty PV, with PVL computed from length 0.
                epaGatingGroup.GGMIC_PV = GetLastMicProperty(subroomName, configName, gatingGroupProp.LastMic);
                epaGatingGroup.GGMIC_PVL = E2RCommon.AdjustStringLength(epaGatingGroup.GGMIC_PV.Length);
                epaGatingGroup.GGMIC_MSG = String.Empty;
                epaGatingGroup.GGMIC_MSGL = E2RCommon.AdjustStringLength(epaGatingGroup.GGMIC_MSG.Length);
                epaGatingGroups.Add(epaGatingGroup);

                //CREATE A NOM RECORD
                epaGatingGroup = new CGGMIC();
                epaGatingGroup.GGMIC_GGN = gatingGroupProp.GatingGroupID;
                epaGatingGroup.GGMIC_BN = 1;
                epaGatingGroup.GGMIC_PN = 4;
                epaGatingGroup.GGMIC_PV = Convert.ToByte(gatingGroupProp.NOM).ToString();
                epaGatingGroup.GGMIC_PVL = E2RCommon.AdjustStringLength(epaGatingGroup.GGMIC_PV.Length);
                epaGatingGroup.GGMIC_MSG = String.Empty;
                epaGatingGroup.GGMIC_MSGL = E2RCommon.AdjustStringLength(epaGatingGroup.GGMIC_MSG.Length);
                epaGatingGroups.Add(epaGatingGroup);

                // The member IDs are resolved to system numbers, and each number is matched by ID
                // against the standard, SR and beamforming microphone records of this
                // subroom+config. Those lists must be filled before this runs; otherwise the group
                // tags nothing.
                List<Decimal> sepns = E2RCommon.GetSepnsFromList(subroomName, configName, gatingGroupProp.MicIDs, Kernel);

                foreach (decimal sepn in sepns)
                {
                    // The dictionary is scanned for the one matching key. The break below leaves
                    // only the innermost loop, so in each of the three lists the first record with
                    // the number is tagged.
                    foreach (KeyValuePair<String, List<CTIMP013Microphone>> keyPair in E2RCommon._Microphones)
                    {
                        if (keyPair.Key == subroomName + configName)
                        {
                            foreach (CTIMP013Microphone mic in keyPair.Value)
                            {
                                if (mic.ID == sepn)
                                {
                                    // Setting the group and clearing GATING_NONE together marks
                                    // the mic as gated by this group; a mic listed in two groups
                                    // ends up with the later group's ID.
                                    mic.TIMP013MicrophoneGATING.GATING_GROUP = Convert.ToByte(gatingGroupProp.GatingGroupID);
                                    mic.TIMP013MicrophoneGATING.GATING_NONE = 0;
                                    break;
                                }
                            }
                        }
                    }

                    foreach (KeyValuePair<String, List<CTIMP018SRMicrophone>> keyPair in E2RCommon._SRMicrophones)
                    {
                        if (keyPair.Key == subroomName + configName)
                        {
                            foreach (CTIMP018SRMicrophone mic in keyPair.Value)
                            {
                                if (mic.ID == sepn)
                                {
                                    mic.TIMP018SRMicrophoneGATING.GATING_GROUP = Convert.ToByte(gatingGroupProp.GatingGroupID);
                                    mic.TIMP018SRMicrophoneGATING.GATING_NONE = 0;
                                    break;
                                }
                            }
                        }
                    }

                    foreach (KeyValuePair<String, List<CTIMP013BeamformingMic>> keyPair in E2RCommon._BeamFormingMicrophones)
                    {
                        if (keyPair.Key == subroomName + configName)
                        {
                            foreach (CTIMP013BeamformingMic mic in keyPair.Value)
                            {
                                if (mic.ID == sepn)
                                {
                                    mic.TIMP013BeamformingMicGATING.GATING_GROUP = Convert.ToByte(gatingGroupProp.GatingGroupID);
                                    mic.TIMP013BeamformingMicGATING.GATING_NONE = 0;
                                    break;
                                }
                            }
                        }
                    }
                } 
            }
            if (epaGatingGroups.Count > 0)
            {
                _GatingGroups.Add(subroomName + configName, epaGatingGroups);
            }
            return returnValue;
        }

        /// <summary>
        /// Resolves the LastMic setting to its text value. Two reserved values at the top of the
        /// uint range map to "1" and "0", and anything else is treated as a microphone ModelID
        /// searched in the matching subroom and configuration. Returns String.Empty when no
        /// microphone matches.
        /// </summary>
        String GetLastMicProperty(String subroomName, String configName, uint lastMic)
        {
            String returnValue = String.Empty;

            if (lastMic == uint.MaxValue)
            {
                //no selected mic
                returnValue = "1";
            }
            else if (lastMic == uint.MaxValue - 1)
            {
                //carry over keep the same value
                returnValue = "0";
            }
            else
            {
                // Every physical room is walked, so a subroom name repeated in another room is
                // searched too. Each of the four microphone kinds is searched in turn, and each
                // break ends only its own loop, so a later match overwrites an earlier one. A
                // ModelID present both as a CMicrophone and as a CBasicMicrophone returns the
                // basic one's channel name.
                foreach (CPhysicalRoom room in Kernel.PhysicalRooms)
                {
                    foreach (CSubroom subroom in room.Subrooms)
                    {
                        if (subroom.Name == subroomName)
                        {
                            foreach (CAudioConfiguration config in subroom.AudioConfigurations)
                            {
                                // Each audio configuration is cast to CConfig to reach its name
                                // and microphone lists; a configuration of another type makes the
                                // cast throw, and nothing here catches it.
                                if (((CConfig)config).Name == configName)
                                {
                                    foreach (CMicrophone mic in ((CConfig)config).Microphones)
                                    {
                                        if (mic.ModelID == lastMic)
                                        {
                                            returnValue = mic.ChannelName;
                                            break;
                                        }
                                    }
                                    foreach (CStandardMicrophone mic in ((CConfig)config).StandardMicrophone)
                                    {
                                        if (mic.ModelID == lastMic)
                                        {
                                            returnValue = mic.ChannelName;
                                            break;
                                        }
                                    }
                                    foreach (CBeamFormingMicrophone mic in ((CConfig)config).BeamFormingMicrophones)
                                    {
                                        if (mic.ModelID == lastMic)
                                        {
                                            returnValue = mic.ChannelName;
                                            break;
                                        }
                                    }
                                    foreach (CBasicMicrophone mic in ((CConfig)config).BasicMicrophones)
                                    {
                                        if (mic.ModelID == lastMic)
                                        {
                                            returnValue = mic.ChannelName;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return returnValue;
        }
        bool ParseGatingGroups(CGatingGroup[] gatingGroups, ref EPAT2RoomR.EErrorCodes error)
        {
            Boolean returnValue = true;

            return returnValue;
        }

        bool ParseGPIOControlPins(CGPIOPin[] gpioPins, ref EPAT2RoomR.EErrorCodes error)
        {
            Boolean returnValue = true;

            return returnValue;
        }

        /// <summary>
        /// Converts every GPIO pin held by Kernel, rather than a passed-in array, into one
        /// CTIMP013GPIO record in _GPIOs. It also indexes the source pins by ID in one collection
        /// per pin type. The error argument is never written, and the result is always true.
        /// </summary>
        bool ParseGPIOPins(ref EErrorCodes error)
        {
            Boolean returnValue = true;

            //EPAT has several types of gpio's for the most part the EPAT and RoomR are kind of mirrored. the RoomR has one type and the mode
            //is defined by a bit require for RoomR GPIO Pins. EPAT defines four types of GPIO's just like Etna defined the device that way
            //mode is the decision tree
            foreach (CGPIOPin gpioPin in Kernel.GPIOPins)
            {
                GPIOPinType gpioType = (GPIOPinType)gpioPin.GPIOPinType;
                CTIMP013GPIO epaGpioPin = new CTIMP013GPIO();
                // The pin number passed on is the pin's position within its own device, counting
                // four pins per device: ID 6 on device 2 gives 6 - (2 - 1) * 4 = 2. That position,
                // the DID and the fixed type code 0x15 form the system number used as the record
                // ID.
                Decimal sepn = E2RCommon.GetSystemNumbering((uint)gpioPin.DID, 0x15, gpioPin.ID - (((gpioPin.IDofDevice - 1) * (uint)4)));

                // Each supported type sets the same ID and a zero PIN_STATE and differs only in
                // PIN_MODE; the source pin is also added to that type's collection, keyed by pin
                // ID.
                switch (gpioType)
                {
                    case GPIOPinType.UL_GPIO_LOGIC_INPUT:
                        _GpioLogicInput.Add(gpioPin.ID, gpioPin);
                        epaGpioPin.ID = Convert.ToUInt32(sepn);
                        epaGpioPin.TIMP013GPIOPIN.PIN_MODE = 1;
                        epaGpioPin.TIMP013GPIOPIN.PIN_STATE = 0;
                        break;
                    case GPIOPinType.UL_GPIO_OPEN_COLLECTOR_OUTPUT:
                        _GpioOpenCollectorOutput.Add(gpioPin.ID, gpioPin);
                        epaGpioPin.ID = Convert.ToUInt32(sepn);
                        epaGpioPin.TIMP013GPIOPIN.PIN_MODE = 3;
                        epaGpioPin.TIMP013GPIOPIN.PIN_STATE = 0;
                        break;
                    case GPIOPinType.UL_GPIO_POWERED_LOGIC_OUTPUT:
                        _GpioPoweredLogicOutput.Add(gpioPin.ID, gpioPin);
                        epaGpioPin.ID = Convert.ToUInt32(sepn);
                        epaGpioPin.TIMP013GPIOPIN.PIN_MODE = 2;
                        epaGpioPin.TIMP013GPIOPIN.PIN_STATE = 0;
                        break;
                    // Any other type leaves the new record's fields unassigned here, yet the
                    // record is still appended to _GPIOs below.
                    default:
                        break;
                }
                _GPIOs.Add(epaGpioPin);
            }

            return returnValue;
        }

        bool ParseGPIOStatusPins(CGPIOPin[] gpioPins, ref EPAT2RoomR.EErrorCodes error)
        {
            Boolean returnValue = true;

            return returnValue;
        }
        bool ParseInputs(String subroomName, String configName, CInput[] inputs, ref EPAT2RoomR.EErrorCodes error)
        {
            Boolean returnValue = true;

            return returnValue;
        }

        /// <summary>
        /// Runs the kernel-wide passes in a fixed order: beamforming microphones and Dante boxes
        /// with empty subroom and config names, then GPIO pins, rooms, stack settings and device
        /// properties. The return values of the first five calls are discarded, so only
        /// ParseTimpDeviceProps decides the result; the others report trouble through error alone.
        /// </summary>
        bool ParseKernel(CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
        {
            ParseBeamFormingMicrophones(String.Empty, String.Empty, Kernel.BeamFormingMicrophones, ref error);
            ParseDanteInput(String.Empty, String.Empty, Kernel.DanteBoxes, ref error);
            ParseGPIOPins(ref error);
            ParseRooms(vtable, ref error);
            ParseStackSettings(ref error);
            return ParseTimpDeviceProps(ref error);
        }
        bool ParseLogicalComponents(CLogicalComponent[] logicalComponents, ref EPAT2RoomR.EErrorCodes error)
        {
            Boolean returnValue = true;

            return returnValue;
        }

        /// <summary>
        /// Translates each macro's binary commands into text lines and stores them in _Macros under
        /// the macro name. CommandConverter.Kernel is assigned before any command is decoded.
        /// </summary>
        bool ParseMacros(CMacro[] macros, CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
        {
            Boolean returnValue = true;
            CommandConverter.Kernel = Kernel;

            foreach (CMacro macro in macros)
            {
                List<String> epaMacroPresses = new List<string>();

                try
                {
                    foreach (CCommand command in macro.BinaryCommands)
                    {
                        // Commands with a null or empty Cmd are skipped and leave the result
                        // unchanged.
                        if (command.Cmd != null && command.Cmd.Length > 0)
                        {
                            String temp = String.Empty;
                            uint counter = 0;
                            // Each command's bytes are decoded into a packet and handed to
                            // GetMacroString, which fills temp by reference. Surrounding
                            // whitespace is trimmed, and an empty translation adds no line.
                            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(command.Cmd, ref counter);
                            // Each command overwrites returnValue, so the method returns the
                            // outcome of the last translated command of the last macro. A failure
                            // followed by a success returns true while error still holds
                            // MacroTranslationFailed.
                            returnValue = GetMacroString(vtable, packet, ref temp, ref error, false);
                            temp = temp.Trim();
                            if (returnValue == true)
                            {
                                if (temp != String.Empty)
                                {
                                    epaMacroPresses.Add(temp);
                                }
                            }
                            else
                            {
                                error = EErrorCodes.MacroTranslationFailed;
                            }
                        }
                    }
                }
                catch
                {
                    // A throw drops this macro's remaining commands, but the lines collected so
                    // far are still stored below.
                    error = EErrorCodes.PartialConversionFailed;
                }

                // A macro whose commands all translate to nothing is still stored, with an empty
                // list.
                _Macros.Add(macro.Name, epaMacroPresses);
            }

            return returnValue;
        }
        /// <summary>
        /// Converts microphones like ParseFaders but assigns no link numbers. The list is appended
        /// to any list already stored under subroomName + configName in E2RCommon._Microphones,
        /// which ParseGatingGroupPropsObjs and the output-reference parsers later search and edit
        /// in place.
        /// </summary>
        bool ParseMicrophones(String subroomName, String configName, CMicrophone[] microphones, ref EPAT2RoomR.EErrorCodes error)
        {
            Boolean returnValue = true;
            List<CTIMP013Microphone> epaMics = new List<CTIMP013Microphone>();
            foreach (CMicrophone microphone in microphones)
            {
                try
                {
                    CTIMP013Microphone epaMic = new CTIMP013Microphone();
                    CopyRoomRToEPA(microphone, ref epaMic);
                    // As with faders, a record already added to epaMics stays there even if the
                    // grouping steps after it throw.
                    epaMics.Add(epaMic);
                    List<Object> temp = new List<object>();
                    temp.Add(epaMic);
                    if (!_Groups.ContainsKey(microphone.ChannelName))
                    {
                        _Groups.Add(microphone.ChannelName, temp);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }
            if (epaMics.Count > 0)
            {
                if (E2RCommon._Microphones.ContainsKey(subroomName + configName))
                    E2RCommon._Microphones[subroomName + configName].AddRange(epaMics);
                else
                    E2RCommon._Microphones.Add(subroomName + configName, epaMics);
            }
            return returnValue;
        }

        /// <summary>
        /// Converts output GR entries into output-line records without giving them link numbers,
        /// unlike ParseOutputs. The list is added to E2RCommon._Outputs without first checking for
        /// the key, whereas ParseOutputs merges into an existing list.
        /// </summary>
        bool ParseOutputGRs(String subroomName, String configName, COutputGR[] outputGRs, ref EPAT2RoomR.EErrorCodes error)
        {
            Boolean returnValue = true;
            List<CTIMP013OutputLine> epaOutputs = new List<CTIMP013OutputLine>();
            foreach (COutputGR output in outputGRs)
            {
                try
                {
                    CTIMP013OutputLine epaOutput = new CTIMP013OutputLine();
                    CopyRoomRToEPA(output, ref epaOutput);
                    epaOutputs.Add(epaOutput);
                    if (!_Groups.ContainsKey(output.ChannelName))
                    {
                        List<Object> temp = new List<object>();
                        temp.Add(epaOutput);
                        _Groups.Add(output.ChannelName, temp);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            if (epaOutputs.Count > 0)
            {
                E2RCommon._Outputs.Add(subroomName + configName, epaOutputs);
            }
            return returnValue;
        }

        /// <summary>
        /// For each output reference, finds the output line or speaker it names and gives it a
        /// reference link number. The same number goes as EBUSS_CHAN to each listed microphone or
        /// beamformer, tying those inputs to that reference. There is no try block, so a missing
        /// list or a throwing lookup ends the whole call.
        /// </summary>
        bool ParseOutputRefProps(String subroomName, String configName, COutputRefProps[] outputRefProps, ref EPAT2RoomR.EErrorCodes error)
        {
            Boolean returnValue = true;
            ILogger logger = LoggerService.GetLogger();

            foreach (COutputRefProps outputRefProp in outputRefProps)
            {
                // The second ID node's type decides the endpoint kind: an output line selects the
                // output reference type, and any other type is treated as a speaker.
                ushort ept = (outputRefProp.OutputChannelLocationID.IDNode[1].Type == (uint)IPBaseId.ResourceType.OutputLine) ? (ushort)EBUSSRefTypeIndex.EBUSS_RefTypeOutput :
                                                            (ushort)EBUSSRefTypeIndex.EBUSS_RefTypeSpeaker;
                // The system number combines the firmware DID of the device in the first ID node,
                // the endpoint type and a one-based channel index, so ObjectID 0 in the second
                // node becomes channel 1.
                Decimal sepn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(outputRefProp.OutputChannelLocationID.IDNode[0].ObjectID, Kernel), (decimal)ept, outputRefProp.OutputChannelLocationID.IDNode[1].ObjectID + 1);
                // The link number is memoized per (type, number), so two references to the same
                // output share one link.
                ushort gLink = GetGLinkForReference(ept, sepn);
                if (ept == (ushort)EBUSSRefTypeIndex.EBUSS_RefTypeOutput)
                {
                    // The indexer needs an output list already stored under this subroom+config;
                    // only the first record with a matching ID is updated.
                    foreach (CTIMP013OutputLine epaOutput in E2RCommon._Outputs[subroomName + configName])
                    {
                        if (epaOutput.ID == sepn)
                        {
                            epaOutput.TIMP013OutputLineEBUSS.EBUSS_REF_CHAN = gLink;
                            logger.Debug(String.Format("[EPATimp2RoomR] ParseOutputRefProps: Output {0} getting EBUSS_REF_CHAN = {1}", sepn, gLink));
                            break;
                        }
                    }
                }
                else
                {
                    // Likewise, the speakers list for this key must exist before this runs.
                    foreach (CTIMP017Speaker epaSpeaker in E2RCommon._Speakers[subroomName + configName])
                    {
                        if (epaSpeaker.ID == sepn)
                        {
                            epaSpeaker.TIMP017SpeakerEBUSS.EBUSS_REF_CHAN = gLink;
                            logger.Debug(String.Format("[EPATimp2RoomR] ParseOutputRefProps: Speaker {0} getting EBUSS_REF_CHAN = {1}", sepn, gLink));
                            break;
                        }
                    }
                }

                // Each resolved component pairs a resource type with an ID; types other than
                // microphone and beamformer channel are ignored.
                List<Tuple<ushort, ushort>> objects = E2RCommon.GetSepnsFromList(subroomName, configName, outputRefProp.MicRefOutputRefCpts, Kernel);
                foreach (var obj in objects)
                {
                    if (obj.Item1 == (ushort)IPBaseId.ResourceType.Microphone)
                    {
                        foreach (CTIMP013Microphone epaMic in E2RCommon._Microphones[subroomName + configName])
                        {
                            if (epaMic.ID == obj.Item2)
                            {
                                epaMic.TIMP013MicrophoneEBUSS.EBUSS_CHAN = gLink;
                                logger.Debug(String.Format("[EPATimp2RoomR] ParseOutputRefProps: Microphone {0} getting EBUSS_CHAN = {1}", obj.Item2, gLink));
                                break;
                            }
                        }
                    }
                    else if (obj.Item1 == (ushort)IPBaseId.ResourceType.BeamFormerChannel)
                    {
                        foreach (CTIMP013BeamformingMic epaBeamformer in E2RCommon._BeamFormingMicrophones[subroomName + configName])
                        {
                            if (epaBeamformer.ID == obj.Item2)
                            {
                                epaBeamformer.TIMP013BeamformingMicEBUSS.EBUSS_CHAN = gLink;
                                logger.Debug(String.Format("[EPATimp2RoomR] ParseOutputRefProps: Beamformer {0} getting EBUSS_CHAN = {1}", obj.Item2, gLink));
                                break;
                            }
                        }
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Builds one virtual reference per custom output reference and stores the list in
        /// E2RCommon._VirtualRefs. The virtual reference mirrors the output or speaker it names,
        /// and listed exclusion inputs become crosspoints into it. Listed microphones and
        /// beamformers get its link number as EBUSS_CHAN. Unlike ParseOutputRefProps, this leaves
        /// the output or speaker record itself unedited.
        /// </summary>
        bool ParseOutputRefCustomProps(String subroomName, String configName, COutputRefCustomProps[] outputRefProps, ref EPAT2RoomR.EErrorCodes error)
        {
            Boolean returnValue = true;
            List<CTIMP013VirtualReference> epaVirtualRefs = new List<CTIMP013VirtualReference>();
            ILogger logger = LoggerService.GetLogger();
            // reference system numberings taken from room
            foreach (COutputRefCustomProps outputRefProp in outputRefProps)
            {
                ushort ept = (outputRefProp.OutputChannelLocationID.IDNode[1].Type == (uint)IPBaseId.ResourceType.OutputLine) ? (ushort)EBUSSRefTypeIndex.EBUSS_RefTypeOutput :
                                                            (ushort)EBUSSRefTypeIndex.EBUSS_RefTypeSpeaker;
                // This number identifies the mirrored output or speaker and is computed as in
                // ParseOutputRefProps.
                Decimal sepn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(outputRefProp.OutputChannelLocationID.IDNode[0].ObjectID, Kernel), (decimal)ept, outputRefProp.OutputChannelLocationID.IDNode[1].ObjectID + 1);

                CTIMP013VirtualReference epaVirtualRef = new CTIMP013VirtualReference();
                uint fwdid = E2RCommon.GetFwDidFromModelID(outputRefProp.LocationID.IDNode[0].ObjectID, Kernel);
                // The virtual reference's own number uses the DID of the first LocationID node and
                // the last node's one-based index: a last ObjectID of 2 gives index 3.
                Decimal refSepn = E2RCommon.GetSystemNumbering(fwdid, (decimal)EBUSSRefTypeIndex.EBUSS_RefTypeVirtualRef, outputRefProp.LocationID.IDNode[outputRefProp.LocationID.Count-1].ObjectID + 1);
                // The reference link comes from the memoized reference mapping, and the ID also
                // gets a separate endpoint entry in _GLinkAssignmentMapping below. With
                // _GLinkIndex at 10 and both keys new, gLinkRef is 10 and the endpoint entry gets
                // 11.
                ushort gLinkRef = GetGLinkForReference((ushort)EBUSSRefTypeIndex.EBUSS_RefTypeVirtualRef, refSepn);
                epaVirtualRef.ID = Convert.ToUInt32(refSepn);
                epaVirtualRef.TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN = gLinkRef;
                logger.Debug(String.Format("[EPATimp2RoomR] ParseOutputRefCustomProps: Virtual Ref {0} getting EBUSS_REF_CHAN = {1}", refSepn, gLinkRef));
                if (ept == (ushort)EBUSSRefTypeIndex.EBUSS_RefTypeOutput)
                {
                    // Only the mirror field matching the endpoint kind is set. Convert.ToUInt16
                    // throws OverflowException when the number exceeds 65535, and no try block
                    // here catches it.
                    epaVirtualRef.TIMP013VirtualReferenceMIRROR.MIRROR_OUTPUT = Convert.ToUInt16(sepn);
                    logger.Debug(String.Format("[EPATimp2RoomR] ParseOutputRefCustomProps: Virtual Ref Mirror {0} getting MIRROR_OUTPUT = {1}", refSepn, sepn));
                }
                else
                {
                    epaVirtualRef.TIMP013VirtualReferenceMIRROR.MIRROR_SPEAKER = Convert.ToUInt16(sepn);
                    logger.Debug(String.Format("[EPATimp2RoomR] ParseOutputRefCustomProps: Virtual Ref Mirror {0} getting MIRROR_SPEAKER = {1}", refSepn, sepn));
                }
                
                epaVirtualRefs.Add(epaVirtualRef);
                Tuple<ushort, uint> tupleKey = new Tuple<ushort, uint>((ushort)EBUSSRefTypeIndex.EBUSS_RefTypeVirtualRef, epaVirtualRef.ID);
                if (!_GLinkAssignmentMapping.ContainsKey(tupleKey))
                {
                    _GLinkAssignmentMapping.Add(tupleKey, _GLinkIndex++);
                }
                //Add in the exclusions
                foreach (COutputRefCpt refCpt in outputRefProp.ExclusionOutputRefCpts)
                {
                    // Each exclusion input is resolved to an endpoint type and number; an input
                    // that resolves to null is skipped without setting any error.
                    Tuple<ushort, ushort> objPath = GetObjectFromModelId(subroomName, configName, refCpt.InputChannelID);
                    if (objPath != null)
                    {
                        // The crosspoint runs from the excluded input to this virtual reference
                        // with CPE "1". Each text field's length field is derived from its text,
                        // as elsewhere in this class.
                        CMTX mtx = new CMTX();
                        mtx.MTX_EPTI = objPath.Item1;
                        mtx.MTX_EPNI = objPath.Item2;
                        mtx.MTX_EPTO = (Decimal)EBUSSRefTypeIndex.EBUSS_RefTypeVirtualRef;
                        mtx.MTX_EPNO = epaVirtualRef.ID;
                        mtx.MTX_CPE = "1";
                        mtx.MTX_CPEL = E2RCommon.AdjustStringLength(mtx.MTX_CPE.Length);
                        mtx.MTX_CPAT = ".";
                        mtx.MTX_CPATL = E2RCommon.AdjustStringLength(mtx.MTX_CPAT.Length);
                        mtx.MTX_CPAV = ".";
                        mtx.MTX_CPAVL = E2RCommon.AdjustStringLength(mtx.MTX_CPAV.Length);
                        logger.Debug(String.Format("[EPATimp2RoomR] ParseOutputRefCustomProps: Exclusion MTX = {0},{1},{2},{3}", 
                            mtx.MTX_EPTI, mtx.MTX_EPNI, mtx.MTX_EPTO, mtx.MTX_EPNO));
                        // The crosspoint list for this subroom+config is created on first use, so
                        // exclusions from several calls accumulate.
                        if (!E2RCommon._Crosspoints.ContainsKey(subroomName + configName))
                        {
                            E2RCommon._Crosspoints.Add(subroomName + configName, new List<CMTX>());
                        }
                        E2RCommon._Crosspoints[subroomName + configName].Add(mtx);
                    }
                }

                //Adjust the mics
                List<Tuple<ushort, ushort>> objects = E2RCommon.GetSepnsFromList(subroomName, configName, outputRefProp.MicRefOutputRefCpts, Kernel);
                foreach (var obj in objects)
                {
                    if (obj.Item1 == (ushort)IPBaseId.ResourceType.Microphone)
                    {
                        foreach (CTIMP013Microphone epaMic in E2RCommon._Microphones[subroomName + configName])
                        {
                            if (epaMic.ID == obj.Item2)
                            {
                                epaMic.TIMP013MicrophoneEBUSS.EBUSS_CHAN = gLinkRef;
                                logger.Debug(String.Format("[EPATimp2RoomR] ParseOutputRefCustomProps: Microphone {0} getting EBUSS_CHAN = {1}", obj.Item2, gLinkRef));
                                break;
                            }
                        }
                    }
                    else if (obj.Item1 == (ushort)IPBaseId.ResourceType.BeamFormerChannel)
                    {
                        foreach (CTIMP013BeamformingMic epaBeamformer in E2RCommon._BeamFormingMicrophones[subroomName + configName])
                        {
                            if (epaBeamformer.ID == obj.Item2)
                            {
                                epaBeamformer.TIMP013BeamformingMicEBUSS.EBUSS_CHAN = gLinkRef;
                                logger.Debug(String.Format("[EPATimp2RoomR] ParseOutputRefCustomProps: Beamformer {0} getting EBUSS_CHAN = {1}", obj.Item2, gLinkRef));
                                break;
                            }
                        }
                    }
                }

            }

            // An existing entry for the key is replaced rather than merged, so a second call for
            // the same subroom+config keeps only its own virtual references; a call that builds
            // none leaves the earlier entry untouched.
            if (epaVirtualRefs.Count > 0)
            {
                //NOTE: we should never have two outputrefcustomprops. Only one per subroom config
                if (E2RCommon._VirtualRefs.ContainsKey(subroomName + configName))
                {
                    E2RCommon._VirtualRefs.Remove(subroomName + configName);
                }
                E2RCommon._VirtualRefs.Add(subroomName + configName, epaVirtualRefs);
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the link number for a reference endpoint, creating it on first request. The key
        /// is the endpoint type plus the system number converted to UInt32, and a new key takes the
        /// next _GLinkIndex value. This mapping is separate from _GLinkAssignmentMapping but draws
        /// on the same counter, so numbers from both mappings come from one sequence.
        /// </summary>
        ushort GetGLinkForReference(UInt16 ept, Decimal sepn)
        {
            //This is a reference.  We need to create a virtual reference
            //have we created it already?
            ushort returnValue = 0;
            // Convert.ToUInt32 rounds a fractional number and throws OverflowException for one
            // outside the UInt32 range.
            Tuple<ushort, uint> searchKey = new Tuple<ushort, uint>(ept, Convert.ToUInt32(sepn));
            if (_GLinkAssignmentReferenceMapping.ContainsKey(searchKey))
            {
                returnValue = _GLinkAssignmentReferenceMapping[searchKey];
            }
            else
            {
                returnValue = (ushort)(_GLinkIndex++);
                _GLinkAssignmentReferenceMapping.Add(searchKey, returnValue);
            }
            return returnValue;
        }

        /// <summary>
        /// Converts outputs like ParseOutputGRs but also gives each output ID a link number under
        /// the fixed type code 0x07. It uses the same first-wins rule and shared counter as
        /// ParseFaders.
        /// </summary>
        bool ParseOutputs(String subroomName, String configName, COutput[] outputs, ref EPAT2RoomR.EErrorCodes error)
        {
            Boolean returnValue = true;
            List<CTIMP013OutputLine> epaOutputs = new List<CTIMP013OutputLine>();
            foreach (COutput output in outputs)
            {
                try
                {
                    CTIMP013OutputLine epaOutput = new CTIMP013OutputLine();
                    CopyRoomRToEPA(output, ref epaOutput);
                    epaOutputs.Add(epaOutput);
                    Tuple<ushort, uint> tupleKey = new Tuple<ushort, uint>((ushort)0x07, epaOutput.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(tupleKey))
                    {
                        _GLinkAssignmentMapping.Add(tupleKey, _GLinkIndex++);
                    }
                    if (!_Groups.ContainsKey(output.ChannelName))
                    {
                        List<Object> temp = new List<object>();
                        temp.Add(epaOutput);
                        _Groups.Add(output.ChannelName, temp);
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            // The outputs join the lines ParseOutputGRs stored under the same key, which
            // ParseOutputRefProps then searches.
            if (epaOutputs.Count > 0)
            {
                if (E2RCommon._Outputs.ContainsKey(subroomName + configName))
                    E2RCommon._Outputs[subroomName + configName].AddRange(epaOutputs);
                else
                    E2RCommon._Outputs.Add(subroomName + configName, epaOutputs);
            }
            return returnValue;
        }

        /// <summary>
        /// Creates a Dante record for each serial or Ethernet block that has a SecondaryName and
        /// groups it under that name; other components, and blocks with an empty SecondaryName, are
        /// skipped. These records are kept only in _Groups.
        /// </summary>
        bool ParsePhysicalComponents(CPhysicalComponent[] physicalComponents, ref EPAT2RoomR.EErrorCodes error)
        {
            Boolean returnValue = true;
            foreach (var physicalComponent in physicalComponents)
            {
                try
                {
                    if (((PhysicalComponentType)physicalComponent.PhysicalComponentType == PhysicalComponentType.PhysCompSerialBlock) ||
                                                ((PhysicalComponentType)physicalComponent.PhysicalComponentType == PhysicalComponentType.PhysCompEthernetBlock))
                    {
                        if (physicalComponent.SecondaryName != String.Empty)
                        {
                            uint offset = 0;
                            // The offset spaces card IDs apart by device type, and the record ID
                            // is ID + offset * CardID. ID 3 on card 2 of a PRD_SCA_002_UTAH device
                            // gives 3 + 128 * 2 = 259, and an unlisted device type uses 16, so ID
                            // 1 on card 1 gives 17.
                            switch ((Common.Devices.DeviceInfo.ProductID)physicalComponent.DeviceType)
                            {
                                case Common.Devices.DeviceInfo.ProductID.PRD_SCA_002_UTAH:
                                    offset = 128;
                                    break;
                                case Common.Devices.DeviceInfo.ProductID.PRD_SCA_003_UTAH:
                                    offset = 256;
                                    break;
                                case Common.Devices.DeviceInfo.ProductID.PRD_SCA_001_UTAH:
                                    offset = 64;
                                    break;
                                default:
                                    offset = 16;
                                    break;
                            }
                            CTIMP013Dante epaDante = new CTIMP013Dante();
                            epaDante.ID = physicalComponent.ID + (offset * physicalComponent.CardID);

                            List<Object> temp = new List<object>();
                            temp.Add(epaDante);
                            // Unlike the other parsers, this adds without a ContainsKey check; if
                            // Add throws for a name already grouped, the catch sets
                            // PartialConversionFailed and the loop moves on.
                            _Groups.Add(physicalComponent.SecondaryName, temp);
                        }
                    }
                }
                catch
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            return returnValue;
        }
    }
}
