/*
 * Translates EPA-style addresses into RoomR model identifiers: location IDs for audio objects and
 * their sub-blocks, logical channel IDs, and property IDs. For a location, GetDeviceFromEPA finds
 * the device and GetObjectFromEPA gives a pair of object kinds. The code then walks every physical
 * room and subroom in the kernel and searches the first audio configuration for the addressed
 * object, using the second kind to pick a sub-block. Filter sub-blocks turn a block number into an
 * array index through GetFilterIndexFromBlockNumber. Logical channels are found by model ID and
 * channel position, and property IDs come from the _PropertyMappingE2R lookup.
 */
using System;
using RenneMex;

namespace ValbeLia
{
    /// <summary>
    /// Provides all the common functions like getting RoomR ProductId / Logicalchannelid / properyid
    /// </summary>
    internal partial class EPPT2RoomRCommon
    {
        #region Productid mapping
        /// <summary>
        /// Returns null when the device cannot be resolved or nothing matches. Otherwise it returns
        /// the device's own location for system objects, or the location of the first matching
        /// object or sub-block found by searching rooms, then subrooms, in kernel order. An epn of
        /// 0 matches the first element of the addressed kind in the first subroom that has one,
        /// whatever its device. Any other epn matches the element whose ID is epn - 1 and whose
        /// first location node equals the device's first node. pn only matters for the equalizer
        /// and beam-forming zone branches.
        /// </summary>
        internal RenneMex.CLocationID GetRoomrLocationIdFromEPA(RenneMex.CVTable vtable, RenneMex.CKernel kernel, object boxId, UInt16 ept, UInt16 epn, decimal bn, UInt16 pn = 0)
        {
            // Stays null unless a branch assigns it, so every "not found" path returns null.
            RenneMex.CLocationID roomrLocationId = null;
            // The device's first location node is the owner filter in every nonzero-epn match
            // below, so the null check further down must run before any branch reads it.
            RenneMex.CTimpDeviceProps device = GetDeviceFromEPA(vtable, kernel, boxId);
            // Item1 chooses the object list to search; Item2 chooses which part of the matched
            // object to return (gate, filter, delay and so on), with the object itself as the
            // fallback.
            Tuple<Constants.EDataType, Constants.EDataType> epaObjectType = GetObjectFromEPA(ept, bn);

            // Exits before the search; every branch below reads device.LocationID or
            // device.VoipBase.
            if (device == null)
                return roomrLocationId;

            // System-level objects need no room search and resolve straight to the device's
            // location.
            if (epaObjectType.Item1 == Constants.EDataType.DATA_TYPE__SYSTEM)
                roomrLocationId = device.LocationID;

            else
            {
                // A break inside the switch leaves only the foreach or the switch, so this flag is
                // checked after each subroom and each room to stop the two outer loops once a
                // match is assigned.
                bool foundmatch = false;

                // Rooms and subrooms are visited in collection order and the first match wins, so
                // two elements with the same ID and owner node in different subrooms resolve to
                // the earlier one.
                foreach (RenneMex.CPhysicalRoom room in kernel.PhysicalRooms)
                {
                    // The switch is evaluated afresh for every subroom; only the list for the
                    // addressed kind is scanned in each.
                    foreach (RenneMex.CSubroom subroom in room.Subrooms)
                    {
                        switch (epaObjectType.Item1)
                        {
                            // These kinds have no location lookup here: the switch exits without
                            // setting foundmatch, every subroom is visited without effect, and the
                            // method returns null.
                            case Constants.EDataType.DATA_TYPE_NONE:
                            case Constants.EDataType.DATA_TYPE_MATRIX:
                            case Constants.EDataType.DATA_TYPE_GARDENIA:
                            case Constants.EDataType.DATA_TYPE_SIGNALGENERATOR:
                            case Constants.EDataType.DATA_TYPE_MACRO:
                            case Constants.EDataType.DATA_TYPE_PRESET:
                            case Constants.EDataType.DATA_TYPE_LOGIC:
                                break;

                            case Constants.EDataType.DATA_TYPE_FADER:
                                // Only AudioConfigurations[0] of each subroom is searched, cast to
                                // CConfig; each branch below reads the same first configuration.
                                foreach (RenneMex.CFader fader in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).Faders)
                                {
                                    // Example: epn 3 matches the fader with ID 2 whose first
                                    // location node equals the device's. epn is checked for 0
                                    // first, so epn - 1 is never negative when converted.
                                    if (epn == 0 || (fader.ID == Convert.ToUInt32(epn - 1) && device.LocationID.IDNode[0].ObjectID == fader.LocationID.IDNode[0].ObjectID))
                                    {
                                        roomrLocationId = fader.LocationID;
                                        foundmatch = true;
                                        break;
                                    }
                                }
                                break;

                            case Constants.EDataType.DATA_TYPE_MICROPHONE:
                                foreach (RenneMex.CMicrophone mic in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).Microphones)
                                {
                                    if (epn == 0 || (mic.ID == Convert.ToUInt32(epn - 1) && device.LocationID.IDNode[0].ObjectID == mic.LocationID.IDNode[0].ObjectID))
                                    {
                                        // The matched microphone is returned itself unless Item2
                                        // names one of its processing sub-blocks.
                                        switch (epaObjectType.Item2)
                                        {
                                            case Constants.EDataType.DATA_TYPE_GATE:
                                                roomrLocationId = mic.Gate.LocationID;
                                                break;
                                            case Constants.EDataType.DATA_TYPE_FILTER:
                                                // Example: with ept 1 and bn 8,
                                                // GetMicrophoneFilterIndex gives 1, so the location
                                                // of mic.Filter[1] is returned.
                                                int filter_index = GetFilterIndexFromBlockNumber(ept, bn);
                                                roomrLocationId = mic.Filter[filter_index].LocationID;
                                                break;
                                            case Constants.EDataType.DATA_TYPE_AGC:
                                                roomrLocationId = mic.AGC.LocationID;
                                                break;
                                            case Constants.EDataType.DATA_TYPE_NC:
                                                roomrLocationId = mic.NoiseCancellation.LocationID;
                                                break;
                                            default:
                                                // Any other sub-kind, including none, resolves to
                                                // the microphone itself.
                                                roomrLocationId = mic.LocationID;
                                                break;
                                        }
                                        foundmatch = true;
                                        break;
                                    }
                                }
                                break;

                            case Constants.EDataType.DATA_TYPE_OUTPUT:
                                foreach (RenneMex.COutput output in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).Outputs)
                                {
                                    if (epn == 0 || (output.ID == Convert.ToUInt32(epn - 1) && device.LocationID.IDNode[0].ObjectID == output.LocationID.IDNode[0].ObjectID))
                                    {
                                        // Same sub-block selection as for microphones, but with
                                        // the delay, compressor, graphic equalizer and limiter
                                        // blocks an output carries.
                                        switch (epaObjectType.Item2)
                                        {
                                            case Constants.EDataType.DATA_TYPE_DELAY:
                                                roomrLocationId = output.Delay.LocationID;
                                                break;
                                            case Constants.EDataType.DATA_TYPE_FILTER:
                                                int filter_index = GetFilterIndexFromBlockNumber(ept, bn);
                                                roomrLocationId = output.Filter[filter_index].LocationID;
                                                break;
                                            case Constants.EDataType.DATA_TYPE_COMPRESSOR:
                                                roomrLocationId = output.Compressor.LocationID;
                                                break;
                                            case Constants.EDataType.DATA_TYPE_EQUALIZER:
                                                // pn 1 addresses the whole graphic equalizer and pn
                                                // 2 to 11 address bands 0 to 9 (band pn - 2). Any
                                                // other pn assigns nothing, yet foundmatch is still
                                                // set below, so the search stops and null is
                                                // returned.
                                                switch (pn)
                                                {
                                                    case 1:
                                                        roomrLocationId = output.GraphicEqualizer.LocationID;
                                                        break;
                                                    case 2:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[0].LocationID;
                                                        break;
                                                    case 3:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[1].LocationID;
                                                        break;
                                                    case 4:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[2].LocationID;
                                                        break;
                                                    case 5:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[3].LocationID;
                                                        break;
                                                    case 6:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[4].LocationID;
                                                        break;
                                                    case 7:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[5].LocationID;
                                                        break;
                                                    case 8:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[6].LocationID;
                                                        break;
                                                    case 9:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[7].LocationID;
                                                        break;
                                                    case 10:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[8].LocationID;
                                                        break;
                                                    case 11:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[9].LocationID;
                                                        break;
                                                }
                                                break;
                                            case Constants.EDataType.DATA_TYPE_LIMITER:
                                                roomrLocationId = output.Limiter.LocationID;
                                                break;
                                            default:
                                                // Any other sub-kind resolves to the output itself.
                                                roomrLocationId = output.LocationID;
                                                break;
                                        }
                                        foundmatch = true;
                                        break;
                                    }
                                }
                                break;

                            case Constants.EDataType.DATA_TYPE_SPEAKEROUTPUT:
                                // Speaker outputs use the same sub-block selection as outputs,
                                // including the pn-to-band mapping, but are read from the
                                // SpeakerOutput list.
                                foreach (RenneMex.CSpeakerOutput output in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).SpeakerOutput)
                                {
                                    if (epn == 0 || (output.ID == Convert.ToUInt32(epn - 1) && device.LocationID.IDNode[0].ObjectID == output.LocationID.IDNode[0].ObjectID))
                                    {
                                        switch (epaObjectType.Item2)
                                        {
                                            case Constants.EDataType.DATA_TYPE_DELAY:
                                                roomrLocationId = output.Delay.LocationID;
                                                break;
                                            case Constants.EDataType.DATA_TYPE_FILTER:
                                                // For speaker outputs, ept 8 sends the block number
                                                // through GetSpeakerFilterIndex, so bn 2 to 5 give
                                                // filters 0 to 3.
                                                int filter_index = GetFilterIndexFromBlockNumber(ept, bn);
                                                roomrLocationId = output.Filter[filter_index].LocationID;
                                                break;
                                            case Constants.EDataType.DATA_TYPE_COMPRESSOR:
                                                roomrLocationId = output.Compressor.LocationID;
                                                break;
                                            case Constants.EDataType.DATA_TYPE_EQUALIZER:
                                                // Same mapping as for outputs: pn 1 is the whole
                                                // equalizer, pn 2 to 11 are bands 0 to 9, and any
                                                // other pn ends the search with null.
                                                switch (pn)
                                                {
                                                    case 1:
                                                        roomrLocationId = output.GraphicEqualizer.LocationID;
                                                        break;
                                                    case 2:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[0].LocationID;
                                                        break;
                                                    case 3:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[1].LocationID;
                                                        break;
                                                    case 4:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[2].LocationID;
                                                        break;
                                                    case 5:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[3].LocationID;
                                                        break;
                                                    case 6:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[4].LocationID;
                                                        break;
                                                    case 7:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[5].LocationID;
                                                        break;
                                                    case 8:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[6].LocationID;
                                                        break;
                                                    case 9:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[7].LocationID;
                                                        break;
                                                    case 10:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[8].LocationID;
                                                        break;
                                                    case 11:
                                                        roomrLocationId = output.GraphicEqualizer.EQBand[9].LocationID;
                                                        break;
                                                }
                                                break;
                                            case Constants.EDataType.DATA_TYPE_LIMITER:
                                                roomrLocationId = output.Limiter.LocationID;
                                                break;
                                            default:
                                                roomrLocationId = output.LocationID;
                                                break;
                                        }
                                        foundmatch = true;
                                        break;
                                    }
                                }
                                break;

                            // Both telco-receive and plain telco addresses are resolved against
                            // the TelcoReceives list.
                            case Constants.EDataType.DATA_TYPE_TELCORECEIVE:
                            case Constants.EDataType.DATA_TYPE_TELCO:
                                foreach (RenneMex.CTelcoReceive telcoRx in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).TelcoReceives)
                                {
                                    if (epn == 0 || (telcoRx.ID == Convert.ToUInt32(epn - 1) && device.LocationID.IDNode[0].ObjectID == telcoRx.LocationID.IDNode[0].ObjectID))
                                    {
                                        // Either noise-cancellation sub-kind returns the receive's
                                        // noise-cancellation block; any other sub-kind returns the
                                        // receive itself.
                                        if (epaObjectType.Item2 == Constants.EDataType.DATA_TYPE_NC || epaObjectType.Item2 == Constants.EDataType.DATA_TYPE_NCALL)
                                            roomrLocationId = telcoRx.NoiseCancellation.LocationID;
                                        else
                                            roomrLocationId = telcoRx.LocationID;
                                        foundmatch = true;
                                        break;
                                    }
                                }
                                break;

                            case Constants.EDataType.DATA_TYPE_TELCOTRANSMIT:
                                foreach (RenneMex.CTelcoTransmit telcoTx in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).TelcoTransmits)
                                {
                                    // As in the other branches, epn 0 takes the first telco
                                    // transmit; otherwise it matches on its zero-based ID and the
                                    // device's first location node.
                                    if (epn == 0 || (telcoTx.ID == epn - 1 && device.LocationID.IDNode[0].ObjectID == telcoTx.LocationID.IDNode[0].ObjectID))
                                    {
                                        roomrLocationId = telcoTx.LocationID;
                                        foundmatch = true;
                                        break;
                                    }
                                }
                                break;

                            case Constants.EDataType.DATA_TYPE_VOIPTRANSMIT:
                                // Transmit and receive endpoints for VoIP and USB have no
                                // sub-blocks, so a match returns the element's own location.
                                foreach (RenneMex.CVoipTransmit voipTx in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).VoipTransmits)
                                {
                                    if (epn == 0 || (voipTx.ID == Convert.ToUInt32(epn - 1) && device.LocationID.IDNode[0].ObjectID == voipTx.LocationID.IDNode[0].ObjectID))
                                    {
                                        roomrLocationId = voipTx.LocationID;
                                        foundmatch = true;
                                        break;
                                    }
                                }
                                break;

                            case Constants.EDataType.DATA_TYPE_USBTRANSMIT:
                                foreach (RenneMex.CUsbTransmit usbTx in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).UsbTransmits)
                                {
                                    if (epn == 0 || (usbTx.ID == Convert.ToUInt32(epn - 1) && device.LocationID.IDNode[0].ObjectID == usbTx.LocationID.IDNode[0].ObjectID))
                                    {
                                        roomrLocationId = usbTx.LocationID;
                                        foundmatch = true;
                                        break;
                                    }
                                }
                                break;

                            case Constants.EDataType.DATA_TYPE_PROCBLOCK:
                                // Processing blocks use different member names for their
                                // sub-blocks (CompressorObject, DelayObject) than outputs do.
                                foreach (RenneMex.CProcBlock procblock in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).ProcBlocks)
                                {
                                    if (epn == 0 || (procblock.ID == Convert.ToUInt32(epn - 1) && device.LocationID.IDNode[0].ObjectID == procblock.LocationID.IDNode[0].ObjectID))
                                    {
                                        switch (epaObjectType.Item2)
                                        {
                                            case Constants.EDataType.DATA_TYPE_FILTER:
                                                // With ept 9, GetProcFilterIndex maps bn 4 to 18
                                                // onto filters 0 to 14. For example, bn 12 gives
                                                // procblock.Filter[8].
                                                int filter_index = GetFilterIndexFromBlockNumber(ept, bn);
                                                roomrLocationId = procblock.Filter[filter_index].LocationID;
                                                break;
                                            case Constants.EDataType.DATA_TYPE_COMPRESSOR:
                                                roomrLocationId = procblock.CompressorObject.LocationID;
                                                break;
                                            case Constants.EDataType.DATA_TYPE_DELAY:
                                                roomrLocationId = procblock.DelayObject.LocationID;
                                                break;
                                            // The IPAF select sub-kind resolves to the block's
                                            // FeedbackElimination object.
                                            case Constants.EDataType.DATA_TYPE_IPAF_SELECT:
                                                roomrLocationId = procblock.FeedbackElimination.LocationID;
                                                break;
                                            default:
                                                roomrLocationId = procblock.LocationID;
                                                break;
                                        }
                                        foundmatch = true;
                                        break;
                                    }
                                }
                                break;

                            case Constants.EDataType.DATA_TYPE_USBRECEIVE:
                                foreach (RenneMex.CUsbReceive usbRx in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).UsbReceives)
                                {
                                    if (epn == 0 || (usbRx.ID == Convert.ToUInt32(epn - 1) && device.LocationID.IDNode[0].ObjectID == usbRx.LocationID.IDNode[0].ObjectID))
                                    {
                                        roomrLocationId = usbRx.LocationID;
                                        foundmatch = true;
                                        break;
                                    }
                                }
                                break;

                            case Constants.EDataType.DATA_TYPE_VOIPRECEIVE:
                                foreach (RenneMex.CVoipReceive voipRx in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).VoipReceives)
                                {
                                    if (epn == 0 || (voipRx.ID == Convert.ToUInt32(epn - 1) && device.LocationID.IDNode[0].ObjectID == voipRx.LocationID.IDNode[0].ObjectID))
                                    {
                                        roomrLocationId = voipRx.LocationID;
                                        foundmatch = true;
                                        break;
                                    }
                                }
                                break;

                            case Constants.EDataType.DATA_TYPE_BFMIC:
                                // Beam-forming microphones add zone sub-blocks to the filter, gate
                                // and noise-cancellation blocks of a microphone.
                                foreach (RenneMex.CBeamFormingMicrophone BFMic in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).BeamFormingMicrophones)
                                {
                                    if (epn == 0 || (BFMic.ID == Convert.ToUInt32(epn - 1) && device.LocationID.IDNode[0].ObjectID == BFMic.LocationID.IDNode[0].ObjectID))
                                    {
                                        switch (epaObjectType.Item2)
                                        {
                                            case Constants.EDataType.DATA_TYPE_FILTER:
                                                // With ept 13, GetBFFilterIndex maps bn 10 to 13
                                                // onto filters 0 to 3.
                                                int filter_index = GetFilterIndexFromBlockNumber(ept, bn);
                                                roomrLocationId = BFMic.Filter[filter_index].LocationID;
                                                break;
                                            case Constants.EDataType.DATA_TYPE_GATE:
                                                roomrLocationId = BFMic.Gate.LocationID;
                                                break;
                                            case Constants.EDataType.DATA_TYPE_NC:
                                                roomrLocationId = BFMic.NoiseCancellation.LocationID;
                                                break;
                                            case Constants.EDataType.DATA_TYPE_BFZONE:
                                                // pn 5 to 10 select zones 0 to 5 (zone pn - 5);
                                                // unlike the equalizer mapping, any other pn falls
                                                // back to the microphone itself rather than null.
                                                switch (pn)
                                                {
                                                    case 5:
                                                        roomrLocationId = BFMic.BFZone[0].LocationID;
                                                        break;
                                                    case 6:
                                                        roomrLocationId = BFMic.BFZone[1].LocationID;
                                                        break;
                                                    case 7:
                                                        roomrLocationId = BFMic.BFZone[2].LocationID;
                                                        break;
                                                    case 8:
                                                        roomrLocationId = BFMic.BFZone[3].LocationID;
                                                        break;
                                                    case 9:
                                                        roomrLocationId = BFMic.BFZone[4].LocationID;
                                                        break;
                                                    case 10:
                                                        roomrLocationId = BFMic.BFZone[5].LocationID;
                                                        break;
                                                    default:
                                                        roomrLocationId = BFMic.LocationID;
                                                        break;
                                                }
                                                break;
                                            default:
                                                roomrLocationId = BFMic.LocationID;
                                                break;
                                        }
                                        foundmatch = true;
                                        break;
                                    }
                                }
                                break;

                            // Dante input and Dante receive addresses both search the DanteInput
                            // list.
                            case Constants.EDataType.DATA_TYPE_DANTEINPUT:
                            case Constants.EDataType.DATA_TYPE_DANTERECEIVE:
                                foreach (RenneMex.CDanteInput dante in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).DanteInput)
                                {
                                    if (epn == 0 || (dante.ID == Convert.ToUInt32(epn - 1) && device.LocationID.IDNode[0].ObjectID == dante.LocationID.IDNode[0].ObjectID))
                                    {
                                        roomrLocationId = dante.LocationID;
                                        foundmatch = true;
                                        break;
                                    }
                                }
                                break;

                            case Constants.EDataType.DATA_TYPE_GATINGGROUP:
                                foreach (RenneMex.CGatingGroupProps gatingGroup in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).GatingGroupPropsObjs)
                                {
                                    // ID is compared with epn - 1 directly here, but the matching
                                    // rule is the same as in the other branches.
                                    if (epn == 0 || (gatingGroup.ID == epn - 1 && device.LocationID.IDNode[0].ObjectID == gatingGroup.LocationID.IDNode[0].ObjectID))
                                    {
                                        roomrLocationId = gatingGroup.LocationID;
                                        foundmatch = true;
                                        break;
                                    }
                                }
                                break;

                            case Constants.EDataType.DATA_TYPE_OUTPUTREFCUSTOMPROPS:
                                // Output-reference custom property blocks match on the same ID and
                                // owner-node rule as the other lists.
                                foreach (RenneMex.COutputRefCustomProps outputRefBlock in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).OutputRefCustomPropsArray)
                                {
                                    if (epn == 0 || (outputRefBlock.ID == epn - 1 && device.LocationID.IDNode[0].ObjectID == outputRefBlock.LocationID.IDNode[0].ObjectID))
                                    {
                                        roomrLocationId = outputRefBlock.LocationID;
                                        foundmatch = true;
                                        break;
                                    }
                                }
                                break;

                            // The VoIP base hangs off the device, not off any list, so it is taken
                            // from the first subroom visited. It is still reached only when the
                            // kernel has at least one physical room with a subroom; with none, the
                            // method returns null.
                            case Constants.EDataType.DATA_TYPE_VOIPBASE:
                                roomrLocationId = device.VoipBase.LocationID;
                                foundmatch = true;
                                break;

                            // Any object kind not listed above is passed to
                            // ThrowNotImplementedException with the kind's name.
                            default:
                                ThrowNotImplementedException("GetRoomrLocationIdFromEPA", string.Format("EObject {0} not implemented", epaObjectType.Item1.ToString()));
                                break;
                        }
                        // Leaves the subroom loop as soon as any branch has recorded a match.
                        if (foundmatch)
                            break;
                    }
                    // Leaves the room loop too, so a later room cannot overwrite the first result.
                    if (foundmatch)
                        break;
                }
            }

            return roomrLocationId;
        }

        /// <summary>
        /// Dispatches on ept to pick the per-block table that turns a block number into a
        /// zero-based filter index. ept 1 and 24 use the microphone tables, 7 output, 8 speaker, 9
        /// processing block and 13 beam-forming microphone. ept 10, 11, 12 and any unlisted value
        /// give index 0.
        /// </summary>
        private int GetFilterIndexFromBlockNumber(UInt16 ept, decimal bn)
        {
            int filter_index = 0;
            // ept is already UInt16, so this conversion leaves the value as it is.
            switch (Convert.ToUInt16(ept))
            {
                case 1:
                    filter_index = GetMicrophoneFilterIndex(bn);
                    break;
                case 24:
                    filter_index = GetSRMicrophoneFilterIndex(bn);
                    break;
                case 7:
                    filter_index = GetOutputFilterIndex(bn);
                    break;
                case 8:
                    filter_index = GetSpeakerFilterIndex(bn);
                    break;
                case 9:
                    filter_index = GetProcFilterIndex(bn);
                    break;
                case 13:
                    filter_index = GetBFFilterIndex(bn);
                    break;
                // These ept values keep the default index 0.
                case 10:
                    break;
                case 11:
                    break;
                case 12:
                    break;

            }
            return filter_index;
        }

        /// <summary>
        /// Beam-forming microphone filters: bn 10 to 13 map to indices 0 to 3, and any other block
        /// number gives 0. Convert.ToUInt16 rounds a fractional decimal to the nearest integer and
        /// throws OverflowException for values below 0 or above 65535.
        /// </summary>
        private int GetBFFilterIndex(decimal bn)
        {
            int filter_index = 0;
            switch (Convert.ToUInt16(bn))
            {
                case 10:
                    filter_index = 0;
                    break;
                case 11:
                    filter_index = 1;
                    break;
                case 12:
                    filter_index = 2;
                    break;
                case 13:
                    filter_index = 3;
                    break;
            }
            return filter_index;
        }

        /// <summary>
        /// Microphone filters: bn 7 to 10 map to indices 0 to 3 (bn - 7); any other block number
        /// gives 0.
        /// </summary>
        private int GetMicrophoneFilterIndex(decimal bn)
        {
            int filter_index = 0;
            switch (Convert.ToUInt16(bn))
            {
                case 7:
                    filter_index = 0;
                    break;
                case 8:
                    filter_index = 1;
                    break;
                case 9:
                    filter_index = 2;
                    break;
                case 10:
                    filter_index = 3;
                    break;
            }
            return filter_index;
        }

        /// <summary>
        /// Uses the same table as GetMicrophoneFilterIndex: bn 7 to 10 give 0 to 3, and anything
        /// else gives 0.
        /// </summary>
        private int GetSRMicrophoneFilterIndex(decimal bn)
        {
            int filter_index = 0;
            switch (Convert.ToUInt16(bn))
            {
                case 7:
                    filter_index = 0;
                    break;
                case 8:
                    filter_index = 1;
                    break;
                case 9:
                    filter_index = 2;
                    break;
                case 10:
                    filter_index = 3;
                    break;
            }
            return filter_index;
        }

        /// <summary>
        /// Output filters: bn 2 to 5 map to indices 0 to 3 (bn - 2); any other block number gives
        /// 0.
        /// </summary>
        private int GetOutputFilterIndex(decimal bn)
        {
            int filter_index = 0;
            switch (Convert.ToUInt16(bn))
            {
                case 2:
                    filter_index = 0;
                    break;
                case 3:
                    filter_index = 1;
                    break;
                case 4:
                    filter_index = 2;
                    break;
                case 5:
                    filter_index = 3;
                    break;
            }
            return filter_index;
        }

        /// <summary>
        /// Processing-block filters: bn 4 to 18 map to indices 0 to 14 (bn - 4), so bn 4 gives 0
        /// and bn 18 gives 14. Any other block number gives 0.
        /// </summary>
        private int GetProcFilterIndex(decimal bn)
        {
            int filter_index = 0;
            switch (Convert.ToUInt16(bn))
            {
                case 4:
                    filter_index = 0;
                    break;
                case 5:
                    filter_index = 1;
                    break;
                case 6:
                    filter_index = 2;
                    break;
                case 7:
                    filter_index = 3;
                    break;
                case 8:
                    filter_index = 4;
                    break;
                case 9:
                    filter_index = 5;
                    break;
                case 10:
                    filter_index = 6;
                    break;
                case 11:
                    filter_index = 7;
                    break;
                case 12:
                    filter_index = 8;
                    break;
                case 13:
                    filter_index = 9;
                    break;
                case 14:
                    filter_index = 10;
                    break;
                case 15:
                    filter_index = 11;
                    break;
                case 16:
                    filter_index = 12;
                    break;
                case 17:
                    filter_index = 13;
                    break;
                case 18:
                    filter_index = 14;
                    break;
            }
            return filter_index;
        }

        /// <summary>
        /// Speaker-output filters use the same table as outputs: bn 2 to 5 give 0 to 3, and
        /// anything else gives 0.
        /// </summary>
        private int GetSpeakerFilterIndex(decimal bn)
        {
            int filter_index = 0;
            switch (Convert.ToUInt16(bn))
            {
                case 2:
                    filter_index = 0;
                    break;
                case 3:
                    filter_index = 1;
                    break;
                case 4:
                    filter_index = 2;
                    break;
                case 5:
                    filter_index = 3;
                    break;
            }
            return filter_index;
        }
        #endregion


        #region Logical channel mapping
        /// <summary>
        /// Resolves a device DID, a routable type and a one-based channel number to a RoomR logical
        /// channel. The DID becomes a model ID and the routable type an object kind; each physical
        /// room is searched in turn, then the system room. UInt32.MaxValue is returned when nothing
        /// matches.
        /// </summary>
        internal UInt32 GetRoomrLogicalChannelFromEPA(UInt32 did, UInt32 routableType, UInt32 epaChannelNumber, RenneMex.CKernel kernel)
        {
            // UInt32.MaxValue is the "not found" sentinel: GetLogicalChannel only writes it on a
            // match, so the value staying at MaxValue means no room has matched yet.
            uint logicalChannelId = UInt32.MaxValue;

            // If no device has this DID, modelId is 0 and the search below still runs with 0 as
            // the owner node.
            UInt32 modelId = GetModelIDFromFwDid(did, kernel);

            foreach (RenneMex.CPhysicalRoom room in kernel.PhysicalRooms)
            {
                // The routable type is converted again for each room; the search stops at the
                // first room that changes the sentinel.
                GetLogicalChannel(modelId, epaChannelNumber, ConvertRoutableTypeToEObject(routableType), ref logicalChannelId, room);
                if (logicalChannelId != UInt32.MaxValue)
                    break;
            }
            // The system room is searched only as a fallback, once no physical room has produced a
            // channel.
            if (logicalChannelId == UInt32.MaxValue)
                GetLogicalChannel(modelId, epaChannelNumber, ConvertRoutableTypeToEObject(routableType), ref logicalChannelId, kernel.SystemRoom);

            // Still UInt32.MaxValue if neither the physical rooms nor the system room held a
            // matching element.
            return logicalChannelId;
        }

        /// <summary>
        /// Linear scan of the kernel's device list: the first device whose DID matches gives its
        /// ID.
        /// </summary>
        internal UInt32 GetModelIDFromFwDid(UInt32 did, RenneMex.CKernel kernel)
        {
            foreach (RenneMex.CTimpDeviceProps device in kernel.TimpDevicePropObjs)
            {
                if (device.DID == did)
                    return device.ID;
            }
            return 0; // 0 means no match found.
        }

        /// <summary>
        /// Inverse of GetModelIDFromFwDid: the first device whose ID equals modelId gives its DID,
        /// cast to UInt32.
        /// </summary>
        internal UInt32 GetFwDidFromModelID(UInt32 modelId, RenneMex.CKernel kernel)
        {
            foreach (RenneMex.CTimpDeviceProps device in kernel.TimpDevicePropObjs)
            {
                if (device.ID == modelId)
                    return (UInt32)device.DID;
            }
            return 0; // 0 means no match found.
        }

        /// <summary>
        /// The did parameter receives the model ID from GetRoomrLogicalChannelFromEPA. An element
        /// matches when its first location node equals that ID and its last location node equals
        /// epaChannelNumber - 1, turning the one-based channel into a zero-based node. Only the
        /// first audio configuration of each subroom is searched. On a match, logicalChannelID
        /// receives the element's ModelID, or ID for output-reference blocks. With no match it is
        /// left untouched, so the caller's sentinel survives.
        /// </summary>
        private void GetLogicalChannel(UInt32 did, UInt32 epaChannelNumber, Constants.EDataType eobject, ref UInt32 logicalChannelID, RenneMex.CPhysicalRoom room)
        {
            // Set on a match so the subroom loop can stop; the break inside each branch exits only
            // the inner foreach.
            bool logicalChannelIDFound = false;

            foreach (RenneMex.CSubroom subroom in room.Subrooms)
            {
                switch (eobject)
                {
                    case Constants.EDataType.DATA_TYPE_OUTPUT:
                        foreach (RenneMex.COutput output in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).Outputs)
                        {
                            // Example: with model ID 5 and EPA channel 3, the output whose
                            // location starts with node 5 and ends with node 2 is chosen, and its
                            // ModelID becomes the logical channel.
                            if (output.LocationID.IDNode[0].ObjectID == did && output.LocationID.IDNode[output.LocationID.Count - 1].ObjectID == (epaChannelNumber - 1))
                            {
                                logicalChannelID = output.ModelID;
                                logicalChannelIDFound = true;
                                break;
                            }
                        }
                        break;

                    case Constants.EDataType.DATA_TYPE_SPEAKEROUTPUT:
                        foreach (RenneMex.CSpeakerOutput speaker in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).SpeakerOutput)
                        {
                            if (speaker.LocationID.IDNode[0].ObjectID == did && speaker.LocationID.IDNode[speaker.LocationID.Count - 1].ObjectID == (epaChannelNumber - 1))
                            {
                                logicalChannelID = speaker.ModelID;
                                logicalChannelIDFound = true;
                                break;
                            }
                        }
                        break;

                    case Constants.EDataType.DATA_TYPE_MICROPHONE:
                        foreach (RenneMex.CMicrophone mic in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).Microphones)
                        {
                            if (mic.LocationID.IDNode[0].ObjectID == did && mic.LocationID.IDNode[mic.LocationID.Count - 1].ObjectID == (epaChannelNumber - 1))
                            {
                                logicalChannelID = mic.ModelID;
                                logicalChannelIDFound = true;
                                break;
                            }
                        }
                        break;

                    // Basic microphones have their own list, separate from Microphones, and are
                    // reached only through this object kind.
                    case Constants.EDataType.DATA_TYPE_BASICMIC:
                        foreach (RenneMex.CBasicMicrophone mic in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).BasicMicrophones)
                        {
                            if (mic.LocationID.IDNode[0].ObjectID == did && mic.LocationID.IDNode[mic.LocationID.Count - 1].ObjectID == (epaChannelNumber - 1))
                            {
                                logicalChannelID = mic.ModelID;
                                logicalChannelIDFound = true;
                                break;
                            }
                        }
                        break;

                    case Constants.EDataType.DATA_TYPE_BFMIC:
                        foreach (RenneMex.CBeamFormingMicrophone bfmic in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).BeamFormingMicrophones)
                        {
                            if (bfmic.LocationID.IDNode[0].ObjectID == did && bfmic.LocationID.IDNode[bfmic.LocationID.Count - 1].ObjectID == (epaChannelNumber - 1))
                            {
                                logicalChannelID = bfmic.ModelID;
                                logicalChannelIDFound = true;
                                break;
                            }
                        }
                        break;

                    case Constants.EDataType.DATA_TYPE_FADER:
                        foreach (RenneMex.CFader fader in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).Faders)
                        {
                            if (fader.LocationID.IDNode[0].ObjectID == did && fader.LocationID.IDNode[fader.LocationID.Count - 1].ObjectID == (epaChannelNumber - 1))
                            {
                                logicalChannelID = fader.ModelID;
                                logicalChannelIDFound = true;
                                break;
                            }
                        }
                        break;

                    case Constants.EDataType.DATA_TYPE_PROCBLOCK:
                        foreach (RenneMex.CProcBlock procBlock in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).ProcBlocks)
                        {
                            if (procBlock.LocationID.IDNode[0].ObjectID == did && procBlock.LocationID.IDNode[procBlock.LocationID.Count - 1].ObjectID == (epaChannelNumber - 1))
                            {
                                logicalChannelID = procBlock.ModelID;
                                logicalChannelIDFound = true;
                                break;
                            }
                        }
                        break;

                    case Constants.EDataType.DATA_TYPE_TELCORECEIVE:
                        foreach (RenneMex.CTelcoReceive telcoReceive in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).TelcoReceives)
                        {
                            if (telcoReceive.LocationID.IDNode[0].ObjectID == did && telcoReceive.LocationID.IDNode[telcoReceive.LocationID.Count - 1].ObjectID == (epaChannelNumber - 1))
                            {
                                logicalChannelID = telcoReceive.ModelID;
                                logicalChannelIDFound = true;
                                break;
                            }
                        }
                        break;

                    case Constants.EDataType.DATA_TYPE_TELCOTRANSMIT:
                        foreach (RenneMex.CTelcoTransmit telcoTransmit in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).TelcoTransmits)
                        {
                            if (telcoTransmit.LocationID.IDNode[0].ObjectID == did && telcoTransmit.LocationID.IDNode[telcoTransmit.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                            {
                                logicalChannelID = telcoTransmit.ModelID;
                                logicalChannelIDFound = true;
                                break;
                            }
                        }
                        break;

                    case Constants.EDataType.DATA_TYPE_VOIPRECEIVE:
                        foreach (RenneMex.CVoipReceive voipReceive in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).VoipReceives)
                        {
                            if (voipReceive.LocationID.IDNode[0].ObjectID == did && voipReceive.LocationID.IDNode[voipReceive.LocationID.Count - 1].ObjectID == (epaChannelNumber - 1))
                            {
                                logicalChannelID = voipReceive.ModelID;
                                logicalChannelIDFound = true;
                                break;
                            }
                        }
                        break;

                    case Constants.EDataType.DATA_TYPE_VOIPTRANSMIT:
                        foreach (RenneMex.CVoipTransmit voipTransmit in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).VoipTransmits)
                        {
                            if (voipTransmit.LocationID.IDNode[0].ObjectID == did && voipTransmit.LocationID.IDNode[voipTransmit.LocationID.Count - 1].ObjectID == (epaChannelNumber - 1))
                            {
                                logicalChannelID = voipTransmit.ModelID;
                                logicalChannelIDFound = true;
                                break;
                            }
                        }
                        break;

                    case Constants.EDataType.DATA_TYPE_USBRECEIVE:
                        foreach (RenneMex.CUsbReceive usbReceive in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).UsbReceives)
                        {
                            if (usbReceive.LocationID.IDNode[0].ObjectID == did && usbReceive.LocationID.IDNode[usbReceive.LocationID.Count - 1].ObjectID == (epaChannelNumber - 1))
                            {
                                logicalChannelID = usbReceive.ModelID;
                                logicalChannelIDFound = true;
                                break;
                            }
                        }
                        break;

                    case Constants.EDataType.DATA_TYPE_USBTRANSMIT:
                        foreach (RenneMex.CUsbTransmit usbTransmit in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).UsbTransmits)
                        {
                            if (usbTransmit.LocationID.IDNode[0].ObjectID == did && usbTransmit.LocationID.IDNode[usbTransmit.LocationID.Count - 1].ObjectID == (epaChannelNumber - 1))
                            {
                                logicalChannelID = usbTransmit.ModelID;
                                logicalChannelIDFound = true;
                                break;
                            }
                        }
                        break;

                    case Constants.EDataType.DATA_TYPE_OUTPUTREFCUSTOMPROPS:
                        foreach (RenneMex.COutputRefCustomProps outputRefBlock in ((RenneMex.CConfig)subroom.AudioConfigurations[0]).OutputRefCustomPropsArray)
                        {
                            if (outputRefBlock.LocationID.IDNode[0].ObjectID == did && outputRefBlock.LocationID.IDNode[outputRefBlock.LocationID.Count - 1].ObjectID == (epaChannelNumber - 1))
                            {
                                // Output-reference blocks report their ID as the logical channel
                                // rather than a ModelID.
                                logicalChannelID = outputRefBlock.ID;
                                logicalChannelIDFound = true;
                                break;
                            }
                        }
                        break;

                    // Any other object kind is passed to ThrowNotImplementedException, naming the
                    // kind.
                    default:
                        ThrowNotImplementedException("GetLogicalChannel", string.Format("object {0} not implemented.", eobject.ToString()));
                        break;
                }

                // Stops at the first subroom that produced a match, so earlier subrooms take
                // precedence within a room.
                if (logicalChannelIDFound)
                    break;
            }
        }
        #endregion

        #region Property id mapping
        /// <summary>
        /// Returns the RoomR property ID for an (ept, bn, pn) triple by looking it up in
        /// _PropertyMappingE2R, whose value tuple carries the property ID in Item3. An unmapped
        /// triple is passed to ThrowNotImplementedException, and 0 is returned if that call
        /// returns.
        /// </summary>
        internal UInt32 GetRoomrPropertyIdFromEPA(decimal ept, decimal bn, decimal pn)
        {
            uint propertyId = 0;
            // The explicit decimal-to-ushort casts truncate toward zero (2.9 becomes 2) and throw
            // OverflowException outside 0 to 65535. Example: ept 7, bn 2, pn 1 looks up key (7, 2,
            // 1).
            Tuple<ushort, ushort, ushort> keyToFind = new Tuple<ushort, ushort, ushort>((ushort)ept, (ushort)bn, (ushort)pn);

            // The key is a value-equal Tuple, so a newly built tuple finds an entry added with the
            // same three numbers.
            if(_PropertyMappingE2R.ContainsKey(keyToFind))
                propertyId = _PropertyMappingE2R[keyToFind].Item3;
            else
                ThrowNotImplementedException("GetRoomrPropertyIdFromEPA", string.Format("ept {0} bn {1} pn {2} not implemented", ept, bn, pn));

            return propertyId;
        }
        #endregion
    }
}
