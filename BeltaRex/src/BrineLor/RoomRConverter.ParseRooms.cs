/*
 * Walks Kernel's system room and physical rooms, and for every subroom and preset hands the
 * preset's object arrays to per-type parsers that copy each item into a target record with
 * CopyRoomRToEPA. Results go into lists keyed by preset name, some in E2RCommon and some in this
 * class. _Groups maps channel names to records. _GLinkAssignmentMapping and
 * _GLinkAssignmentReferenceMapping take link indices from the shared _GLinkIndex counter. The
 * output-reference parsers look up outputs, speakers and microphones that are already stored and
 * write those indices into them, so those lists must be filled first. Each physical room also
 * yields ROOM commands kept in _RoomProperties.
 */
using System;
using System.Collections.Generic;

using BeltaRex;
using static BrineLor.EPAT2RoomR;

using RenneMex;
using Common;
using System.Globalization;
using CROOMCmd = AlmeLia.CROOMCmd;
using CTIMP013OutputLine = AlmeLia.CTIMP013OutputLine;
using CTIMP018SRMicrophone = AlmeLia.CTIMP018SRMicrophone;
using CTIMP013VirtualReference = AlmeLia.CTIMP013VirtualReference;
using CTIMP017Speaker = AlmeLia.CTIMP017Speaker;
using CTIMP013SignalGenerator = AlmeLia.CTIMP013SignalGenerator;
using CTIMP013Processing = AlmeLia.CTIMP013Processing;
using CTIMP014UserAgent = AlmeLia.CTIMP014UserAgent;
using CTIMP013TelcoRx = AlmeLia.CTIMP013TelcoRx;

namespace BrineLor
{
    internal partial class RoomRConverter
    {
        #region Private Methods
        /// <summary>
        /// For each output reference, links the referred output or speaker, and every microphone
        /// crossed to it, to one shared link index. The index comes from GetGLinkForReference,
        /// keyed on the output's model index and system number, so repeated references to the same
        /// output reuse it. _Outputs, _Speakers and the microphone lists are indexed by configName
        /// with no ContainsKey check, so they must already be stored for that configuration.
        /// </summary>
        private bool ParseOutputRefProps(string subroomName, string configName, COutputRefProps[] outputRefProps, ref EErrorCodes error)
        {
            bool rc = true;
            foreach (COutputRefProps outputRefProp in outputRefProps)
            {
                UInt16 epataddr;

                // The second ID node's type picks the target list: a zone type means an output
                // line, and any other type is treated as a speaker.
                if (outputRefProp.OutputChannelLocationID.IDNode[1].Type == (UInt32)DeviceInfo.ProductID.__Zone__)
                    epataddr = (UInt16)EPPT2RoomRCommon.ModelIndex.Outputs;
                else
                    epataddr = (UInt16)EPPT2RoomRCommon.ModelIndex.Speakers;

                // The system number is built from the firmware device ID of the first node's
                // object, the chosen model index, and the second node's ObjectID plus one; for
                // example, ObjectID 0 is passed as 1.
                decimal addr = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(outputRefProp.OutputChannelLocationID.IDNode[0].ObjectID, Kernel), (UInt16)epataddr, (outputRefProp.OutputChannelLocationID.IDNode[1].ObjectID + 1));
                // A new (model index, number) pair draws the next value of _GLinkIndex; a pair
                // seen before returns its stored index.
                UInt16 gindex = GetGLinkForReference(epataddr, addr);

                #region Follow The Referred Output
                // Only the first output whose ID equals the computed number gets the reference
                // channel; if none matches, nothing is written and no error is raised.
                if (epataddr == (UInt16)EPPT2RoomRCommon.ModelIndex.Outputs)
                {
                    foreach (var output in E2RCommon._Outputs[configName])
                    {
                        if (output.ID == addr)
                        {
                            // This is the same value that is written into the EBUSS_CHAN of each
                            // matched microphone below.
                            output.TIMP013OutputLineEBUSS.EBUSS_REF_CHAN = gindex;
                            break;
                        }
                    }
                }
                else
                {
                    // Same linear search over this configuration's speaker list, stopping at the
                    // first matching ID.
                    foreach (var speaker in E2RCommon._Speakers[configName])
                    {
                        if (speaker.ID == addr)
                        {
                            speaker.TIMP017SpeakerEBUSS.EBUSS_REF_CHAN = gindex;
                            break;
                        }
                    }
                }
                #endregion

                #region Follow The Crosspoints
                // Each returned pair holds a model index and an ID; the model index selects which
                // microphone list is searched for that ID.
                var epnCpts = E2RCommon.GetSepnsFromList(subroomName, configName, outputRefProp.MicRefOutputRefCpts, Kernel);
                foreach (var cpt in epnCpts)
                {
                    // A matched basic microphone gets EBUSS_CHAN set to the same index as the
                    // output's reference channel, so the microphone and the output carry one
                    // shared value.
                    if (cpt.Item1 == (UInt16)EPPT2RoomRCommon.ModelIndex.BasicMicrophones)
                    {
                        foreach (var mic in E2RCommon._Microphones[configName])
                        {
                            if (mic.ID == cpt.Item2)
                            {
                                mic.TIMP013MicrophoneEBUSS.EBUSS_CHAN = gindex;
                                break;
                            }
                        }
                        // continue skips the remaining type checks once a model index has matched,
                        // because a pair refers to one list only.
                        continue;
                    }

                    if (cpt.Item1 == (UInt16)EPPT2RoomRCommon.ModelIndex.SignalGenMicrophones)
                    {
                        foreach (var srmic in E2RCommon._SRMicrophones[configName])
                        {
                            if (srmic.ID == cpt.Item2)
                            {
                                srmic.TIMP018SRMicrophoneEBUSS.EBUSS_CHAN = gindex;
                                break;
                            }
                        }
                        continue;
                    }

                    // Pairs with any other model index fall through all three checks and are
                    // ignored without error.
                    if (cpt.Item1 == (UInt16)EPPT2RoomRCommon.ModelIndex.BeamFormingMics)
                    {
                        foreach (var bfmic in E2RCommon._BeamFormingMicrophones[configName])
                        {
                            if (bfmic.ID == cpt.Item2)
                            {
                                bfmic.TIMP013BeamformingMicEBUSS.EBUSS_CHAN = gindex;
                                break;
                            }
                        }
                    }
                }
                #endregion
            }

            return rc;
        }

        /// <summary>
        /// Builds one virtual reference for each custom output reference, mirroring the referred
        /// output or speaker, and ties microphones to it through a link index. Exclusion
        /// crosspoints become CMTX entries appended to E2RCommon._Crosspoints. The virtual
        /// references collected here replace any list already stored for configName in
        /// E2RCommon._VirtualRefs.
        /// </summary>
        private bool ParseOutputRefCustomProps(string subroomName, string configName, COutputRefCustomProps[] outputRefProps, ref EErrorCodes error)
        {
            bool rc = true;

            // Go through the output ref custom props
            List<CTIMP013VirtualReference> virtualRefs = new List<CTIMP013VirtualReference>();
            // Each custom prop yields exactly one virtual reference, whether or not it has
            // exclusion or microphone crosspoints.
            foreach (COutputRefCustomProps outputRefCustomProp in outputRefProps)
            {
                UInt16 epataddr;

                if (outputRefCustomProp.OutputChannelLocationID.IDNode[1].Type == (UInt32)DeviceInfo.ProductID.__Zone__)
                    epataddr = (UInt16)EPPT2RoomRCommon.ModelIndex.Outputs;
                else
                    epataddr = (UInt16)EPPT2RoomRCommon.ModelIndex.Speakers;

                // outputAddr is the referred output's or speaker's system number, computed as in
                // ParseOutputRefProps; it is used only for the mirror field below.
                decimal outputAddr = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(outputRefCustomProp.OutputChannelLocationID.IDNode[0].ObjectID, Kernel), (UInt16)epataddr, (outputRefCustomProp.OutputChannelLocationID.IDNode[1].ObjectID + 1));

                #region Add Virtual Reference

                CTIMP013VirtualReference virtRef = new CTIMP013VirtualReference();

                // The virtual reference's own number comes from this prop's LocationID, not from
                // the output's: the device comes from its first node and the channel from its last
                // node's ObjectID plus one.
                UInt32 roomNumber = E2RCommon.GetFwDidFromModelID(outputRefCustomProp.LocationID.IDNode[0].ObjectID, Kernel);
                // The literal 16 passed here is also the model index handed to
                // GetGLinkForReference next, so the reference key and the number are built on the
                // same value.
                decimal outAddr = E2RCommon.GetSystemNumbering(roomNumber, 16, (outputRefCustomProp.LocationID.IDNode[(int)outputRefCustomProp.LocationID.Count - 1].ObjectID + 1));
                UInt16 gindex = GetGLinkForReference(16, outAddr);

                virtRef.ID = MyConvert.ToUInt32(outAddr);
                virtRef.RmrLabel = outputRefCustomProp.Name;
                // This index is stored as the reference channel here and, further down, as each
                // crossed microphone's EBUSS_CHAN, so both sides share it.
                virtRef.TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN = gindex;
                // Only one mirror field is set, chosen by the same zone test that set epataddr;
                // the other is not assigned here.
                if (epataddr == (UInt16)EPPT2RoomRCommon.ModelIndex.Outputs)
                {
                    virtRef.TIMP013VirtualReferenceMIRROR.MIRROR_OUTPUT = MyConvert.ToUInt16(outputAddr);
                }
                else
                {
                    virtRef.TIMP013VirtualReferenceMIRROR.MIRROR_SPEAKER = MyConvert.ToUInt16(outputAddr);
                }

                virtualRefs.Add(virtRef);
                // Only the first record for a given label is registered in _Groups. A later custom
                // prop with the same name still produces a virtual reference but no group entry.
                List<Object> newList = new List<Object>();
                newList.Add(virtRef);
                if (!_Groups.ContainsKey(virtRef.RmrLabel))
                {
                    this._Groups.Add(virtRef.RmrLabel, newList);
                }

                // The virtual reference is also entered in _GLinkAssignmentMapping under the
                // VirtualReferences model index. That map is separate from
                // _GLinkAssignmentReferenceMapping, so a new key here takes a further value from
                // _GLinkIndex, in addition to the one stored as gindex.
                Tuple<UInt16, UInt32> ept_sepn = new Tuple<UInt16, UInt32>((UInt16)EPPT2RoomRCommon.ModelIndex.VirtualReferences, virtRef.ID);
                if (!_GLinkAssignmentMapping.ContainsKey(ept_sepn))
                {
                    _GLinkAssignmentMapping.Add(ept_sepn, _GLinkIndex++);
                }

                #endregion

                #region Handle Exclusion Crosspoints
                foreach (COutputRefCpt excCpt in outputRefCustomProp.ExclusionOutputRefCpts)
                {
                    string groupName = string.Empty;
                    // GetObjectFromModelId fills groupName through ref and returns the input's
                    // model index and number. When it returns null, the exclusion is skipped
                    // without setting an error.
                    Tuple<UInt16, UInt16> ept_epn = GetObjectFromModelId(subroomName, configName, excCpt.InputChannelID, ref groupName);
                    if (ept_epn != null)
                    {
                        // Each exclusion becomes a crosspoint from the found input (its model
                        // index, number and group) to this virtual reference (its model index, ID
                        // and label).
                        CMTX excCpt_epa = new CMTX();
                        excCpt_epa.MTX_EPTI = (decimal)ept_epn.Item1;
                        excCpt_epa.MTX_EPNI = (decimal)ept_epn.Item2;
                        excCpt_epa.MTX_IG = groupName;
                        excCpt_epa.MTX_EPTO = (UInt16)EPPT2RoomRCommon.ModelIndex.VirtualReferences;
                        excCpt_epa.MTX_EPNO = (decimal)virtRef.ID;
                        excCpt_epa.MTX_OG = virtRef.RmrLabel;
                        excCpt_epa.MTX_CPE = "1"; // UI Flags
                        // Each length field is derived from its string's Length through
                        // AdjustStringLength, so changing a flag string means recomputing its
                        // length the same way.
                        excCpt_epa.MTX_CPEL = E2RCommon.AdjustStringLength(excCpt_epa.MTX_CPE.Length);
                        excCpt_epa.MTX_CPAT = "."; // EPI flags
                        excCpt_epa.MTX_CPATL = E2RCommon.AdjustStringLength(excCpt_epa.MTX_CPAT.Length);
                        excCpt_epa.MTX_CPAV = ".";
                        excCpt_epa.MTX_CPAVL = E2RCommon.AdjustStringLength(excCpt_epa.MTX_CPAV.Length);

                        // The crosspoint list for a configuration is created on first use.
                        // Exclusions from later props and later calls are appended to it and never
                        // replace it.
                        if (!E2RCommon._Crosspoints.ContainsKey(configName))
                        {
                            E2RCommon._Crosspoints.Add(configName, new List<CMTX>());
                        }
                        E2RCommon._Crosspoints[configName].Add(excCpt_epa);
                    }
                }
                #endregion

                #region Follow The Crosspoints
                // Microphones crossed to this custom reference are matched by model index and ID
                // exactly as in ParseOutputRefProps, and they receive the virtual reference's
                // index.
                var epnCpts = E2RCommon.GetSepnsFromList(subroomName, configName, outputRefCustomProp.MicRefOutputRefCpts, Kernel);
                foreach (var cpt in epnCpts)
                {
                    if (cpt.Item1 == (UInt16)EPPT2RoomRCommon.ModelIndex.BasicMicrophones)
                    {
                        foreach (var mic in E2RCommon._Microphones[configName])
                        {
                            if (mic.ID == cpt.Item2)
                            {
                                mic.TIMP013MicrophoneEBUSS.EBUSS_CHAN = gindex;
                                break;
                            }
                        }
                        continue;
                    }

                    if (cpt.Item1 == (UInt16)EPPT2RoomRCommon.ModelIndex.SignalGenMicrophones)
                    {
                        foreach (var srmic in E2RCommon._SRMicrophones[configName])
                        {
                            if (srmic.ID == cpt.Item2)
                            {
                                srmic.TIMP018SRMicrophoneEBUSS.EBUSS_CHAN = gindex;
                                break;
                            }
                        }
                        continue;
                    }

                    if (cpt.Item1 == (UInt16)EPPT2RoomRCommon.ModelIndex.BeamFormingMics)
                    {
                        foreach (var bfmic in E2RCommon._BeamFormingMicrophones[configName])
                        {
                            if (bfmic.ID == cpt.Item2)
                            {
                                bfmic.TIMP013BeamformingMicEBUSS.EBUSS_CHAN = gindex;
                                break;
                            }
                        }
                    }
                }
                #endregion
            }

            // The list is stored only when at least one prop was processed. An empty input leaves
            // any earlier list for configName in place, while a non-empty one replaces it
            // entirely.
            if (virtualRefs.Count > 0)
            {
                if (E2RCommon._VirtualRefs.ContainsKey(configName))
                {
                    E2RCommon._VirtualRefs.Remove(configName);
                }
                E2RCommon._VirtualRefs.Add(configName, virtualRefs);
            }

            return rc;
        }

        /// <summary>
        /// Returns a stable link index for a (model index, number) pair, using the number converted
        /// with MyConvert.ToUInt32 as part of the key. For example, with _GLinkIndex at 5, the
        /// first call for a pair returns 5 and leaves the counter at 6, and a later call with the
        /// same pair returns 5 again. _GLinkAssignmentMapping draws from the same counter, which
        /// only increases in this code.
        /// </summary>
        private UInt16 GetGLinkForReference(UInt16 ept, decimal sepn)
        {
            UInt16 gindex = 0;
            Tuple<UInt16, UInt32> ept_sepn = new Tuple<UInt16, UInt32>(ept, MyConvert.ToUInt32(sepn));
            if (_GLinkAssignmentReferenceMapping.ContainsKey(ept_sepn))
            {
                gindex = _GLinkAssignmentReferenceMapping[ept_sepn];
            }
            else
            {
                gindex = _GLinkIndex++;
                _GLinkAssignmentReferenceMapping.Add(ept_sepn, gindex);
            }
            return gindex;
        }

        /// <summary>
        /// Copies each output into a CTIMP013OutputLine. It gives the output's ID a link index
        /// under the Outputs model index if that ID has none yet, and registers the record in
        /// _Groups under its channel name when the name is new. A failing item is skipped and sets
        /// error to PartialConversionFailed, so the remaining outputs are still stored.
        /// </summary>
        private bool ParseOutputs(string subroomName, string configName, COutput[] outputs, ref EErrorCodes error)
        {
            bool rc = true;
            List<CTIMP013OutputLine> outputs_epa = new List<CTIMP013OutputLine>();
            foreach (COutput output in outputs)
            {
                try
                {
                    CTIMP013OutputLine output_epa = new CTIMP013OutputLine();
                    CopyRoomRToEPA(output, ref output_epa);
                    outputs_epa.Add(output_epa);

                    // The key uses the ID read from the copied record after CopyRoomRToEPA has
                    // run, not a field of the source object.
                    Tuple<UInt16, UInt32> ept_epn = new Tuple<ushort, uint>((UInt16)EPPT2RoomRCommon.ModelIndex.Outputs, output_epa.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(ept_epn))
                    {
                        _GLinkAssignmentMapping.Add(ept_epn, _GLinkIndex++);
                    }

                    // When a channel name is already present, the earlier record stays in the
                    // group and this output is only added to the list.
                    if (!_Groups.ContainsKey(output.ChannelName))
                    {
                        List<Object> list = new List<object>();
                        list.Add(output_epa);
                        _Groups.Add(output.ChannelName, list);
                    }

                }
                catch (Exception e) { error = EErrorCodes.PartialConversionFailed; }
            }

            // The outputs are appended to the lines ParseOutputGRs stored for this configuration.
            // An empty input leaves an earlier list in place rather than clearing it.
            if (outputs_epa.Count > 0)
            {
                if (E2RCommon._Outputs.ContainsKey(configName))
                    E2RCommon._Outputs[configName].AddRange(outputs_epa);
                else
                    E2RCommon._Outputs.Add(configName, outputs_epa);
            }
            return rc;
        }

        /// <summary>
        /// Registers _Groups entries for Amp, WirelessAudioReceiver and UserAgent components;
        /// components of other types pass through with no effect. Any exception from one component
        /// sets error to PartialConversionFailed, and the loop continues with the next component.
        /// </summary>
        private bool ParsePhysicalComponents(CPhysicalComponent[] physicalComponents, ref EErrorCodes error)
        {
            bool rc = true;

            // Process the physical component like a user agent, page amp, etc
            foreach (var component in physicalComponents)
            {
                try
                {
                    if (component.PhysicalComponentType == (uint)CPhysicalComponent.PhysicalComponentTypes.Amp || component.PhysicalComponentType == (uint)CPhysicalComponent.PhysicalComponentTypes.WirelessAudioReceiver)
                    {
                        // A component with an empty SecondaryName gets no group. The group is
                        // keyed by SecondaryName, and only the first component with a given name
                        // is kept.
                        if (component.SecondaryName != string.Empty)
                        {
                            uint cardCount = 0;
                            switch ((DeviceInfo.ProductID)component.DeviceType)
                            {
                                case DeviceInfo.ProductID.MP100:
                                    cardCount = 16 * 8;
                                    break;
                                case DeviceInfo.ProductID.MP200:
                                    cardCount = 16 * 16;
                                    break;
                                case DeviceInfo.ProductID.MP50:
                                    cardCount = 16 * 4;
                                    break;
                                default:
                                    cardCount = 16;
                                    break;
                            }

                            CTIMP013DanteRx danterx = new CTIMP013DanteRx();
                            // The receiver's ID offsets the component ID by one cardCount per
                            // card. For example, an MP200 component with ID 3 on CardID 2 gets 3 +
                            // 256 * 2 = 515, and a device type outside the three listed gives 3 +
                            // 16 * 2 = 35.
                            danterx.ID = component.ID + (cardCount * component.CardID);

                            List<Object> groupSubset = new List<object>();
                            groupSubset.Add(danterx);
                            if (!_Groups.ContainsKey(component.SecondaryName))
                            {
                                this._Groups.Add(component.SecondaryName, groupSubset);
                            }
                        }

                    }
                    else if (component.PhysicalComponentType == (UInt32)CPhysicalComponent.PhysicalComponentTypes.UserAgent)
                    {
                        CTIMP014UserAgent ua = new CTIMP014UserAgent();
                        // The user agent's ID is the system number built from the device's
                        // firmware ID, the literal 20 and the connector index plus one, converted
                        // to UInt32.
                        ua.ID = MyConvert.ToUInt32(E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(component.IDofDevice, Kernel), 20, (component.DeviceConnectorIndex + 1)));
                        // System name
                        List<Object> newList = new List<Object>();
                        newList.Add(ua);
                        // Unlike the other branches, this Add has no ContainsKey check, so a
                        // repeated name throws. The catch below then records
                        // PartialConversionFailed and moves on to the next component.
                        this._Groups.Add(component.Name, newList);

                        continue;
                    }
                }
                catch (Exception e)
                {
                    error = EErrorCodes.PartialConversionFailed;
                }
            }

            return rc;
        }

        /// <summary>
        /// Runs every per-type parser once for each preset and passes the preset's name as
        /// configName, so all lists built here are keyed by preset name. Order matters where
        /// parsers share a key: ParseOutputGRs runs before ParseOutputs, which appends to what is
        /// already stored, and the microphone parsers run before anything that later looks
        /// microphones up by configName.
        /// </summary>
        private bool ParsePresets(CPhysicalRoom room, string subroomName, CPreset[] presets, CVTable vtable, ref EErrorCodes error)
        {
            bool rc = true;

            foreach (CPreset preset in presets)
            {
                rc = ParseBasicMicrophones(subroomName, preset.Name, preset.BasicMicrophones, ref error);
                rc = ParseBeamFormingMicrophones(subroomName, preset.Name, preset.BeamFormingMicrophones, ref error);
                rc = ParseCrosspoints(room, subroomName, preset.Name, preset.Crosspoints, ref error);
                rc = ParseCustomEvents(subroomName, preset.Name, preset.ConvergeMatrixEvents, vtable, ref error);
                rc = ParseDanteInput(subroomName, preset.Name, preset.DanteInput, ref error);
                rc = ParseDanteOutput(subroomName, preset.Name, preset.DanteOutput, ref error);
                rc = ParseEventActions(subroomName, preset.Name, preset.EventActions, ref error);
                rc = ParseFaders(subroomName, preset.Name, preset.Faders, ref error);
                rc = ParseGatingGroupPropsObjs(subroomName, preset.Name, preset.GatingGroupPropsObjs, ref error);
                rc = ParseInputs(subroomName, preset.Name, preset.Inputs, ref error);
                rc = ParseMicrophones(subroomName, preset.Name, preset.Microphones, ref error);
                rc = ParseStandardMicrophones(subroomName, preset.Name, preset.StandardMicrophone, ref error);
                rc = ParseOutputGRs(subroomName, preset.Name, preset.OutputGRs, ref error);
                rc = ParseOutputs(subroomName, preset.Name, preset.Outputs, ref error);
                rc = ParseProcBlocks(subroomName, preset.Name, preset.ProcBlocks, ref error);
                rc = ParseSpeakerOutputs(subroomName, preset.Name, preset.SpeakerOutput, ref error);
                rc = ParseTelcoReceives(subroomName, preset.Name, preset.TelcoReceives, ref error);
                rc = ParseTelcoTransmits(subroomName, preset.Name, preset.TelcoTransmits, ref error);
                rc = ParseUsbReceives(subroomName, preset.Name, preset.UsbReceives, ref error);
                rc = ParseUsbTransmits(subroomName, preset.Name, preset.UsbTransmits, ref error);
                rc = ParseVoipReceives(subroomName, preset.Name, preset.VoipReceives, ref error);
                rc = ParseVoipTransmits(subroomName, preset.Name, preset.VoipTransmits, ref error);

            }
            return rc;
        }

        /// <summary>
        /// Unlike the output lists, _ProcBlocks is not replaced. A second run for the same
        /// configuration name appends its blocks to the stored list.
        /// </summary>
        private bool ParseProcBlocks(string subroomName, string configName, CProcBlock[] procBlocks, ref EErrorCodes error)
        {
            bool rc = true;
            List<CTIMP013Processing> procBlocks_epa = new List<CTIMP013Processing>();
            // A block whose copy throws is not added to the list and gets no link index or group.
            // Only error is changed, and the loop continues.
            foreach (CProcBlock procBlock in procBlocks)
            {
                try
                {
                    CTIMP013Processing procBlock_epa = new CTIMP013Processing();
                    CopyRoomRToEPA(procBlock, ref procBlock_epa);
                    procBlocks_epa.Add(procBlock_epa);

                    // Processing blocks get at most one link index per ID under the Processing
                    // model index, even across presets.
                    Tuple<UInt16, UInt32> ept_epn = new Tuple<ushort, uint>((UInt16)EPPT2RoomRCommon.ModelIndex.Processing, procBlock_epa.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(ept_epn))
                    {
                        _GLinkAssignmentMapping.Add(ept_epn, _GLinkIndex++);
                    }

                    List<Object> list = new List<object>();
                    list.Add(procBlock_epa);
                    if (!_Groups.ContainsKey(procBlock.ChannelName))
                    {
                        _Groups.Add(procBlock.ChannelName, list);
                    }
                }
                catch (Exception e) { error = EErrorCodes.PartialConversionFailed; }
            }

            if (procBlocks_epa.Count > 0)
            {
                if (!_ProcBlocks.ContainsKey(configName))
                {
                    _ProcBlocks.Add(configName, procBlocks_epa);
                }
                else
                {
                    foreach (var pbitem in procBlocks_epa)
                    {
                        _ProcBlocks[configName].Add(pbitem);
                    }
                }
            }

            return rc;

        }

        private bool ParseRoomChannels(CRoomChannel[] roomChannels, ref EErrorCodes error)
        {
            return true;
        }

        /// <summary>
        /// For each physical room in Kernel, runs the room-level parsers, then its subrooms and
        /// their presets, and then builds the room's ROOM commands and adds them to _RoomProperties
        /// under the room name. The room's ID is passed as the room number to ParseDividers and
        /// ParseSubrooms. The room's name serves as the subroom name for the room-level event
        /// actions, which get an empty configuration name.
        /// </summary>
        private bool ParseRooms(CVTable vtable, ref EErrorCodes error)
        {
            bool rc = true;

            // Rooms are handled in the order Kernel.PhysicalRooms yields them, and nothing here
            // resets _GLinkIndex between rooms.
            foreach (var physRoom in Kernel.PhysicalRooms)
            {
                // Parse the Commands
                rc = ParseCommands(physRoom.Commands, ref error);

                // Parse ComponentGroups
                rc = ParseComponentGroups(physRoom, physRoom.ComponentGroups, ref error);

                // Parse Controller DIP Switches
                rc = ParseControllers(physRoom.Controllers, ref error);

                // Parse DeviceResources
                rc = ParseDeviceResources(physRoom.DeviceResources, ref error);

                // Parse Dividers
                rc = ParseDividers(physRoom.Dividers, physRoom.ID, physRoom.Name, ref error);

                // Parse Event Actions
                rc = ParseEventActions(physRoom.Name, string.Empty, physRoom.EventAction, ref error);

                // Parse GatingGroups
                rc = ParseGatingGroups(physRoom.GatingGroups, ref error);

                // Parse GPIOControlPins
                rc = ParseGPIOControlPins(physRoom.GPIOControlPins, ref error);

                // Parse GPIOStatusPins
                rc = ParseGPIOStatusPins(physRoom.GPIOStatusPins, ref error);

                // Parse Logical Components
                rc = ParseLogicalComponents(physRoom.LogicalComponents, ref error);

                // Parse Macros
                rc = ParseMacros(physRoom.Macros, vtable, ref error);

                // Parse PhysicalComponents
                rc = ParsePhysicalComponents(physRoom.PhysicalComponents, ref error);

                // Parse RoomChannels
                rc = ParseRoomChannels(physRoom.RoomChannels, ref error);

                // Parse Subrooms
                rc = ParseSubrooms(physRoom, physRoom.Subrooms, vtable, (uint)physRoom.ID, ref error);

                // Parse TimedEvents
                rc = ParseTimedEvents(physRoom.TimedEvents, ref error);

                // Parse Virtual References
                rc = ParseVirtualReferences(physRoom.VirtualReferences, ref error);

                List<CROOMCmd> commands = new List<CROOMCmd>();
                // HasGPIO decides what is built. With GPIO there is one command, with option 1 and
                // value "0". Without GPIO that command carries "1", and a second command with
                // option 2 and value "0" follows it.
                var avSystem = HasGPIO(physRoom.Dividers);
                CROOMCmd epaCommand = new CROOMCmd();
                // ROOM_MSG and V2 to V4 are empty strings, and each length field is derived from
                // its string through AdjustStringLength, as in the crosspoint records.
                epaCommand.ROOM.ROOM_MSG = string.Empty;
                epaCommand.ROOM.ROOM_MSGL = E2RCommon.AdjustStringLength(epaCommand.ROOM.ROOM_MSG.Length);
                epaCommand.ROOM.ROOM_OPT = 1;
                epaCommand.ROOM.ROOM_RN = (UInt32)physRoom.ID;
                // Formatting with the en-US culture keeps the digit text independent of the
                // machine's current culture.
                epaCommand.ROOM.ROOM_V1 = (avSystem ? 0 : 1).ToString(new CultureInfo("en-US"));
                epaCommand.ROOM.ROOM_V1L = E2RCommon.AdjustStringLength(epaCommand.ROOM.ROOM_V1.Length);
                epaCommand.ROOM.ROOM_V2 = string.Empty;
                epaCommand.ROOM.ROOM_V2L = E2RCommon.AdjustStringLength(epaCommand.ROOM.ROOM_V2.Length);
                epaCommand.ROOM.ROOM_V3 = string.Empty;
                epaCommand.ROOM.ROOM_V3L = E2RCommon.AdjustStringLength(epaCommand.ROOM.ROOM_V3.Length);
                epaCommand.ROOM.ROOM_V4 = string.Empty;
                epaCommand.ROOM.ROOM_V4L = E2RCommon.AdjustStringLength(epaCommand.ROOM.ROOM_V4.Length);
                commands.Add(epaCommand);

                if (!avSystem)
                {
                    epaCommand = new CROOMCmd();
                    epaCommand.ROOM.ROOM_MSG = string.Empty;
                    epaCommand.ROOM.ROOM_MSGL = E2RCommon.AdjustStringLength(epaCommand.ROOM.ROOM_MSG.Length);
                    epaCommand.ROOM.ROOM_OPT = 2;
                    epaCommand.ROOM.ROOM_RN = (UInt32)physRoom.ID;
                    epaCommand.ROOM.ROOM_V1 = "0";
                    epaCommand.ROOM.ROOM_V1L = E2RCommon.AdjustStringLength(epaCommand.ROOM.ROOM_V1.Length);
                    epaCommand.ROOM.ROOM_V2 = string.Empty;
                    epaCommand.ROOM.ROOM_V2L = E2RCommon.AdjustStringLength(epaCommand.ROOM.ROOM_V2.Length);
                    epaCommand.ROOM.ROOM_V3 = string.Empty;
                    epaCommand.ROOM.ROOM_V3L = E2RCommon.AdjustStringLength(epaCommand.ROOM.ROOM_V3.Length);
                    epaCommand.ROOM.ROOM_V4 = string.Empty;
                    epaCommand.ROOM.ROOM_V4L = E2RCommon.AdjustStringLength(epaCommand.ROOM.ROOM_V4.Length);
                    commands.Add(epaCommand);
                }

                // The list GetDefaultPresets receives by ref already holds the fixed ROOM commands
                // built above.
                GetDefaultPresets(physRoom.ID, physRoom.Subrooms, ref commands);

                // A room name seen before, for example when two rooms share a name, gets its
                // commands appended to the stored list rather than replacing it.
                if (this._RoomProperties.ContainsKey(physRoom.Name))
                {
                    foreach (CROOMCmd command in commands)
                    {
                        this._RoomProperties[physRoom.Name].Add(command);
                    }
                }
                else
                {
                    this._RoomProperties.Add(physRoom.Name, commands);
                }


            }
            return rc;
        }

        /// <summary>
        /// Copies each speaker output into a CTIMP017Speaker, assigns a link index under the
        /// Speakers model index, and registers the channel name in _Groups if it is new. A
        /// non-empty result replaces any speaker list stored for configName, whereas ParseOutputs
        /// appends to its list.
        /// </summary>
        private bool ParseSpeakerOutputs(string subroomName, string configName, CSpeakerOutput[] speakerOutput, ref EErrorCodes error)
        {
            bool rc = true;
            List<CTIMP017Speaker> outputs_epa = new List<CTIMP017Speaker>();
            foreach (CSpeakerOutput output in speakerOutput)
            {
                try
                {
                    CTIMP017Speaker output_epa = new CTIMP017Speaker();
                    CopyRoomRToEPA(output, ref output_epa);
                    outputs_epa.Add(output_epa);

                    Tuple<UInt16, UInt32> ept_epn = new Tuple<ushort, uint>((UInt16)EPPT2RoomRCommon.ModelIndex.Speakers, output_epa.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(ept_epn))
                    {
                        _GLinkAssignmentMapping.Add(ept_epn, _GLinkIndex++);
                    }

                    if (!_Groups.ContainsKey(output.ChannelName))
                    {
                        List<Object> list = new List<object>();
                        list.Add(output_epa);
                        _Groups.Add(output.ChannelName, list);
                    }

                }
                catch (Exception e) { error = EErrorCodes.PartialConversionFailed; }
            }

            if (outputs_epa.Count > 0)
            {
                if (E2RCommon._Speakers.ContainsKey(configName))
                {
                    E2RCommon._Speakers.Remove(configName);
                }
                E2RCommon._Speakers.Add(configName, outputs_epa);
            }
            return rc;
        }

        /// <summary>
        /// Copies the stack settings using the first device property object's VirtualDID, which is
        /// also written into the discovery section. With no device property objects, the method
        /// returns false and leaves _StackInfo untouched, although StackName has already been set
        /// on the Kernel object by then.
        /// </summary>
        private bool ParseStackSettings(ref EErrorCodes error)
        {
            Kernel.StackSettingsObj.StackName = Kernel.StackName;
            if (Kernel.TimpDevicePropObjs.Length > 0)
            {
                CopyRoomRToEPA(Kernel.StackSettingsObj, ref _StackInfo, Kernel.TimpDevicePropObjs[0].VirtualDID);
                _StackInfo.StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID = Kernel.TimpDevicePropObjs[0].VirtualDID;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies each standard microphone into a CTIMP018SRMicrophone, plus a
        /// CTIMP013SignalGenerator taken from its SignalGenerator property. A non-empty microphone
        /// list replaces the one stored for configName, while signal generators are appended to any
        /// stored list. Repeated calls for one configuration therefore keep earlier generators but
        /// only the latest microphones.
        /// </summary>
        private bool ParseStandardMicrophones(string subroomName, string configName, CStandardMicrophone[] microphones, ref EErrorCodes error)
        {
            bool rc = true;
            List<CTIMP018SRMicrophone> outputs_epa = new List<CTIMP018SRMicrophone>();
            List<CTIMP013SignalGenerator> siggeninfo_epa = new List<CTIMP013SignalGenerator>();
            foreach (CStandardMicrophone mic in microphones)
            {
                // This call runs outside the try, so an exception from it leaves the method
                // instead of being recorded as a partial failure. It runs before the generator is
                // copied below.
                mic.SignalGenerator.SetLocationNodes(mic.LocationID.IDNode, true);
                try
                {
                    CTIMP018SRMicrophone mic_epa = new CTIMP018SRMicrophone();
                    CopyRoomRToEPA(mic, ref mic_epa);

                    CTIMP013SignalGenerator sg_epa = new CTIMP013SignalGenerator();
                    // The generator's extra argument is the microphone's last location node
                    // ObjectID plus one; for example, ObjectID 4 gives 5.
                    CopyRoomRToEPA(mic.SignalGenerator, ref sg_epa, mic.LocationID.IDNode[(int)mic.LocationID.Count - 1].ObjectID + 1);

                    // Both records are added only after both copies succeed, so the microphone and
                    // generator lists stay the same length and in step, item for item.
                    outputs_epa.Add(mic_epa);
                    siggeninfo_epa.Add(sg_epa);

                    List<Object> list = new List<object>();
                    list.Add(mic_epa);
                    if (!_Groups.ContainsKey(mic.ChannelName))
                    {
                        _Groups.Add(mic.ChannelName, list);
                    }
                }
                catch (Exception e) { error = EErrorCodes.PartialConversionFailed; }
            }

            if (outputs_epa.Count > 0)
            {
                if (E2RCommon._SRMicrophones.ContainsKey(configName))
                {
                    E2RCommon._SRMicrophones.Remove(configName);
                }
                E2RCommon._SRMicrophones.Add(configName, outputs_epa);
            }

            if (siggeninfo_epa.Count > 0)
            {
                if (!E2RCommon._SignalGenerators.ContainsKey(configName))
                {
                    E2RCommon._SignalGenerators.Add(configName, siggeninfo_epa);
                }
                else
                {
                    foreach (var sgitem in siggeninfo_epa)
                    {
                        E2RCommon._SignalGenerators[configName].Add(sgitem);
                    }
                }
            }

            return rc;
        }



        /// <summary>
        /// For each subroom, parses its audio configurations and then its presets, passing the
        /// subroom name to both. roomNumber is passed only to ParseAudioConfigurations.
        /// </summary>
        private bool ParseSubrooms(CPhysicalRoom room, CSubroom[] subrooms, CVTable vtable, uint roomNumber, ref EErrorCodes error)
        {
            bool rc = true;

            foreach (var subroom in subrooms)
            {
                // Parse audio configurations
                rc = ParseAudioConfigurations(room, subroom.Name, subroom.ID, subroom.IsAtomicSubroom, subroom.AudioConfigurations, vtable, roomNumber, ref error);

                // Parse Presets
                rc = ParsePresets(room, subroom.Name, subroom.Presets, vtable, ref error);
            }

            return rc;
        }

        /// <summary>
        /// Runs the same room-level parsers as ParseRooms, but for Kernel.SystemRoom, using room
        /// number 0 for dividers and subrooms. Unlike ParseRooms, it parses no room event action
        /// and builds no ROOM commands.
        /// </summary>
        private bool ParseSystemRoom(CVTable vtable, ref EErrorCodes error)
        {
            bool rc = true;

            // Parse the Commands
            rc = ParseCommands(Kernel.SystemRoom.Commands, ref error);

            // Parse ComponentGroups
            rc = ParseComponentGroups(Kernel.SystemRoom, Kernel.SystemRoom.ComponentGroups, ref error);

            // Parse Controller DIP Switches
            rc = ParseControllers(Kernel.SystemRoom.Controllers, ref error);

            // Parse DeviceResources
            rc = ParseDeviceResources(Kernel.SystemRoom.DeviceResources, ref error);

            // Parse Dividers
            rc = ParseDividers(Kernel.SystemRoom.Dividers, 0, Kernel.SystemRoom.Name, ref error);

            // Parse GatingGroups
            rc = ParseGatingGroups(Kernel.SystemRoom.GatingGroups, ref error);

            // Parse GPIOControlPins
            rc = ParseGPIOControlPins(Kernel.SystemRoom.GPIOControlPins, ref error);

            // Parse GPIOStatusPins
            rc = ParseGPIOStatusPins(Kernel.SystemRoom.GPIOStatusPins, ref error);

            // Parse Logical Components
            rc = ParseLogicalComponents(Kernel.SystemRoom.LogicalComponents, ref error);

            // Parse Macros
            rc = ParseMacros(Kernel.SystemRoom.Macros, vtable, ref error);

            // Parse PhysicalComponents
            rc = ParsePhysicalComponents(Kernel.SystemRoom.PhysicalComponents, ref error);

            // Parse RoomChannels
            rc = ParseRoomChannels(Kernel.SystemRoom.RoomChannels, ref error);

            // Parse Subrooms
            rc = ParseSubrooms(Kernel.SystemRoom, Kernel.SystemRoom.Subrooms, vtable, 0, ref error);

            // Parse TimedEvents
            rc = ParseTimedEvents(Kernel.SystemRoom.TimedEvents, ref error);

            // Parse Virtual References
            rc = ParseVirtualReferences(Kernel.SystemRoom.VirtualReferences, ref error);

            return rc;
        }

        /// <summary>
        /// Telephone receivers get a group but no link index. A repeated configuration name
        /// appends its receivers to the list stored in _TelcoRxs.
        /// </summary>
        private bool ParseTelcoReceives(string subroomName, string configName, CTelcoReceive[] telcoReceives, ref EErrorCodes error)
        {
            bool rc = true;
            List<CTIMP013TelcoRx> telcorxs_epa = new List<CTIMP013TelcoRx>();
            // Receivers are copied one by one; a copy that throws marks the partial failure and
            // skips only that receiver.
            foreach (var telcorx in telcoReceives)
            {
                try
                {
                    CTIMP013TelcoRx telcorx_epa = new CTIMP013TelcoRx();
                    CopyRoomRToEPA(telcorx, ref telcorx_epa);
                    telcorxs_epa.Add(telcorx_epa);

                    // Only the first receiver with a given channel name is registered in _Groups;
                    // later ones are still kept in the list.
                    if (!_Groups.ContainsKey(telcorx.ChannelName))
                    {
                        List<Object> list = new List<object>();
                        list.Add(telcorx_epa);
                        _Groups.Add(telcorx.ChannelName, list);
                    }
                }
                catch (Exception e) { error = EErrorCodes.PartialConversionFailed; }
            }

            if (telcorxs_epa.Count > 0)
            {
                if (!_TelcoRxs.ContainsKey(configName))
                {
                    _TelcoRxs.Add(configName, telcorxs_epa);
                }
                else
                {
                    foreach (var rxitem in telcorxs_epa)
                    {
                        _TelcoRxs[configName].Add(rxitem);
                    }
                }
            }

            return rc;
        }
        #endregion
    }
}
