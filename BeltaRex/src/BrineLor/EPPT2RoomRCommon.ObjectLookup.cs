/*
 * Translates between EPA-style addressing (device ids, 1-based channel numbers, ept/bn/pn triples
 * and combined system numbers) and the objects and property ids of a CKernel room model, and
 * converts property values between text and typed byte arrays. The object lookups walk
 * PhysicalRooms (and the SystemRoom as a fallback), then Subrooms, then AudioConfigurations cast
 * to CConfig, then one typed collection chosen by an EDataType, matching objects on their
 * LocationID nodes. GetSystemNumbering packs a device id and channel into one decimal, and
 * GetEPDataFromSystemNumbering splits such a number back into its parts. Property ids come from
 * the partial class's _PropertyMappingE2R and _PropertyMappingR2E dictionaries, which must be
 * filled before GetRoomrPropertyIdFromEPA is called. Unsupported inputs go to
 * ThrowNotImplementedException, which only logs, so each caller carries on and returns its default
 * result (0, null, an empty array or an empty string).
 */
using System;
using System.Collections.Generic;
using RenneMex;
using Slf;
using static RenneMex.Constants;
using System.Globalization;

namespace BrineLor
{
    public partial class EPPT2RoomRCommon
    {

        #region [internal methods]
        /// <summary>
        /// Finds the logical id of the object of kind eobject that sits on device did at the
        /// 1-based channel epaChannelNumber, searching the subrooms of one physical room. The
        /// result goes out through the ref parameter, so when nothing matches, the caller's value
        /// is left as it was.
        /// </summary>
        internal void GetLogicalChannel(uint did, uint epaChannelNumber, EDataType eobject, ref uint logicalChannelID, CPhysicalRoom room)
        {
            // Set only by a match; the inner break leaves just the foreach and the case's break
            // leaves just the switch, so this flag is what stops the outer loop over subrooms.
            bool foundIt = false;

            // Only the first audio configuration (index 0) of each subroom is searched, unlike the
            // private GetRoomRObjectFromLocationId, which walks all of them.
            foreach (var subroom in room.Subrooms)
            {
                switch (eobject)
                {
                    case EDataType.Output:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).Outputs)
                            {
                                // The first LocationID node must carry the device id, and the last
                                // node the channel converted to 0-based; for example, did 4 and
                                // epaChannelNumber 3 match an object whose first node ObjectID is
                                // 4 and whose last node ObjectID is 2. Every case below applies
                                // this same test to a different collection.
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    // The first match in the collection wins; later objects with
                                    // the same location are not looked at.
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.SpeakerOutput:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).SpeakerOutput)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.Microphone:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).Microphones)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.StandardMicrophone:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).StandardMicrophone)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.BasicMicrophone:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).BasicMicrophones)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.BeamFormingMicrophone:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).BeamFormingMicrophones)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.Fader:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).Faders)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.ProcBlock:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).ProcBlocks)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.TelcoReceive:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).TelcoReceives)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.TelcoTransmit:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).TelcoTransmits)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.VoipReceive:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).VoipReceives)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.VoipTransmit:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).VoipTransmits)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.UsbReceive:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).UsbReceives)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.UsbTransmit:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).UsbTransmits)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.OutputRefCustomProps:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).OutputRefCustomPropsArray)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    // OutputRefCustomProps entries yield their ID rather than a
                                    // ModelID, unlike every other case.
                                    logicalChannelID = cObj.ID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.DanteInput:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).DanteInput)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case EDataType.DanteOutput:
                        {
                            foreach (var cObj in ((CConfig)subroom.AudioConfigurations[0]).DanteOutput)
                            {
                                if (cObj.LocationID.IDNode[0].ObjectID == did && cObj.LocationID.IDNode[cObj.LocationID.Count - 1].ObjectID == epaChannelNumber - 1)
                                {
                                    logicalChannelID = cObj.ModelID;
                                    foundIt = true;
                                    break;
                                }
                            }
                        }
                        break;
                    default:
                        // The switch sits inside the subroom loop, so an unhandled eobject logs
                        // once for each subroom and leaves logicalChannelID unchanged.
                        ThrowNotImplementedException("GetLogicalChannel", MyFormat("object {0} not implemented.", eobject.ToString()), Slf.LogLevel.kProductionError);
                        break;
                }
                // The first subroom with a match ends the search, so earlier subrooms take
                // precedence over later ones.
                if (foundIt)
                    break;
            }
        }

        /// <summary>
        /// Maps an EPA ept/bn/pn triple to a RoomR property id through _PropertyMappingE2R, and
        /// reports through supported whether the reverse map _PropertyMappingR2E leads back to the
        /// same triple.
        /// </summary>
        internal uint GetRoomrPropertyIdFromEPA(decimal ept, decimal bn, decimal pn, out bool supported)
        {
            uint propertyId = 0;
            supported = true;

            // The explicit decimal-to-ushort casts drop any fractional part and throw
            // OverflowException outside 0 to 65535. Tuple compares by value, so this new instance
            // finds an entry stored under an equal triple.
            Tuple<ushort, ushort, ushort> epaTuple = new Tuple<ushort, ushort, ushort>((ushort)ept, (ushort)bn, (ushort)pn);
            if (_PropertyMappingE2R.ContainsKey(epaTuple))
            {
                // The property id is the third item of the RoomR tuple; the first two items are
                // the EDataType pair the mapping also records.
                propertyId = _PropertyMappingE2R[epaTuple].Item3;
                Tuple<EDataType, EDataType, uint, uint> roomrTuple = _PropertyMappingE2R[epaTuple];
                // A mapping counts as supported only when it round-trips: for example, if (a, b,
                // c) and (a, b, d) both map to the same RoomR tuple, R2E can hold only one of
                // them, and the other triple gets supported = false while still returning its
                // property id.
                if (_PropertyMappingR2E.ContainsKey(roomrTuple))
                {
                    Tuple<ushort, ushort, ushort> eTuple = _PropertyMappingR2E[roomrTuple];
                    // Every one of the three components must agree for the round trip to count.
                    if (epaTuple.Item1 != eTuple.Item1 || epaTuple.Item2 != eTuple.Item2 || epaTuple.Item3 != eTuple.Item3)
                        supported = false;
                }
                else
                    supported = false;
            }
            else
                ThrowNotImplementedException("GetRoomrPropertyIdFromEPA", MyFormat("ept {0} bn {1} pn {2} not implemented", ept, bn, pn), Slf.LogLevel.kProductionError);

            // For a triple missing from _PropertyMappingE2R, only the log entry is written, so the
            // method returns 0 with supported still true.
            return propertyId;
        }

        /// <summary>
        /// Resolves a LocationID to the model object it addresses, trying each physical room in
        /// order and then the system room; returns null when none holds a match.
        /// </summary>
        internal object GetRoomRObjectFromLocationId(CLocationID locationId, CKernel kernel)
        {
            object obj = null;

            foreach (var pr in kernel.PhysicalRooms)
            {
                obj = GetRoomRObjectFromLocationId(pr, locationId);
                if (obj != null)
                    break;
            }

            // The system room is searched only after every physical room has come up empty, so a
            // match in a physical room takes precedence.
            if (obj == null)
                obj = GetRoomRObjectFromLocationId(kernel.SystemRoom, locationId);

            return obj;
        }

        /// <summary>
        /// Maps an ept value given as text to a RoomR object enum value; 13 is the only value
        /// handled, giving 36, and any other value logs and returns 0.
        /// </summary>
        internal ushort GetRoomRObjectEnumFromEPA(string ept)
        {
            ushort byterm = 0;

            var tmp = MyConvert.ToUInt16(ept);
            if (tmp == 13)
                byterm = 36;
            else
                ThrowNotImplementedException("GetRoomRObjectFromEPA", MyFormat("ept {0} not implemented", ept), Slf.LogLevel.kProductionError);

            return byterm;
        }
        #endregion


        #region [private methods]
        /// <summary>
        /// Searches one room for the object with the given LocationID, using the type of the second
        /// location node to pick which collection of each configuration to scan.
        /// </summary>
        private object GetRoomRObjectFromLocationId(CPhysicalRoom room, CLocationID locationId)
        {
            object obj = null;

            foreach (var subroom in room.Subrooms)
            {
                // Every audio configuration of the subroom is scanned, not only the first one.
                foreach (var ac in subroom.AudioConfigurations)
                {
                    // The second node's Type chooses the collection; a type with no case here
                    // falls through the switch silently, so the result stays null with no log
                    // entry.
                    switch ((EDataType)locationId.IDNode[1].Type)
                    {
                        case EDataType.BasicMicrophone:
                            foreach (var cObj in ((CConfig)ac).BasicMicrophones)
                            {
                                // LocationIDEqual compares only the first two nodes, so a deeper
                                // location such as a three-node signal generator address still
                                // matches its parent microphone.
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    // This break leaves only the inner foreach. The loop over
                                    // configurations carries on, so a match in a later
                                    // configuration of the same subroom replaces this one.
                                    break;
                                }
                            }
                            break;
                        case EDataType.BeamFormingMicrophone:
                            foreach (var cObj in ((CConfig)ac).BeamFormingMicrophones)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.DanteInput:
                            foreach (var cObj in ((CConfig)ac).DanteInput)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.DanteOutput:
                            foreach (var cObj in ((CConfig)ac).DanteOutput)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.Fader:
                            foreach (var cObj in ((CConfig)ac).Faders)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.Input:
                            foreach (var cObj in ((CConfig)ac).Inputs)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.Microphone:
                            foreach (var cObj in ((CConfig)ac).Microphones)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {   // EPA: SignalGeneratorO10302
                                    // A three-node location whose last node is typed
                                    // SignalGenerator resolves to the microphone's SignalGenerator
                                    // child rather than to the microphone itself; any other depth
                                    // or type returns the microphone.
                                    if (locationId.Count == 3 && locationId.IDNode[2].Type == (ushort)EDataType.SignalGenerator)
                                        obj = cObj.SignalGenerator;
                                    else
                                        obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.OutputRefCustomProps:
                            foreach (var cObj in ((CConfig)ac).OutputRefCustomPropsArray)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.OutputRefProps:
                            foreach (var cObj in ((CConfig)ac).OutputRefPropsArray)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.Output:
                            foreach (var cObj in ((CConfig)ac).Outputs)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.ProcBlock:
                            foreach (var cObj in ((CConfig)ac).ProcBlocks)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.SpeakerOutput:
                            foreach (var cObj in ((CConfig)ac).SpeakerOutput)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.StandardMicrophone:
                            foreach (var cObj in ((CConfig)ac).StandardMicrophone)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {   // EPA: SignalGeneratorO12102
                                    // Same rule as for Microphone: a third node typed
                                    // SignalGenerator selects the standard microphone's
                                    // SignalGenerator child.
                                    if (locationId.Count == 3 && locationId.IDNode[2].Type == (ushort)EDataType.SignalGenerator)
                                        obj = cObj.SignalGenerator;
                                    else
                                        obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.TelcoReceive:
                            foreach (var cObj in ((CConfig)ac).TelcoReceives)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.TelcoTransmit:
                            foreach (var cObj in ((CConfig)ac).TelcoTransmits)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.UsbReceive:
                            foreach (var cObj in ((CConfig)ac).UsbReceives)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.UsbTransmit:
                            foreach (var cObj in ((CConfig)ac).UsbTransmits)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.VoipReceive:
                            foreach (var cObj in ((CConfig)ac).VoipReceives)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                        case EDataType.VoipTransmit:
                            foreach (var cObj in ((CConfig)ac).VoipTransmits)
                            {
                                if (LocationIDEqual(locationId, cObj.LocationID))
                                {
                                    obj = cObj;
                                    break;
                                }
                            }
                            break;
                    }
                }
                // Checked only after all configurations of a subroom have been scanned, so the
                // first subroom holding any match ends the search.
                if (obj != null)
                    break;
            }
            return obj;
        }

        /// <summary>
        /// Treats two LocationIDs as equal when nodes 0 and 1 are both non-null and equal by
        /// Equals; any nodes after index 1 are ignored.
        /// </summary>
        private bool LocationIDEqual(CLocationID locationId, CLocationID o)
        {
            bool isEqual = true;
            // The non-short-circuit & is harmless with two bools; the loop stops as soon as
            // isEqual turns false, so at most two node pairs are compared.
            for (int i = 0; i < 2 & isEqual; i++)
            {
                // A missing node on either side counts as a mismatch instead of being passed to
                // Equals.
                if (o.IDNode[i] != null && locationId.IDNode[i] != null)
                    isEqual = o.IDNode[i].Equals(locationId.IDNode[i]);
                else
                    isEqual = false;
            }
            return isEqual;
        }

        /// <summary>
        /// Collects (bn, pn) pairs for the microphones that the given output references name by
        /// InputChannelID, searching every subroom called subroomName in every physical room and
        /// only configurations called configName.
        /// </summary>
        internal List<Tuple<ushort, ushort>> GetSepnsFromList(string subroomName, string configName, COutputRefCpt[] micIDs, CKernel kernel)
        {
            List<Tuple<ushort, ushort>> sepns = new List<Tuple<ushort, ushort>>();
            foreach (var room in kernel.PhysicalRooms)
            {
                foreach (var subroom in room.Subrooms)
                {
                    // Names are compared exactly, and every subroom with that name in any physical
                    // room contributes, not just the first one.
                    if (subroom.Name == subroomName)
                    {
                        foreach (var audioConfiguration in subroom.AudioConfigurations)
                        {
                            if (((CConfig)audioConfiguration).Name == configName)
                            {
                                // Output order follows the configuration (all Microphones, then
                                // StandardMicrophone, then BeamFormingMicrophones), not the order
                                // of micIDs.
                                foreach (CMicrophone mic in ((CConfig)audioConfiguration).Microphones)
                                {
                                    foreach (COutputRefCpt outputRefCpt in micIDs)
                                    {
                                        if (outputRefCpt.InputChannelID == mic.ModelID)
                                        {
                                            // bn is fixed per microphone kind: 1 here, 24 for
                                            // standard and 13 for beam-forming microphones; the
                                            // same value is passed to GetSystemNumbering.
                                            ushort bn = 1;
                                            // pn combines the value GetFwDidFromModelID gives for
                                            // the first node's ObjectID with the 1-based channel
                                            // (second node ObjectID + 1); for example, 5 and
                                            // channel index 2 give 503. The cast to ushort throws
                                            // OverflowException above 65535.
                                            ushort pn = (ushort)GetSystemNumbering(GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel), decimal.One, mic.LocationID.IDNode[1].ObjectID + 1);
                                            sepns.Add(new Tuple<ushort, ushort>(bn, pn));
                                            // Stops at the first matching reference, so each
                                            // microphone adds at most one pair even when several
                                            // references name it.
                                            break;
                                        }
                                    }
                                }
                                // Same matching as above for standard microphones, with bn 24.
                                foreach (CStandardMicrophone mic in ((CConfig)audioConfiguration).StandardMicrophone)
                                {
                                    foreach (COutputRefCpt outputRefCpt in micIDs)
                                    {
                                        if (outputRefCpt.InputChannelID == mic.ModelID)
                                        {
                                            ushort bn = 24;
                                            ushort pn = (ushort)GetSystemNumbering(GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel), 24, mic.LocationID.IDNode[1].ObjectID + 1);
                                            sepns.Add(new Tuple<ushort, ushort>(bn, pn));
                                            break;
                                        }
                                    }
                                }
                                // Same matching for beam-forming microphones, with bn 13.
                                foreach (CBeamFormingMicrophone mic in ((CConfig)audioConfiguration).BeamFormingMicrophones)
                                {
                                    foreach (COutputRefCpt outputRefCpt in micIDs)
                                    {
                                        if (outputRefCpt.InputChannelID == mic.ModelID)
                                        {
                                            ushort bn = 13;
                                            ushort pn = (ushort)GetSystemNumbering(GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel), 13, mic.LocationID.IDNode[1].ObjectID + 1);
                                            sepns.Add(new Tuple<ushort, ushort>(bn, pn));
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return sepns;
        }

        /// <summary>
        /// Like the COutputRefCpt overload but matches on CIDList.ID and returns only the system
        /// numbers as decimals, without a bn.
        /// </summary>
        internal List<decimal> GetSepnsFromList(string subroomName, string configName, CIDList[] micIDs, CKernel kernel)
        {
            List<decimal> sepns = new List<decimal>();
            foreach (var room in kernel.PhysicalRooms)
            {
                foreach (var subroom in room.Subrooms)
                {
                    if (subroom.Name == subroomName)
                    {
                        foreach (var audioConfiguration in subroom.AudioConfigurations)
                        {
                            if (((CConfig)audioConfiguration).Name == configName)
                            {
                                foreach (CMicrophone mic in ((CConfig)audioConfiguration).Microphones)
                                {
                                    foreach (CIDList id in micIDs)
                                    {
                                        // With no break, a microphone whose ModelID appears in
                                        // micIDs twice is added twice.
                                        if (id.ID == mic.ModelID)
                                        {
                                            // Same numbering as in the other overload: device
                                            // value then a two-digit 1-based channel, for example
                                            // 5 and index 0 give 501.
                                            decimal sepn = GetSystemNumbering(GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel), decimal.One, mic.LocationID.IDNode[1].ObjectID + 1);
                                            sepns.Add(sepn);
                                        }
                                    }
                                }
                                foreach (CStandardMicrophone mic in ((CConfig)audioConfiguration).StandardMicrophone)
                                {
                                    foreach (CIDList id in micIDs)
                                    {
                                        if (id.ID == mic.ModelID)
                                        {
                                            decimal sepn = GetSystemNumbering(GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel), 24, mic.LocationID.IDNode[1].ObjectID + 1);
                                            sepns.Add(sepn);
                                        }
                                    }
                                }
                                foreach (CBeamFormingMicrophone mic in ((CConfig)audioConfiguration).BeamFormingMicrophones)
                                {
                                    foreach (CIDList id in micIDs)
                                    {
                                        if (id.ID == mic.ModelID)
                                        {
                                            decimal sepn = GetSystemNumbering(GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, kernel), 13, mic.LocationID.IDNode[1].ObjectID + 1);
                                            sepns.Add(sepn);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return sepns;
        }

        /// <summary>
        /// Packs a device id and a 1-based channel into one decimal by concatenating their digits,
        /// the channel padded to at least two digits; ept does not affect the result.
        /// </summary>
        internal decimal GetSystemNumbering(uint did, decimal ept, uint epn)
        {
            // Examples: did 5 and epn 3 give "503" and so 503; did 12 and epn 10 give 1210; a
            // three-digit epn such as 123 is not cut, so did 5 gives 5123.
            return MyConvert.ToDecimal(MyFormat("{0}{1,2:D2}", did, epn));
        }

        /// <summary>
        /// Splits a system number back into a (byte, ept, bn) tuple, where the byte comes from the
        /// leading digits and bn from the rest.
        /// </summary>
        internal Tuple<byte, ushort, ushort> GetEPDataFromSystemNumbering(decimal ept, decimal sepn)
        {
            // Zero is not split: it yields (1, ept, 0).
            if (sepn == decimal.Zero)
                return new Tuple<byte, ushort, ushort>(1, MyConvert.ToUInt16(ept), MyConvert.ToUInt16(sepn));
            else
            {
                // The en-US culture keeps the text free of culture-specific formatting, so the
                // digit positions below are stable.
                string cpunr = sepn.ToString(new CultureInfo("en-US"));
                string epn = cpunr[0].ToString(new CultureInfo("en-US"));
                string bn = cpunr.Substring(1);
                // Numbers with more than three digits take the first two digits as the leading
                // part, for example 1210 gives 12 and 10; with three or two digits only the first
                // digit leads, for example 503 gives 5 and 3.
                if (cpunr.Length > 3)
                {
                    epn = cpunr.Substring(0, 2);
                    bn = cpunr.Substring(2);
                }
                else if (cpunr.Length == 1)
                {
                    // A single digit has no leading part: 7 gives 0 and 7.
                    epn = "0";
                    bn = cpunr;
                }

                // Tuple order is the leading part, then ept, then bn.
                return new Tuple<byte, ushort, ushort>(MyConvert.ToByte(epn), MyConvert.ToUInt16(ept), MyConvert.ToUInt16(bn));
            }
        }

        /// <summary>
        /// Encodes a property value given as text into bytes according to the EDataType numbered
        /// propertyTypeId; numbers use BitConverter, so their byte order is the machine's.
        /// </summary>
        internal byte[] GetValueArrayFromString(string val, byte propertyTypeId)
        {
            byte[] valueArray = new byte[0];
            // Every occurrence of "0x" is removed, not only a leading one.
            val = val.Replace("0x", "");

            // "NA" is replaced by "0" for every type, strings included, so a UTF8_String value
            // "NA" is encoded as the text "0".
            if (val == "NA")
                val = "0";

            switch ((EDataType)propertyTypeId)
            {
                case EDataType.DtEnum:
                case EDataType.UTF8_String:
                    // Null characters at either end are trimmed before encoding; null characters
                    // in the middle are kept.
                    valueArray = System.Text.Encoding.UTF8.GetBytes(val.Trim('\0'));
                    break;
                case EDataType.UInt_8:
                    // The byte is widened to Int16, so a UInt_8 value takes two bytes: "7" becomes
                    // 7 followed by 0.
                    valueArray = BitConverter.GetBytes((Int16)MyConvert.ToByte(val));
                    break;
                case EDataType.UInt_16:
                    valueArray = BitConverter.GetBytes(MyConvert.ToUInt16(val));
                    break;
                case EDataType.UInt_32:
                    valueArray = BitConverter.GetBytes(MyConvert.ToUInt32(val));
                    break;
                case EDataType.UInt_64:
                    valueArray = BitConverter.GetBytes(MyConvert.ToUInt64(val));
                    break;
                case EDataType.Int_16:
                    valueArray = BitConverter.GetBytes(MyConvert.ToInt16(val));
                    break;
                case EDataType.Int_32:
                    valueArray = BitConverter.GetBytes(MyConvert.ToInt32(val));
                    break;
                case EDataType.Int_64:
                    valueArray = BitConverter.GetBytes(MyConvert.ToInt64(val));
                    break;
                case EDataType.Decimal:
                    // Decimal values are stored as a 4-byte single-precision float, so digits
                    // beyond that type's precision are lost.
                    valueArray = BitConverter.GetBytes(MyConvert.ToSingle(val));
                    break;
                case EDataType.Boolean:
                    // The text is read as a byte first and that number becomes the bool;
                    // BitConverter stores a bool as one byte.
                    valueArray = BitConverter.GetBytes(MyConvert.ToBoolean(MyConvert.ToByte(val)));
                    break;
                default:
                    // An unhandled type is only logged, and the empty array created above is
                    // returned.
                    ThrowNotImplementedException("GetValueArrayFromString", MyFormat("data type {0} not implemented", (EDataType)propertyTypeId), Slf.LogLevel.kProductionError);
                    break;
            }
            return valueArray;
        }

        /// <summary>
        /// Decodes a byte array back to text according to the EDataType numbered propertyTypeId,
        /// reading numbers from offset 0; an array shorter than the type needs makes the indexer or
        /// BitConverter throw.
        /// </summary>
        internal string GetValueFromValueArray(Byte[] valueArray, byte propertyTypeId)
        {
            string val = string.Empty;

            switch ((EDataType)propertyTypeId)
            {
                case EDataType.DtEnum:
                case EDataType.UTF8_String:
                    // Decodes the UTF-8 text that GetValueArrayFromString encoded.
                    val = System.Text.Encoding.UTF8.GetString(valueArray);
                    break;
                case EDataType.UInt_8:
                    // Only the first byte is read, so the two-byte UInt_8 form written by
                    // GetValueArrayFromString decodes back to the same number.
                    val = valueArray[0].ToString(new CultureInfo("en-US"));
                    break;
                case EDataType.UInt_16:
                    val = BitConverter.ToUInt16(valueArray, 0).ToString(new CultureInfo("en-US"));
                    break;
                case EDataType.UInt_32:
                    val = BitConverter.ToUInt32(valueArray, 0).ToString(new CultureInfo("en-US"));
                    break;
                case EDataType.UInt_64:
                    val = BitConverter.ToUInt64(valueArray, 0).ToString(new CultureInfo("en-US"));
                    break;
                case EDataType.Int_16:
                    val = BitConverter.ToInt16(valueArray, 0).ToString(new CultureInfo("en-US"));
                    break;
                case EDataType.Int_32:
                    val = BitConverter.ToInt32(valueArray, 0).ToString(new CultureInfo("en-US"));
                    break;
                case EDataType.Int_64:
                    val = BitConverter.ToInt64(valueArray, 0).ToString(new CultureInfo("en-US"));
                    break;
                case EDataType.Decimal:
                    // The 4-byte float is turned into a decimal before formatting, so the text
                    // reflects single precision rather than the text originally encoded.
                    val = MyConvert.ToDecimal(BitConverter.ToSingle(valueArray, 0)).ToString(new CultureInfo("en-US"));
                    break;
                case EDataType.Boolean:
                    // A bool prints as "True" or "False", so an input "1" encoded by
                    // GetValueArrayFromString comes back as "True", not "1".
                    val = BitConverter.ToBoolean(valueArray, 0).ToString(new CultureInfo("en-US"));
                    break;
                default:
                    // An unhandled type is only logged, and the empty string set above is
                    // returned.
                    ThrowNotImplementedException("GetValueFromValueArray", MyFormat("DataType {0} not implemented.", (EDataType)propertyTypeId), Slf.LogLevel.kProductionError);
                    break;
            }
            return val;
        }

        /// <summary>
        /// Formats with the en-US culture so that numbers and decimal separators look the same
        /// whatever the current culture is; GetSystemNumbering relies on this for its digits.
        /// </summary>
        internal string MyFormat(string format, params object[] args)
        {
            return string.Format(new CultureInfo("en-US"), format, args);
        }

        /// <summary>
        /// Despite its name this writes a log entry and returns normally; nothing is thrown, so
        /// callers continue with their default results. The level defaults to Debug, while the
        /// calls in this class pass kProductionError.
        /// </summary>
        internal void ThrowNotImplementedException(string method, string message, LogLevel level = LogLevel.Debug)
        {
            var logger = LoggerService.GetLogger();
            var log = new LogItem();
            log.LogLevel = level;
            // Each message is prefixed with a fixed tag, then the method name and the message
            // text, so these entries can be told apart in the log.
            log.Message = MyFormat("[EPATimp2RoomR2_V3] {0}: {1}", method, message);
            logger.Log(log);
        }
        #endregion

        #region enum
        /// <summary>
        /// The Description attribute holds each rate as text; the underlying values are 0 to 4 in
        /// declaration order, so an enum's numeric value is not its rate and the text must be read
        /// from the attribute.
        /// </summary>
        internal enum EBaudRate: int
        {
            [System.ComponentModel.Description("9600")]
            Baud_9600,
            [System.ComponentModel.Description("19200")]
            Baud_19200,
            [System.ComponentModel.Description("38400")]
            Baud_38400,
            [System.ComponentModel.Description("57600")]
            Baud_57600,
            [System.ComponentModel.Description("115200")]
            Baud_115200
        };
        #endregion
    }
}
