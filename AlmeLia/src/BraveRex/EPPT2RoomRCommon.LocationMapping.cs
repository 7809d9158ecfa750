/*
 * Translates between EPA-style addresses and RoomR objects. An EPA address is an end point type,
 * an end point number, a block number and a parameter number; the RoomR side has channel types,
 * CLocationIDs and logical channels. For the channel type, the end point type is matched against
 * the shared _ObjectToBlockNumberMapping field. For a location, the outer
 * GetRoomrLocationIdFromEPA resolves the device and an (object kind, sub-block kind) tuple, then
 * either returns the device's own location or passes both to the overload that scans every
 * physical room's subrooms for the matching channel. There, the sub-block kind and parameter
 * number pick a part of that channel, and the block number becomes a filter slot through the
 * per-kind index tables. The "to EPA" region converts a firmware DID to a model ID and searches
 * physical rooms, then the system room, for a logical channel, using uint.MaxValue as the
 * not-found marker.
 */
using System.Globalization;
using System.Linq;
using RenneMex;
using static RenneMex.Constants;
using System;
namespace BraveRex
{
    partial class EPPT2RoomRCommon
    {
        #region to RoomR

        /// <summary>
        /// Returns the channel type whose mapping entry carries this end point type as its value.
        /// Several keys in _ObjectToBlockNumberMapping can share one value, so only a key whose two
        /// members are equal, such as (X, X), is accepted, and its second member is returned. If
        /// the number is not among the values at all, ThrowNotImplementedException is called;
        /// should that call return, the result stays kUnknown.
        /// </summary>
        internal EDataType GetRoomrChannelTypeFromEPA(decimal ept)
        {
            EDataType channelType = EDataType.kUnknown;
            // The mapping's values are compared as ushort, so the decimal end point type is
            // converted once here and reused by both ContainsValue and the Equals filter below.
            ushort val = MyConvert.ToUInt16(ept);
            if (_ObjectToBlockNumberMapping.ContainsValue(val))
            {
                // Keys that share the value but whose members differ are filtered out by the Item1
                // == Item2 test. FirstOrDefault then takes the first accepted key in dictionary
                // enumeration order.
                channelType = _ObjectToBlockNumberMapping
                    .Where(keyPair => keyPair.Value.Equals(val) && keyPair.Key.Item1 == keyPair.Key.Item2)
                    .Select(keyPair => keyPair.Key)
                    .FirstOrDefault().Item2;
            }
            else
            {
                // The message is formatted with the en-US culture, so the decimal end point type
                // is written the same way whatever the thread's current culture is.
                ThrowNotImplementedException("GetRoomrChannelTypeFromEPA", string.Format(new CultureInfo("en-US"), "end point type {0} not implemented", ept));
            }
            return channelType;
        }

        /// <summary>
        /// GetRoomrLocationIdFromEPA the EPA end point type, end point number, block number and return the RoomR use LocationID
        /// </summary>
        internal CLocationID GetRoomrLocationIdFromEPA(CVTable vtable, CKernel kernel, object boxId, ushort ept, ushort epn, decimal bn, ushort pn = 0)
        {
            // Stays null when the device cannot be resolved, so callers must be ready for a null
            // location.
            CLocationID locationId = null;

            // The device comes from the vtable, kernel and box ID. The object tuple comes from the
            // end point type and block number alone: Item1 is the channel kind and Item2 is the
            // kind of block inside that channel. The tuple is looked up before the device null
            // check.
            var dev = GetDeviceFromEPA(vtable, kernel, boxId);
            var obj = GetObjectFromEPA(ept, bn);
            if (dev == null)
            {
                return locationId;
            }

            // A kTimpDevice object addresses the device as a whole, so its own LocationID is
            // returned at once. The end point number and parameter number play no part in this
            // case, and no room is searched.
            if (obj.Item1 == EDataType.kTimpDevice)
            {
                locationId = dev.LocationID;
            }
            else
            {
                // Every other object kind needs a search through the kernel's rooms for the
                // channel that belongs to this device.
                locationId = GetRoomrLocationIdFromEPA(kernel, ept, epn, bn, pn, dev, obj);
            }

            return locationId;
        }

        /// <summary>
        /// Scans each subroom of each physical room in order and switches on obj.Item1 to choose
        /// which channel list of the subroom's first audio configuration to walk. Once a channel
        /// matches, obj.Item2, the parameter number and the block number decide whether the channel
        /// itself or one of its parts supplies the LocationID. The first match ends the whole
        /// search; null is returned if nothing matched or the kind resolves to nothing.
        /// </summary>
        internal CLocationID GetRoomrLocationIdFromEPA(CKernel kernel, ushort ept, ushort epn, decimal bn, ushort pn, CTimpDeviceProps dev, Tuple<EDataType, EDataType> obj)
        {
            CLocationID locationId = null;
            // A break inside the inner foreach or the switch leaves only that construct. This flag
            // is therefore checked after the switch and again after the subroom loop, so that the
            // first hit also stops the outer two loops.
            bool found = false;
            // Only kernel.PhysicalRooms is searched here. With no physical rooms or no subrooms
            // the loops never run and null is returned, even for kinds such as kVoipBase that do
            // not depend on a channel.
            foreach (var room in kernel.PhysicalRooms)
            {
                foreach (var subroom in room.Subrooms)
                {
                    switch (obj.Item1)
                    {
                        case EDataType.kMicrophoneInput:
                            // Only AudioConfigurations[0] of each subroom is examined, cast to
                            // CConfig; any further configurations are never looked at.
                            foreach (var mic in ((CConfig)subroom.AudioConfigurations[0]).Microphones)
                            {
                                // The end point number is one-based against the zero-based channel
                                // ID, so epn 3 matches mic.ID 2. The channel's first IDNode
                                // ObjectID must also equal the device's, so that same-numbered
                                // channels of other devices are skipped. epn 0 short-circuits both
                                // tests and takes the first microphone met in scan order, from any
                                // device.
                                if (epn == 0 || ((mic.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == mic.LocationID.IDNode[0].ObjectID))
                                {
                                    switch (obj.Item2)
                                    {
                                        // For a Gate request, parameter number 5 resolves to the
                                        // microphone channel itself rather than its gate object;
                                        // any other parameter number resolves to the gate.
                                        case EDataType.Gate:
                                            if (pn == 5)
                                                locationId = mic.LocationID;
                                            else
                                                locationId = mic.Gate.LocationID;
                                            break;
                                        case EDataType.Filter:
                                            // The block number picks a slot in mic.Filter through
                                            // the table chosen by the end point type. For example,
                                            // ept 1 with bn 9 gives slot 2.
                                            int index = GetFilterIndexFromBlockNumber(ept, bn);
                                            locationId = mic.Filter[index].LocationID;
                                            break;
                                        case EDataType.AutomaticGainControl:
                                            locationId = mic.AGC.LocationID;
                                            break;
                                        case EDataType.NoiseCancellation:
                                            locationId = mic.NoiseCancellation.LocationID;
                                            break;
                                        default:
                                            locationId = mic.LocationID;
                                            break;
                                    }

                                    // Setting found before the break lets the loops outside the
                                    // switch stop as well; the break only leaves the microphone
                                    // foreach.
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kMicrophone:
                            // Standard microphones use the same matching as microphone inputs but
                            // have no NoiseCancellation case, so that kind falls through to the
                            // channel's own location.
                            foreach (var micph in ((CConfig)subroom.AudioConfigurations[0]).StandardMicrophone)
                            {
                                if (epn == 0 || ((micph.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == micph.LocationID.IDNode[0].ObjectID))
                                {

                                    // Item2 values not listed in this switch resolve to the
                                    // microphone channel's own LocationID.
                                    switch (obj.Item2)
                                    {
                                        case EDataType.AutomaticGainControl:
                                            locationId = micph.AGC.LocationID;
                                            break;
                                        case EDataType.Filter:
                                            int index = GetFilterIndexFromBlockNumber(ept, bn);
                                            locationId = micph.Filter[index].LocationID;
                                            break;
                                        case EDataType.Gate:
                                            if (pn == 5)
                                                locationId = micph.LocationID;
                                            else
                                                locationId = micph.Gate.LocationID;
                                            break;
                                        default:
                                            locationId = micph.LocationID;
                                            break;
                                    }

                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kOutput:
                            foreach (var lineoutput in ((CConfig)subroom.AudioConfigurations[0]).Outputs)
                            {
                                // The same one-based ID and owning-device rule applies to line
                                // outputs; epn 0 takes the first output found.
                                if (epn == 0 || ((lineoutput.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == lineoutput.LocationID.IDNode[0].ObjectID))
                                {
                                    switch (obj.Item2) {
                                        case EDataType.Delay:
                                            locationId = lineoutput.Delay.LocationID;
                                            break;
                                        case EDataType.Filter:
                                            int index = GetFilterIndexFromBlockNumber(ept, bn);
                                            locationId = lineoutput.Filter[index].LocationID;
                                            break;
                                        case EDataType.Compressor:
                                            locationId = lineoutput.Compressor.LocationID;
                                            break;
                                        case EDataType.GraphicEqualizer:
                                            // Parameter number 1 selects the graphic equalizer
                                            // itself, and 2 to 11 select EQBand[pn - 2]; for
                                            // example, pn 4 gives EQBand[2]. Any other parameter
                                            // number assigns nothing, yet found is still set, so
                                            // the search ends and returns null.
                                            switch (pn)
                                            {
                                                case 1:
                                                    locationId = lineoutput.GraphicEqualizer.LocationID;
                                                    break;
                                                case 2:
                                                    locationId = lineoutput.GraphicEqualizer.EQBand[0].LocationID;
                                                    break;
                                                case 3:
                                                    locationId = lineoutput.GraphicEqualizer.EQBand[1].LocationID;
                                                    break;
                                                case 4:
                                                    locationId = lineoutput.GraphicEqualizer.EQBand[2].LocationID;
                                                    break;
                                                case 5:
                                                    locationId = lineoutput.GraphicEqualizer.EQBand[3].LocationID;
                                                    break;
                                                case 6:
                                                    locationId = lineoutput.GraphicEqualizer.EQBand[4].LocationID;
                                                    break;
                                                case 7:
                                                    locationId = lineoutput.GraphicEqualizer.EQBand[5].LocationID;
                                                    break;
                                                case 8:
                                                    locationId = lineoutput.GraphicEqualizer.EQBand[6].LocationID;
                                                    break;
                                                case 9:
                                                    locationId = lineoutput.GraphicEqualizer.EQBand[7].LocationID;
                                                    break;
                                                case 10:
                                                    locationId = lineoutput.GraphicEqualizer.EQBand[8].LocationID;
                                                    break;
                                                case 11:
                                                    locationId = lineoutput.GraphicEqualizer.EQBand[9].LocationID;
                                                    break;
                                            }
                                            break;
                                        case EDataType.Limiter:
                                            locationId = lineoutput.Limiter.LocationID;
                                            break;
                                        default:
                                            // Line output kinds not handled above, such as
                                            // NoiseCancellation or Gate, fall back to the output
                                            // channel's own location.
                                            locationId = lineoutput.LocationID;
                                            break;
                                    }
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kSpeakerOutput:
                            // Speaker outputs follow the same block layout as line outputs,
                            // including Delay, Compressor, Limiter and the ten-band equalizer.
                            foreach (var speaker in ((CConfig)subroom.AudioConfigurations[0]).SpeakerOutput)
                            {
                                if (epn == 0 || ((speaker.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == speaker.LocationID.IDNode[0].ObjectID))
                                {
                                    switch (obj.Item2)
                                    {
                                        case EDataType.Delay:
                                            locationId = speaker.Delay.LocationID;
                                            break;
                                        case EDataType.Filter:
                                            int index = GetFilterIndexFromBlockNumber(ept, bn);
                                            locationId = speaker.Filter[index].LocationID;
                                            break;
                                        case EDataType.Compressor:
                                            locationId = speaker.Compressor.LocationID;
                                            break;
                                        case EDataType.GraphicEqualizer:
                                            // Same parameter-number layout as for line outputs: pn
                                            // 1 gives the equalizer, pn 2 to 11 give EQBand[pn -
                                            // 2], and any other value leaves the result null while
                                            // still ending the search.
                                            switch (pn)
                                            {
                                                case 1:
                                                    locationId = speaker.GraphicEqualizer.LocationID;
                                                    break;
                                                case 2:
                                                    locationId = speaker.GraphicEqualizer.EQBand[0].LocationID;
                                                    break;
                                                case 3:
                                                    locationId = speaker.GraphicEqualizer.EQBand[1].LocationID;
                                                    break;
                                                case 4:
                                                    locationId = speaker.GraphicEqualizer.EQBand[2].LocationID;
                                                    break;
                                                case 5:
                                                    locationId = speaker.GraphicEqualizer.EQBand[3].LocationID;
                                                    break;
                                                case 6:
                                                    locationId = speaker.GraphicEqualizer.EQBand[4].LocationID;
                                                    break;
                                                case 7:
                                                    locationId = speaker.GraphicEqualizer.EQBand[5].LocationID;
                                                    break;
                                                case 8:
                                                    locationId = speaker.GraphicEqualizer.EQBand[6].LocationID;
                                                    break;
                                                case 9:
                                                    locationId = speaker.GraphicEqualizer.EQBand[7].LocationID;
                                                    break;
                                                case 10:
                                                    locationId = speaker.GraphicEqualizer.EQBand[8].LocationID;
                                                    break;
                                                case 11:
                                                    locationId = speaker.GraphicEqualizer.EQBand[9].LocationID;
                                                    break;
                                            }
                                            break;
                                        case EDataType.Limiter:
                                            locationId = speaker.Limiter.LocationID;
                                            break;
                                        default:
                                            locationId = speaker.LocationID;
                                            break;
                                    }
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        // Both kTelcoInput and kTelcoBase are searched in TelcoReceives with the
                        // same one-based ID and device rule.
                        case EDataType.kTelcoInput:
                        case EDataType.kTelcoBase:
                            foreach (var telcoInput in ((CConfig)subroom.AudioConfigurations[0]).TelcoReceives)
                            {
                                if (epn == 0 || ((telcoInput.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == telcoInput.LocationID.IDNode[0].ObjectID))
                                {
                                    // Item2 is tested both as the NoiseCancellation member and as
                                    // the raw integer 129. Either one selects the receive
                                    // channel's noise cancellation block; anything else returns
                                    // the channel's own location.
                                    if (obj.Item2 == EDataType.NoiseCancellation || ((int)obj.Item2 == 129))
                                        locationId = telcoInput.NoiseCancellation.LocationID;
                                    else
                                        locationId = telcoInput.LocationID;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kTelcoOutput:
                            foreach (var telcoOutput in ((CConfig)subroom.AudioConfigurations[0]).TelcoTransmits)
                            {
                                // As for the other kinds, epn 0 takes the first telco output.
                                if (epn == 0 || ((telcoOutput.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == telcoOutput.LocationID.IDNode[0].ObjectID))
                                {
                                    locationId = telcoOutput.LocationID;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kVoipOutput:
                            // VoIP, USB and telco transmits have no sub-blocks here, so a match
                            // always returns the channel's own LocationID whatever Item2 and the
                            // parameter number are.
                            foreach (var voipTransmit in ((CConfig)subroom.AudioConfigurations[0]).VoipTransmits)
                            {
                                if (epn == 0 || ((voipTransmit.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == voipTransmit.LocationID.IDNode[0].ObjectID))
                                {
                                    locationId = voipTransmit.LocationID;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kUsbOutput:
                            foreach (var usbTransmit in ((CConfig)subroom.AudioConfigurations[0]).UsbTransmits)
                            {
                                if (epn == 0 || ((usbTransmit.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == usbTransmit.LocationID.IDNode[0].ObjectID))
                                {
                                    locationId = usbTransmit.LocationID;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kProcAudio:
                            // Processing blocks expose their compressor and delay as
                            // CompressorObject and DelayObject, unlike outputs. kFBEnable maps to
                            // the FeedbackElimination block.
                            foreach (var ProcAudio in ((CConfig)subroom.AudioConfigurations[0]).ProcBlocks)
                            {
                                if (epn == 0 || ((ProcAudio.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == ProcAudio.LocationID.IDNode[0].ObjectID))
                                {
                                    switch (obj.Item2)
                                    {
                                        case EDataType.Filter:
                                            // Processing block filters use the widest table: with
                                            // ept 9, block numbers 4 to 18 map to slots 0 to 14.
                                            int index = GetFilterIndexFromBlockNumber(ept, bn);
                                            locationId = ProcAudio.Filter[index].LocationID;
                                            break;
                                        case EDataType.Compressor:
                                            locationId = ProcAudio.CompressorObject.LocationID;
                                            break;
                                        case EDataType.kFBEnable:
                                            locationId = ProcAudio.FeedbackElimination.LocationID;
                                            break;
                                        case EDataType.Delay:
                                            locationId = ProcAudio.DelayObject.LocationID;
                                            break;
                                        default:
                                            locationId = ProcAudio.LocationID;
                                            break;
                                    }

                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kFader:
                            // Faders resolve only to the fader's own location.
                            foreach (var fader in ((CConfig)subroom.AudioConfigurations[0]).Faders)
                            {
                                if (epn == 0 || ((fader.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == fader.LocationID.IDNode[0].ObjectID))
                                {
                                    locationId = fader.LocationID;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kUsbInput:
                            foreach (var usbInput in ((CConfig)subroom.AudioConfigurations[0]).UsbReceives)
                            {
                                if (epn == 0 || ((usbInput.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == usbInput.LocationID.IDNode[0].ObjectID))
                                {
                                    locationId = usbInput.LocationID;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kVoipInput:
                            foreach (var voipInput in ((CConfig)subroom.AudioConfigurations[0]).VoipReceives)
                            {
                                if (epn == 0 || ((voipInput.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == voipInput.LocationID.IDNode[0].ObjectID))
                                {
                                    // The switch has only a default branch, so every Item2
                                    // resolves to the VoIP receive channel itself.
                                    switch (obj.Item2)
                                    {
                                        default:
                                            locationId = voipInput.LocationID;
                                            break;
                                    }
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kSrTransmitOutput:
                            // kSrTransmitOutput is searched in the subroom's
                            // BeamFormingMicrophones list.
                            foreach (var bfMicArray in ((CConfig)subroom.AudioConfigurations[0]).BeamFormingMicrophones)
                            {
                                if (epn == 0 || ((bfMicArray.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == bfMicArray.LocationID.IDNode[0].ObjectID))
                                {
                                    switch (obj.Item2)
                                    {
                                        case EDataType.Filter:
                                            // With this channel kind, the filter table is chosen
                                            // from the end point type as for the other kinds. For
                                            // example, ept 13 uses the table that maps block
                                            // numbers 10 to 13 onto slots 0 to 3.
                                            int index = GetFilterIndexFromBlockNumber(ept, bn);
                                            locationId = bfMicArray.Filter[index].LocationID;
                                            break;
                                        case EDataType.Gate:
                                            // As for microphones, parameter number 5 on a Gate
                                            // request gives the array channel itself rather than
                                            // its gate.
                                            if (pn == 5)
                                                locationId = bfMicArray.LocationID;
                                            else
                                                locationId = bfMicArray.Gate.LocationID;
                                            break;
                                        case EDataType.NoiseCancellation:
                                            locationId = bfMicArray.NoiseCancellation.LocationID;
                                            break;
                                        case EDataType.kBeamTrackingZone:
                                            // Parameter numbers 5 to 10 select BFZone[pn - 5], so
                                            // pn 7 gives BFZone[2]. Any other parameter number
                                            // falls back to the array channel's own location.
                                            switch (pn)
                                            {
                                                case 5:
                                                    locationId = bfMicArray.BFZone[0].LocationID;
                                                    break;
                                                case 6:
                                                    locationId = bfMicArray.BFZone[1].LocationID;
                                                    break;
                                                case 7:
                                                    locationId = bfMicArray.BFZone[2].LocationID;
                                                    break;
                                                case 8:
                                                    locationId = bfMicArray.BFZone[3].LocationID;
                                                    break;
                                                case 9:
                                                    locationId = bfMicArray.BFZone[4].LocationID;
                                                    break;
                                                case 10:
                                                    locationId = bfMicArray.BFZone[5].LocationID;
                                                    break;
                                                default:
                                                    locationId = bfMicArray.LocationID;
                                                    break;
                                            }
                                            break;
                                        default:
                                            locationId = bfMicArray.LocationID;
                                            break;
                                    }

                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kDanteInput:
                            // Dante inputs and outputs only resolve to the channel's own location,
                            // using the same one-based ID and owning-device match.
                            foreach (var danteInput in ((CConfig)subroom.AudioConfigurations[0]).DanteInput)
                            {
                                if (epn == 0 || ((danteInput.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == danteInput.LocationID.IDNode[0].ObjectID))
                                {
                                    locationId = danteInput.LocationID;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kDanteOutput:
                            foreach (var danteOutput in ((CConfig)subroom.AudioConfigurations[0]).DanteOutput)
                            {
                                if (epn == 0 || ((danteOutput.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == danteOutput.LocationID.IDNode[0].ObjectID))
                                {
                                    locationId = danteOutput.LocationID;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kGateGroup:
                            // Gating groups come from GatingGroupPropsObjs and resolve only to the
                            // group's own location.
                            foreach (var gateG in ((CConfig)subroom.AudioConfigurations[0]).GatingGroupPropsObjs)
                            {
                                if (epn == 0 || ((gateG.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == gateG.LocationID.IDNode[0].ObjectID))
                                {
                                    locationId = gateG.LocationID;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kInputChannel:
                            // kInputChannel entries are looked up in OutputRefCustomPropsArray,
                            // matched the same way as the other channel kinds.
                            foreach (var inputCh in ((CConfig)subroom.AudioConfigurations[0]).OutputRefCustomPropsArray)
                            {
                                if (epn == 0 || ((inputCh.ID == epn - 1) && dev.LocationID.IDNode[0].ObjectID == inputCh.LocationID.IDNode[0].ObjectID))
                                {
                                    locationId = inputCh.LocationID;
                                    found = true;
                                    break;
                                }
                            }
                            break;
                        case EDataType.kVoipBase:
                            // The VoIP base is read straight from the device, not from a subroom
                            // list. found ends the search in the first subroom reached, which is
                            // why at least one physical room with a subroom must exist for this
                            // value to be returned.
                            locationId = dev.VoipBase.LocationID;
                            found = true;
                            break;
                        // These kinds have no location of their own here. Nothing is assigned and
                        // found stays false, so every remaining subroom is visited and the method
                        // returns null.
                        case EDataType.kUnknown:
                        case EDataType.kBiamp:
                        case EDataType.kBiampMain:
                        case EDataType.kAutomixer:
                        case EDataType.kMatrixMixer:
                        case EDataType.kUsbBase:
                        case EDataType.kDanteBase:
                            break;
                        default:
                            // Any other kind is reported through ThrowNotImplementedException with
                            // the kind's name. The message is formatted with the en-US culture to
                            // match the other reports in this file.
                            string functName = "GetRoomrLocationIdFromEPA";
                            CultureInfo ci = new CultureInfo("en-US");
                            string error = "EObject {0} not implemented";
                            object[] errors = new object[1];
                            errors[0] = obj.Item1.ToString();
                            ThrowNotImplementedException(functName, string.Format(ci, error, errors));
                            break;
                    }
                    // Leaves the subroom loop right after the first match so that a later subroom
                    // cannot overwrite the result.
                    if (found == true)
                    {
                        break;
                    }
                }
                // Carries the same stop out of the physical room loop.
                if (found == true)
                {
                    break;
                }
            }
            // Null when no channel matched, when the kind has no location, or when a matched
            // equalizer parameter number was out of range.
            return locationId;
        }

        /// <summary>
        /// Routes by end point type to the per-kind table that turns a block number into a
        /// zero-based filter slot. End point types 10, 11 and 12, and any type not listed, give
        /// slot 0. The result is used directly as an index into the channel's Filter list.
        /// </summary>
        private int GetFilterIndexFromBlockNumber(ushort ept, decimal bn)
        {
            int index = 0;
            switch (MyConvert.ToUInt16(ept))
            {
                case 1:
                    index = GetMicrophoneFilterIndex(bn);
                    break;
                case 24:
                    index = GetSRMicrophoneFilterIndex(bn);
                    break;
                case 7:
                    index = GetOutputFilterIndex(bn);
                    break;
                case 8:
                    index = GetSpeakerFilterIndex(bn);
                    break;
                case 9:
                    index = GetProcFilterIndex(bn);
                    break;
                case 13:
                    index = GetBFFilterIndex(bn);
                    break;
                case 10:
                    break;
                case 11:
                    break;
                case 12:
                    break;

            }
            return index;
        }
        /// <summary>
        /// Block numbers 10 to 13 map to slots 0 to 3, that is bn - 10. Any other block number
        /// gives 0, the same as block 10.
        /// </summary>
        private int GetBFFilterIndex(decimal bn)
        {
            int index = 0;
            switch (MyConvert.ToUInt16(bn))
            {
                case 10:
                    index = 0;
                    break;
                case 11:
                    index = 1;
                    break;
                case 12:
                    index = 2;
                    break;
                case 13:
                    index = 3;
                    break;
            }
            return index;
        }
        /// <summary>
        /// Block numbers 7 to 10 map to slots 0 to 3, so bn 8 gives 1. Unlisted block numbers give
        /// 0.
        /// </summary>
        private int GetMicrophoneFilterIndex(decimal bn)
        {
            int index = 0;
            switch (MyConvert.ToUInt16(bn))
            {
                case 7:
                    index = 0;
                    break;
                case 8:
                    index = 1;
                    break;
                case 9:
                    index = 2;
                    break;
                case 10:
                    index = 3;
                    break;
            }
            return index;
        }
        /// <summary>
        /// Uses the same table as the microphone lookup: block numbers 7 to 10 map to slots 0 to 3,
        /// and anything else to 0.
        /// </summary>
        private int GetSRMicrophoneFilterIndex(decimal bn)
        {
            int index = 0;
            switch (MyConvert.ToUInt16(bn))
            {
                case 7:
                    index = 0;
                    break;
                case 8:
                    index = 1;
                    break;
                case 9:
                    index = 2;
                    break;
                case 10:
                    index = 3;
                    break;
            }
            return index;
        }
        /// <summary>
        /// Block numbers 2 to 5 map to slots 0 to 3, that is bn - 2. Any other block number gives
        /// 0.
        /// </summary>
        private int GetOutputFilterIndex(decimal bn)
        {
            int index = 0;
            switch (MyConvert.ToUInt16(bn))
            {
                case 2:
                    index = 0;
                    break;

                case 3:
                    index = 1;
                    break;

                case 4:
                    index = 2;
                    break;

                case 5:
                    index = 3;
                    break;
            }
            return index;
        }
        /// <summary>
        /// Block numbers 4 to 18 map to slots 0 to 14, that is bn - 4, so bn 9 gives slot 5. Any
        /// other block number gives 0, which cannot be told apart from block 4.
        /// </summary>
        private int GetProcFilterIndex(decimal bn)
        {
            int index = 0;
            switch (MyConvert.ToUInt16(bn))
            {
                case 4:
                    index = 0;
                    break;

                case 5:
                    index = 1;
                    break;

                case 6:
                    index = 2;
                    break;

                case 7:
                    index = 3;
                    break;

                case 8:
                    index = 4;
                    break;

                case 9:
                    index = 5;
                    break;

                case 10:
                    index = 6;
                    break;

                case 11:
                    index = 7;
                    break;

                case 12:
                    index = 8;
                    break;

                case 13:
                    index = 9;
                    break;

                case 14:
                    index = 10;
                    break;

                case 15:
                    index = 11;
                    break;

                case 16:
                    index = 12;
                    break;

                case 17:
                    index = 13;
                    break;

                case 18:
                    index = 14;
                    break;
            }
            return index;
        }
        /// <summary>
        /// Same layout as the line output table: block numbers 2 to 5 map to slots 0 to 3, and
        /// anything else to 0.
        /// </summary>
        private int GetSpeakerFilterIndex(decimal bn)
        {
            int index = 0;
            switch (MyConvert.ToUInt16(bn))
            {
                case 2:
                    index = 0;
                    break;

                case 3:
                    index = 1;
                    break;

                case 4:
                    index = 2;
                    break;

                case 5:
                    index = 3;
                    break;
            }
            return index;
        }
        #endregion

        #region to EPA
        /// <summary>
        /// Resolves the device's model ID from its firmware DID and converts the routable type to
        /// an object kind. It then asks GetLogicalChannel, room by room, to fill logicalChannel
        /// through its ref parameter. uint.MaxValue means nothing has been found yet, and it is
        /// also returned when neither the physical rooms nor the system room hold the channel.
        /// </summary>
        internal uint GetRoomrLogicalChannelFromEPA(uint did, uint routableType, uint epaChannelNumber, CKernel kernel)
        {
            uint logicalChannel = uint.MaxValue;
            // An unknown DID yields model ID 0, which is still passed on to the lookups below.
            uint deviceModelID = GetModelIDFromFwDid(did, kernel);

            foreach (var physicalRoom in kernel.PhysicalRooms)
            {
                // The loop treats any value other than uint.MaxValue after a call as a hit, so the
                // first physical room that sets it wins.
                GetLogicalChannel(deviceModelID, epaChannelNumber, ConvertRoutableTypeToEObject(routableType), ref logicalChannel, physicalRoom);
                if (logicalChannel != uint.MaxValue)
                {
                    break;      //found it
                }
            }

            // The system room is consulted only after every physical room has missed, so a
            // physical room's result always takes precedence.
            if (logicalChannel == uint.MaxValue)
            {
                GetLogicalChannel(deviceModelID, epaChannelNumber, ConvertRoutableTypeToEObject(routableType), ref logicalChannel, kernel.SystemRoom);
            }
            return logicalChannel;
        }

        /// <summary>
        /// Linear scan of the kernel's device list that returns the ID of the first entry with this
        /// DID. It returns 0 when no entry matches.
        /// </summary>
        internal uint GetModelIDFromFwDid(uint did, CKernel kernel)
        {
            foreach (var timpDeviceProps in kernel.TimpDevicePropObjs)
            {
                if (timpDeviceProps.DID == did)
                {
                    return timpDeviceProps.ID;
                }
            }
            return 0;
        }
        /// <summary>
        /// Reverse of the lookup above: the first entry whose ID equals the model ID supplies its
        /// DID, cast to uint, and 0 is returned when none matches.
        /// </summary>
        internal uint GetFwDidFromModelID(uint modelId, CKernel kernel)
        {
            foreach (var timpDeviceProps in kernel.TimpDevicePropObjs)
            {
                if (timpDeviceProps.ID == modelId)
                {
                    return (uint)timpDeviceProps.DID;
                }
            }
            return 0;
        }


        #endregion
    }
}
