/*
 * Converts RoomR command objects into the fields of EPA command objects through a set of
 * CopyRoomRCmdToEPACmd overloads, with one overload for each pair of source and target types. Most
 * overloads pick an endpoint node from the source LocationID path, usually the last node or its
 * parent for certain node types. They turn it into a system number by passing the device id from
 * GetFwDidFromModelID (for the first node's ObjectID), an endpoint type and a 1-based object index
 * to GetSystemNumbering. Every string field written to the target is paired with a length field
 * computed by AdjustStringLength from that string's Length, so the string must be set first. The
 * matrix overload also reads the shared _Outputs, _Speakers and _VirtualRefs collections under the
 * "live" key, and the reference channel stays 0 when those entries are absent.
 */
using System;
using BrivaVik;
using RenneMex;

namespace ValbeLia
{
    partial class EPPT2RoomRCommon
    {
        /// <summary>
        /// Resolves the output-reference properties object and the channel it points to, and looks
        /// up that channel's reference number in the live collections. It then gets the physical
        /// input ids through a crosspoint and writes them with the route value into the EP fields.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CMatrixCmd robj, ref CEPCmd eobj, CKernel kernel)
        {
            // A null result, or an object of neither props type, leaves channelFromLocationID
            // null, so no reference channel is found below.
            var outputRefPropsFromLocationID = GetRoomRObjectFromLocationId(robj.OutputRefCpt.OutputRefPropsLocID, kernel);

            object channelFromLocationID = null;
            if (outputRefPropsFromLocationID != null)
            {
                // Both props types expose OutputChannelLocationID; either way the second lookup
                // yields the channel object whose type is tested later.
                if (outputRefPropsFromLocationID is COutputRefCustomProps)
                {
                    channelFromLocationID = GetRoomRObjectFromLocationId(
                        ((COutputRefCustomProps) outputRefPropsFromLocationID).OutputChannelLocationID, kernel);
                }
                else if (outputRefPropsFromLocationID is COutputRefProps)
                {
                    channelFromLocationID = GetRoomRObjectFromLocationId(((COutputRefProps) outputRefPropsFromLocationID).OutputChannelLocationID, kernel);
                }
            }

            // Stays 0 when nothing matches below, and it is only sent when Route is true.
            ushort ref_chan = 0;
            if (outputRefPropsFromLocationID is COutputRefProps)
            {
                if (channelFromLocationID is COutput)
                {
                    var output = (COutput) channelFromLocationID;
                    // Device id comes from the first node and the 1-based index from the second
                    // node, with endpoint type 7; e.g. a second-node ObjectID of 2 gives index 3.
                    var sysNumber = GetSystemNumbering(GetFwDidFromModelID(output.LocationID.IDNode[0].ObjectID, kernel),
                        7m, output.LocationID.IDNode[1].ObjectID + 1);

                    // The ContainsKey guard keeps the indexer from throwing when no live outputs
                    // are stored; the first entry with a matching ID wins because of the break.
                    if (_Outputs.ContainsKey("live"))
                    {
                        foreach (var op in _Outputs["live"])
                        {
                            if (op.ID == sysNumber)
                            {
                                ref_chan = op.TIMP013OutputLineEBUSS.EBUSS_REF_CHAN;
                                break;
                            }
                        }
                    }
                }
                else if (channelFromLocationID is CSpeakerOutput)
                {
                    var speakerOutput = (CSpeakerOutput) channelFromLocationID;
                    // Same lookup as for outputs, but with endpoint type 8 against the live
                    // speaker list.
                    var sysNumber = GetSystemNumbering(
                        GetFwDidFromModelID(speakerOutput.LocationID.IDNode[0].ObjectID, kernel),
                        8m,
                        speakerOutput.LocationID.IDNode[1].ObjectID + 1);

                    if (_Speakers.ContainsKey("live"))
                    {
                        foreach (var sp in _Speakers["live"])
                        {
                            if (sp.ID == sysNumber)
                            {
                                ref_chan = sp.TIMP017SpeakerEBUSS.EBUSS_REF_CHAN;
                                break;
                            }
                        }
                    }
                }
            }
            else if (outputRefPropsFromLocationID is COutputRefCustomProps)
            {
                // For custom props, the system number is built from the props object's own
                // LocationID with endpoint type 16, not from the channel it references.
                if (_VirtualRefs.ContainsKey("live"))
                {
                    var virtualref = (COutputRefCustomProps) outputRefPropsFromLocationID;
                    var sysNumber = GetSystemNumbering(
                        GetFwDidFromModelID(virtualref.LocationID.IDNode[0].ObjectID, kernel),
                        16m,
                        virtualref.LocationID.IDNode[1].ObjectID + 1);

                    foreach (var vr in _VirtualRefs["live"])
                    {
                        if (vr.ID == sysNumber)
                        {
                            ref_chan = vr.TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN;
                            break;
                        }
                    }
                }
            }

            // The input channel id and routable type go into the crosspoint so GetPhysicalIdsInput
            // can fill in physical ids; only the first physical room is passed.
            var crosspoint = new CCrosspoint();
            crosspoint.InputChannelID = robj.OutputRefCpt.InputChannelID;
            crosspoint.InputRoutableType = (ushort) robj.OutputRefCpt.InputRoutableType;

            GetPhysicalIdsInput(kernel.PhysicalRooms[0], ref crosspoint, kernel);

            // EP_EPT and EP_EPN are read back from the crosspoint after GetPhysicalIdsInput, so
            // whatever that call leaves there is what is sent.
            eobj.EP.EP_EPT = crosspoint.InputRoutableType;
            eobj.EP.EP_EPN = crosspoint.InputChannelID;
            // Only types 1 and 13 set a block number, 11 and 15 respectively; any other type
            // leaves EP_BN as it was on eobj.
            switch ((ushort)eobj.EP.EP_EPT)
            {
                case 1:
                    eobj.EP.EP_BN = 11;
                    break;
                case 13:
                    eobj.EP.EP_BN = 15;
                    break;
            }

            eobj.EP.EP_PN = 1;
            // Route true sends the found reference channel as text (e.g. 5 gives "5"); Route false
            // always sends "0", whatever ref_chan holds.
            eobj.EP.EP_PV = robj.OutputRefCpt.Route ?ref_chan.ToString(): "0";
            eobj.EP.EP_PVL = AdjustStringLength((decimal)(eobj.EP.EP_PV.Length));

            // No group is used for a matrix command, so an empty name with its zero-based length
            // is sent.
            eobj.EP.EP_GN = string.Empty;
            eobj.EP.EP_GNL = AdjustStringLength((decimal)(eobj.EP.EP_GN.Length));

            // Message must not be null, because its Length is read on the next line.
            eobj.EP.EP_MSG = robj.Message;
            eobj.EP.EP_MSGL = AdjustStringLength((decimal)(eobj.EP.EP_MSG.Length));
        }

        /// <summary>
        /// Appends one "endpointType systemNumber meterType" triple per meter to METERTABLE_PV,
        /// then sets the message, count, trimmed value length, enable value and report number.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CMeterCmd robj, ref CMETERTABLECmd eobj, CKernel kernel)
        {
            for (var index = 0; index < robj.Count; index++)
            {
                // The last node of each meter path is the endpoint unless it has type 20 or 13, in
                // which case its parent node supplies both type and ObjectID.
                var locID = robj.Meter[index].LocationID.IDNode[robj.Meter[index].LocationID.Count - 1];
                if (locID.Type == 20 || locID.Type == 13)
                {
                    locID = robj.Meter[index].LocationID.IDNode[robj.Meter[index].LocationID.Count - 2];
                }
                var endpointType = GetEPAEndPointTypeFromRoomr(locID.Type);
                var sysNumber = GetSystemNumbering(
                    GetFwDidFromModelID(robj.Meter[index].LocationID.IDNode[0].ObjectID, kernel), endpointType,
                    locID.ObjectID + 1);

                // Appends with a trailing space, e.g. endpoint type 7, system number 12 and meter
                // type 1 give "7 12 1 "; any text already in METERTABLE_PV is kept in front.
                eobj.METERTABLE.METERTABLE_PV += string.Format("{0} {1} {2} ", endpointType, sysNumber,
                    robj.Meter[index].MeterType);
            }

            eobj.METERTABLE.METERTABLE_MSG = robj.Message;
            eobj.METERTABLE.METERTABLE_MSGL = AdjustStringLength((decimal)(eobj.METERTABLE.METERTABLE_MSG.Length));
            // Equals the number of triples appended, since the loop runs exactly robj.Count times.
            eobj.METERTABLE.METERTABLE_NE = (decimal)robj.Count;
            // Trimming before PVL is computed keeps the final trailing space out of both the value
            // and its length.
            eobj.METERTABLE.METERTABLE_PV = eobj.METERTABLE.METERTABLE_PV.Trim();
            eobj.METERTABLE.METERTABLE_PVL = AdjustStringLength((decimal)(eobj.METERTABLE.METERTABLE_PV.Length));
            // Enable equal to 1 sends 75; any other Enable value sends 0.
            eobj.METERTABLE.METERTABLE_TOV = (decimal)((robj.Enable == 1) ? 75 : 0);
            eobj.METERTABLE.METERTABLE_TN = (decimal)robj.ReportNumber;
        }

        /// <summary>
        /// Notch filter: the last node gives the filter number, and the endpoint is that node or,
        /// for types 20 and 13, its parent.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CNotchFilterCmd robj, ref CFILTERCmd eobj, CKernel kernel)
        {
            // locId stays the last node for FILTER_FN, while endpoint may move to the parent
            // below.
            var index = robj.LocationID.Count - 1;
            var locId = robj.LocationID.IDNode[index];
            var endpoint = robj.LocationID.IDNode[index];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 20 ||
                robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 13)
            {
                endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }

            // Endpoint type and number are written only when there is no group name; with a group
            // name, EPT and EPN keep whatever eobj held and FILTER_GN carries the group. A null
            // GroupName does not equal string.Empty.
            if (robj.GroupName == string.Empty)
            {
                eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(endpoint.Type);
                eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel),
                    eobj.FILTER.FILTER_EPT, endpoint.ObjectID + 1);
            }

            // ObjectID 0 becomes filter number 1.
            eobj.FILTER.FILTER_FN = (decimal)(locId.ObjectID + 1);
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = AdjustStringLength((decimal)(eobj.FILTER.FILTER_GN.Length));
            
            eobj.FILTER.FILTER_MSG = robj.Message;
            eobj.FILTER.FILTER_MSGL = AdjustStringLength((decimal)(eobj.FILTER.FILTER_MSG.Length));

            // All filter overloads share a five-field layout of type, frequency, gain, bandwidth
            // and enable; a notch sends type 11 and a fixed 0 gain, e.g. "11 1000 0 50 1".
            eobj.FILTER.FILTER_PV = string.Format("{0} {1} 0 {2} {3}", (byte)11,
                robj.Frequency, robj.Bandwidth, robj.Enable);
            eobj.FILTER.FILTER_PVL = AdjustStringLength((decimal)(eobj.FILTER.FILTER_PV.Length));
        }

        /// <summary>
        /// Pass filter: same endpoint and group handling as the notch overload, but the filter type
        /// comes from robj.Type.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CPassFilterCmd robj, ref CFILTERCmd eobj, CKernel kernel)
        {
            var index = robj.LocationID.Count - 1;
            var locId = robj.LocationID.IDNode[index];
            var endpoint = robj.LocationID.IDNode[index];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 20 ||
                robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 13)
            {
                endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }

            if (robj.GroupName == string.Empty)
            {
                eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(endpoint.Type);
                eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel),
                    eobj.FILTER.FILTER_EPT, endpoint.ObjectID + 1);
            }

            eobj.FILTER.FILTER_FN = (decimal)(locId.ObjectID + 1);
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = AdjustStringLength((decimal)(eobj.FILTER.FILTER_GN.Length));
            
            eobj.FILTER.FILTER_MSG = robj.Message;
            eobj.FILTER.FILTER_MSGL = AdjustStringLength((decimal)(eobj.FILTER.FILTER_MSG.Length));

            // A pass filter has neither gain nor bandwidth, so both of those positions are sent as
            // 0.
            eobj.FILTER.FILTER_PV = string.Format("{0} {1} 0 0 {2}", robj.Type, robj.Frequency, robj.Enable);
            eobj.FILTER.FILTER_PVL = AdjustStringLength((decimal)(eobj.FILTER.FILTER_PV.Length));

        }

        /// <summary>
        /// Parametric EQ filter: same endpoint and group handling as the other filter overloads.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CPeqFilterCmd robj, ref CFILTERCmd eobj, CKernel kernel)
        {
            var index = robj.LocationID.Count - 1;
            var locId = robj.LocationID.IDNode[index];
            var endpoint = robj.LocationID.IDNode[index];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 20 ||
                robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 13)
            {
                endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }

            if (robj.GroupName == string.Empty)
            {
                eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(endpoint.Type);
                eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel),
                    eobj.FILTER.FILTER_EPT, endpoint.ObjectID + 1);
            }

            eobj.FILTER.FILTER_FN = (decimal)(locId.ObjectID + 1);
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = AdjustStringLength((decimal)(eobj.FILTER.FILTER_GN.Length));
            
            eobj.FILTER.FILTER_MSG = robj.Message;
            eobj.FILTER.FILTER_MSGL = AdjustStringLength((decimal)(eobj.FILTER.FILTER_MSG.Length));

            // The only filter form that fills all five fields, with type fixed at 6.
            eobj.FILTER.FILTER_PV = string.Format("{0} {1} {2} {3} {4}", (byte)6,
                robj.Frequency, robj.FilterGain, robj.Bandwidth, robj.Enable);
            eobj.FILTER.FILTER_PVL = AdjustStringLength((decimal)(eobj.FILTER.FILTER_PV.Length));
        }

        /// <summary>
        /// Copies only the message; no parameter value is sent for this target.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRunCommand robj, ref CEBUSSATUCmd eobj)
        {
		    eobj.EBUSSATU.EBUSSATU_MSG = robj.Message;
            eobj.EBUSSATU.EBUSSATU_MSGL = AdjustStringLength((decimal)(eobj.EBUSSATU.EBUSSATU_MSG.Length));

        }

        /// <summary>
        /// The command name is sent as the parameter value, alongside the message.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRunCommand robj, ref CEPCFCmd eobj)
        {
            eobj.EPCF.EPCF_MSG = robj.Message;
            eobj.EPCF.EPCF_MSGL = AdjustStringLength((decimal)(eobj.EPCF.EPCF_MSG.Length));
            eobj.EPCF.EPCF_PV = robj.CommandName;
            eobj.EPCF.EPCF_PVL = AdjustStringLength((decimal)(eobj.EPCF.EPCF_PV.Length));

        }

        /// <summary>
        /// Same copy as the EPCF overload, into the MCCF fields.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRunCommand robj, ref CMCCFCmd eobj)
        {
            eobj.MCCF.MCCF_MSG = robj.Message;
            eobj.MCCF.MCCF_MSGL = AdjustStringLength((decimal)(eobj.MCCF.MCCF_MSG.Length));
            eobj.MCCF.MCCF_PV = robj.CommandName;
            eobj.MCCF.MCCF_PVL = AdjustStringLength((decimal)(eobj.MCCF.MCCF_PV.Length));

        }

        /// <summary>
        /// Same copy as the EPCF overload, into the MTCF fields.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRunCommand robj, ref CMTCFCmd eobj)
        {
            eobj.MTCF.MTCF_MSG = robj.Message;
            eobj.MTCF.MTCF_MSGL = AdjustStringLength((decimal)(eobj.MTCF.MTCF_MSG.Length));
            eobj.MTCF.MTCF_PV = robj.CommandName;
            eobj.MTCF.MTCF_PVL = AdjustStringLength((decimal)(eobj.MTCF.MTCF_PV.Length));
        }

        /// <summary>
        /// Splits CommandName on '|': the first part goes to V1 and the second part, with "_Run"
        /// appended, goes to V2; e.g. "A|B" gives "A" and "B_Run". At least one '|' is required or
        /// indexing part 1 throws, and any parts after the second are ignored.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRunCommand robj, ref CROOMCmd eobj)
        {
            var separatedPvString = robj.CommandName.Split('|');
            // Room number 1 and option 7 are fixed for every run command sent this way.
            eobj.ROOM.ROOM_RN = 1;
            eobj.ROOM.ROOM_OPT = 7;
            eobj.ROOM.ROOM_V1 = separatedPvString[0];
            eobj.ROOM.ROOM_V1L = AdjustStringLength((decimal)(eobj.ROOM.ROOM_V1.Length));
            eobj.ROOM.ROOM_V2 = separatedPvString[1] + "_Run";
            eobj.ROOM.ROOM_V2L = AdjustStringLength((decimal)(eobj.ROOM.ROOM_V2.Length));
        }

        /// <summary>
        /// Writes the device name, then the block and parameter numbers from
        /// GetEPAParameterNumberFromRoomr and the formatted value into the BOX fields.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSetValue robj, ref CBOXCmd eobj, string deviceName)
        {
            eobj.BOX.BOX_BXN = deviceName;
            eobj.BOX.BOX_BXNL = AdjustStringLength((decimal)(eobj.BOX.BOX_BXN.Length));

            var locId = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            var endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            // Index of the second-to-last node; requiring it to be above 0 means the path needs at
            // least three nodes before the parent is checked.
            var parentCount = robj.LocationID.Count - 2;
            // For a type 24 node under a type 94 parent, the endpoint is the parent node.
            if (locId.Type == 24 && parentCount > 0 &&
                robj.LocationID.IDNode[parentCount].Type == 94)
            {
                endpoint = robj.LocationID.IDNode[parentCount];
            }

            // Only Item2 (block) and Item3 (parameter) are used here; the leaf's own ObjectID is
            // passed as the last argument.
            var boxdata = GetEPAParameterNumberFromRoomr(locId.Type,robj.PropertyID,endpoint.Type, locId.ObjectID);
            eobj.BOX.BOX_BN = boxdata.Item2;
            eobj.BOX.BOX_PN = boxdata.Item3;
            // GetValueFromValueArray turns the raw bytes into text according to PropertyTypeID.
            eobj.BOX.BOX_PV = GetValueFromValueArray(robj.ValueArray, robj.PropertyTypeID);
            eobj.BOX.BOX_PVL = AdjustStringLength((decimal)(eobj.BOX.BOX_PV.Length));
            eobj.BOX.BOX_MSG = robj.Message;
            eobj.BOX.BOX_MSGL = AdjustStringLength((decimal)(eobj.BOX.BOX_MSG.Length));
        }

        /// <summary>
        /// Resolves the endpoint from the path, gets the parameter numbers, and encodes the value
        /// as text for the EP fields; it returns early, leaving eobj untouched, when no parameter
        /// mapping exists.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSetValue robj, ref CEPCmd eobj, CKernel kernel)
        {
            var index = robj.LocationID.Count - 1;
            var locId = robj.LocationID.IDNode[index];
            var endpoint = robj.LocationID.IDNode[index];
            var locIdType = robj.LocationID.IDNode[robj.LocationID.Count - 1].Type;
            // Leaves of these types are sub-objects, so the endpoint moves to the parent node.
            if (locIdType == 20 ||
                locIdType == 13 ||
                locIdType == 21 ||
                locIdType == 32 ||
                locIdType == 35 ||
                locIdType == 42 ||
                locIdType == 43 ||
                locIdType == 33 ||
                locIdType == 128)
            {
                endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }

            // Reads the second-to-last node unconditionally, so the path must have at least two
            // nodes.
            var locIdType2 = robj.LocationID.IDNode[robj.LocationID.Count - 2].Type;
            // && binds tighter than ||: a type 97 leaf, or a type 32 leaf under a type 21 parent,
            // uses the grandparent, which needs at least three nodes; e.g. a path ending [21, 32]
            // is first moved to the 21 node above, then to the node before it.
            if (locIdType == 97 || locIdType2 == 21 && locIdType == 32)
            {
                endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 3];
            }

            // The object index passed on is 0 except for leaf types 20, 97 and 128, which pass
            // their own ObjectID.
            var objectID = 0U;
            if (locId.Type == 20 ||
                locId.Type == 97 ||
                locId.Type == 128)
            {
                objectID = locId.ObjectID;
            }

            var boxdata = GetEPAParameterNumberFromRoomr(locId.Type, robj.PropertyID, endpoint.Type, objectID);
            // This is the only set-value overload that checks for a missing mapping; the others
            // read the tuple directly.
            if (boxdata == null)
                return;
            // As in the filter overloads, endpoint type and number are written only when there is
            // no group name.
            if (robj.GroupName == string.Empty)
            {
                eobj.EP.EP_EPT = boxdata.Item1;
                eobj.EP.EP_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel), eobj.EP.EP_EPT, endpoint.ObjectID + 1);
            }

            eobj.EP.EP_BN = boxdata.Item2;
            eobj.EP.EP_PN = boxdata.Item3;

            // Property 231 takes only the first byte and converts it with GetCoarseGainFromRoomR.
            if (robj.PropertyID == 231)
            {
                eobj.EP.EP_PV = GetCoarseGainFromRoomR((byte)robj.ValueArray[0]).ToString();
            }
            else
            {
                // Type 0 is decoded by BytesToObject and converted straight to text.
                if (robj.PropertyTypeID == 0)
                {
                    eobj.EP.EP_PV = Convert.ToString(C1Packet.BytesToObject((Constants.EDataType)robj.PropertyTypeID, robj.ValueArray));
                }
                else if (robj.ValueArray.Length <= 1)
                {
                    eobj.EP.EP_PV = robj.ValueArray[0].ToString();

                }
                else
                {
                    // Multi-byte values are decoded for the given type, then passed through
                    // decimal before being turned into text.
                    eobj.EP.EP_PV = Convert.ToDecimal(C1Packet.BytesToObject((Constants.EDataType)robj.PropertyTypeID, robj.ValueArray)).ToString();
                }
            }
            

            eobj.EP.EP_PVL = AdjustStringLength((decimal)(eobj.EP.EP_PV.Length));

            eobj.EP.EP_GN = robj.GroupName;
            eobj.EP.EP_GNL = AdjustStringLength((decimal)(eobj.EP.EP_GN.Length));

            eobj.EP.EP_MSG = robj.Message;
            eobj.EP.EP_MSGL = AdjustStringLength((decimal)(eobj.EP.EP_MSG.Length));

            }

        /// <summary>
        /// Same endpoint rule and value formatting as the BOX overload, written to the STACK fields
        /// without a device name.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSetValue robj, ref CSTACKCmd eobj)
        {
            var index = robj.LocationID.Count - 1;
            var locId = robj.LocationID.IDNode[index];
            var endpoint = robj.LocationID.IDNode[index];
            var parentCount = robj.LocationID.Count - 2;
            if (locId.Type == 24 && parentCount > 0 &&
                robj.LocationID.IDNode[parentCount].Type == 94)
            {
                endpoint = robj.LocationID.IDNode[parentCount];
            }

            var boxdata = GetEPAParameterNumberFromRoomr(locId.Type, robj.PropertyID, endpoint.Type, locId.ObjectID);
            eobj.STACK.STACK_BN = boxdata.Item2;
            eobj.STACK.STACK_PN = boxdata.Item3;
            eobj.STACK.STACK_PV = GetValueFromValueArray(robj.ValueArray, robj.PropertyTypeID);
            eobj.STACK.STACK_PVL = AdjustStringLength((decimal)(eobj.STACK.STACK_PV.Length));
            eobj.STACK.STACK_MSG = robj.Message;
            eobj.STACK.STACK_MSGL = AdjustStringLength((decimal)(eobj.STACK.STACK_MSG.Length));
        }

        /// <summary>
        /// Reads the first four bytes of ValueArray as a single-precision float in the machine's
        /// byte order, so the array needs at least four bytes.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSetValue robj, ref CWAITCmd eobj)
        {
            eobj.WAIT.WAIT_DLY = Convert.ToDecimal(BitConverter.ToSingle(robj.ValueArray, 0));
            eobj.WAIT.WAIT_MSG = robj.Message;
            eobj.WAIT.WAIT_MSGL = AdjustStringLength((decimal)(eobj.WAIT.WAIT_MSG.Length));
        }

        /// <summary>
        /// Shelving filter: same endpoint and group handling as the other filter overloads.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CShelvingFilterCmd robj, ref CFILTERCmd eobj, CKernel kernel)
        {
            var index = robj.LocationID.Count - 1;
            var locId = robj.LocationID.IDNode[index];
            var endpoint = robj.LocationID.IDNode[index];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 20 || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 13)
            {
                endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }

            if (robj.GroupName == string.Empty)
            {
                eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(endpoint.Type);
                eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel),
                    eobj.FILTER.FILTER_EPT, endpoint.ObjectID + 1);
            }
            eobj.FILTER.FILTER_FN = (decimal) (locId.ObjectID + 1);
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = AdjustStringLength((decimal) (eobj.FILTER.FILTER_GN.Length));
            eobj.FILTER.FILTER_MSG = robj.Message;
            eobj.FILTER.FILTER_MSGL = AdjustStringLength((decimal) (eobj.FILTER.FILTER_MSG.Length));
            // Shelving has no bandwidth, so position four of the five-field layout is 0 while the
            // type and gain come from the command.
            eobj.FILTER.FILTER_PV = string.Format("{0} {1} {2} 0 {3}", robj.Type, robj.Frequency, robj.FilterGain,
                robj.Enable);
            eobj.FILTER.FILTER_PVL = AdjustStringLength((decimal) (eobj.FILTER.FILTER_PV.Length));
        }
        /// <summary>
        /// Builds separate EP commands for the generator's parameters, each with endpoint type 22
        /// and block 1. PropertyID 0 selects every parameter, and any other PropertyID selects only
        /// the matching one.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSignalGeneratorCmd robj, out CEPCmd[] eobj, CKernel kernel)
        {
            var iCount = 0;
            // The last node's ObjectID plus one gives the 1-based generator index used in the
            // system number.
            var id = robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1;
            var sysNumber = GetSystemNumbering(
                GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel),
                22m, id);
            // Any nonzero Enable counts as enabled; only then can type, frequency and amplitude be
            // sent, and a disabled generator can only send its enable flag.
            if (Convert.ToBoolean(robj.SignalGenerator.Enable))
            {
                // Four slots fit the three enabled-only parameters plus the enable entry; unfilled
                // slots stay null, e.g. PropertyID 29 gives [frequency, null, null, null].
                eobj = new CEPCmd[4];
                if (robj.PropertyID == 0 || robj.PropertyID == 80)
                {
                    eobj[iCount] = new CEPCmd();
                    eobj[iCount].EP.EP_EPT = 22;
                    eobj[iCount].EP.EP_EPN = sysNumber;
                    eobj[iCount].EP.EP_BN = 1;
                    eobj[iCount].EP.EP_PN = 1;
                    eobj[iCount].EP.EP_PV = robj.SignalGenerator.SignalGeneratorType.ToString();
                    eobj[iCount].EP.EP_PVL = AdjustStringLength((decimal)(eobj[iCount].EP.EP_PV.Length));
                    eobj[iCount].EP.EP_MSG = string.Empty;
                    eobj[iCount].EP.EP_MSGL = AdjustStringLength((decimal)(eobj[iCount].EP.EP_MSG.Length));
                    iCount++;
                }
                if (robj.PropertyID == 0 || robj.PropertyID == 29)
                {
                    eobj[iCount] = new CEPCmd();
                    eobj[iCount].EP.EP_EPT = 22;
                    eobj[iCount].EP.EP_EPN = sysNumber;
                    eobj[iCount].EP.EP_BN = 1;
                    eobj[iCount].EP.EP_PN = 2;
                    eobj[iCount].EP.EP_PV = robj.SignalGenerator.Frequency.ToString();
                    eobj[iCount].EP.EP_PVL = AdjustStringLength((decimal)(eobj[iCount].EP.EP_PV.Length));
                    eobj[iCount].EP.EP_MSG = string.Empty;
                    eobj[iCount].EP.EP_MSGL = AdjustStringLength((decimal)(eobj[iCount].EP.EP_MSG.Length));
                    iCount++;
                }
                if (robj.PropertyID == 0 || robj.PropertyID == 66129)
                {
                    eobj[iCount] = new CEPCmd();
                    eobj[iCount].EP.EP_EPT = 22;
                    eobj[iCount].EP.EP_EPN = sysNumber;
                    eobj[iCount].EP.EP_BN = 1;
                    eobj[iCount].EP.EP_PN = 4;
                    eobj[iCount].EP.EP_PV = robj.SignalGenerator.Amplitude.ToString();
                    eobj[iCount].EP.EP_PVL = AdjustStringLength((decimal)(eobj[iCount].EP.EP_PV.Length));
                    eobj[iCount].EP.EP_MSG = string.Empty;
                    eobj[iCount].EP.EP_MSGL = AdjustStringLength((decimal)(eobj[iCount].EP.EP_MSG.Length));
                    iCount++;
                }
            }
            else
            {
                // One slot for the enable entry; if PropertyID is not 0 or 178, that slot stays
                // null.
                eobj = new CEPCmd[1];
            }
            // The enable entry is written after any others, at whatever index iCount has reached;
            // with PropertyID 0 and the generator enabled, that is slot 3.
            if (robj.PropertyID == 0 || robj.PropertyID == 178)
            {
                eobj[iCount] = new CEPCmd();
                eobj[iCount].EP.EP_EPT = 22;
                eobj[iCount].EP.EP_EPN = sysNumber;
                eobj[iCount].EP.EP_BN = 1;
                eobj[iCount].EP.EP_PN = 3;
                eobj[iCount].EP.EP_PV = robj.SignalGenerator.Enable.ToString();
                eobj[iCount].EP.EP_PVL = AdjustStringLength((decimal)(eobj[iCount].EP.EP_PV.Length));
                eobj[iCount].EP.EP_MSG = string.Empty;
                eobj[iCount].EP.EP_MSGL = AdjustStringLength((decimal)(eobj[iCount].EP.EP_MSG.Length));
            }
        }

        /// <summary>
        /// Takes the leaf and first node from the first non-null of Output, OutputGR and
        /// SpeakerOutput, and the microphone list from the first non-null microphone object. One of
        /// the outputs must be set, because locid is dereferenced.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSystemChecks robj, ref CSYSTEMCHECKCmd eobj, CKernel kernel)
        {
            CIDNode locid = null;
            CIDNode modelNode = null;
            if (robj.Output != null)
            {
                locid = robj.Output.LocationID.IDNode[robj.Output.LocationID.Count - 1];
                modelNode = robj.Output.LocationID.IDNode[0];
            }
            else if (robj.OutputGR != null)
            {
                locid = robj.OutputGR.LocationID.IDNode[robj.OutputGR.LocationID.Count - 1];
                modelNode = robj.OutputGR.LocationID.IDNode[0];
            }
            else if (robj.SpeakerOutput != null)
            {
                locid = robj.SpeakerOutput.LocationID.IDNode[robj.SpeakerOutput.LocationID.Count - 1];
                modelNode = robj.SpeakerOutput.LocationID.IDNode[0];
            }

            // Property 197 is fixed, and the leaf's type is passed as both node type and endpoint
            // type.
            var boxdata = GetEPAParameterNumberFromRoomr(locid.Type, 197, locid.Type, 0);
            eobj.SYSTEMCHECK.SYSTEMCHECK_EPT = boxdata.Item1;
            // The device is looked up using the first node's ObjectID, like the other methods.
            eobj.SYSTEMCHECK.SYSTEMCHECK_EPN = GetSystemNumbering(GetFwDidFromModelID(modelNode.ObjectID, kernel),
                eobj.SYSTEMCHECK.SYSTEMCHECK_EPT, locid.ObjectID + 1);

            // When none of the three microphone objects is set, SYSTEMCHECK_ML keeps its prior
            // value, and its Length is still read below.
            if (robj.BasicMicrophone != null)
                eobj.SYSTEMCHECK.SYSTEMCHECK_ML = GetMicrophoneList(robj.BasicMicrophone, kernel);
            else if (robj.Microphone != null)
                eobj.SYSTEMCHECK.SYSTEMCHECK_ML = GetMicrophoneList(robj.Microphone, kernel);
            else if (robj.StandardMicrophone != null)
                eobj.SYSTEMCHECK.SYSTEMCHECK_ML = GetMicrophoneList(robj.StandardMicrophone, kernel);
            eobj.SYSTEMCHECK.SYSTEMCHECK_MLL = AdjustStringLength((decimal)(eobj.SYSTEMCHECK.SYSTEMCHECK_ML.Length));
            // The message is always empty for a system check, whatever robj holds.
            eobj.SYSTEMCHECK.SYSTEMCHECK_MSG = string.Empty;
            eobj.SYSTEMCHECK.SYSTEMCHECK_MSGL = AdjustStringLength((decimal)(eobj.SYSTEMCHECK.SYSTEMCHECK_MSG.Length));
        }
        
        /// <summary>
        /// Copies only the device name and the message, each with its length.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSystemDefault robj, ref CFACTORYDEFAULTCmd eobj, string deviceName)
        {
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_BXN = deviceName;
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_BXNL = AdjustStringLength((decimal)(eobj.FACTORYDEFAULT.FACTORYDEFAULT_BXN.Length));

            eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSG = robj.Message;
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSGL = AdjustStringLength((decimal)(eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSG.Length));
        }

        internal void CopyRoomRCmdToEPACmd(CSetSystemFileCmd robj, ref CDNLOADCmd eobj)
        {
            // The box name is always "*" and the file type is fixed at 6; the binary filename is
            // the parameter value.
            eobj.DNLOAD.DNLOAD_BXN = "*";
            eobj.DNLOAD.DNLOAD_BXNL = AdjustStringLength((decimal)(eobj.DNLOAD.DNLOAD_BXN.Length));
            eobj.DNLOAD.DNLOAD_FT = 6;
            eobj.DNLOAD.DNLOAD_MSG = robj.Message;
            eobj.DNLOAD.DNLOAD_MSGL = AdjustStringLength((decimal)(eobj.DNLOAD.DNLOAD_MSG.Length));
            eobj.DNLOAD.DNLOAD_PV = robj.BinaryFilename;
            eobj.DNLOAD.DNLOAD_PVL = AdjustStringLength((decimal)(eobj.DNLOAD.DNLOAD_PV.Length));
        }

        internal void CopyRoomRCmdToEPACmd(CStackDateTimeCmd robj, ref CSTACKCmd eobj)
        {
            // Time is taken as seconds: multiplying by 1000 and then 10000 gives 100-nanosecond
            // ticks counted from DateTime.MinValue.
            var dateTime = new DateTime((long)(robj.Time) * 1000 * 10000);
            eobj.STACK.STACK_BN = 5;
            eobj.STACK.STACK_MSG = robj.Message;
            eobj.STACK.STACK_MSGL = AdjustStringLength((decimal)(eobj.STACK.STACK_MSG.Length));
            eobj.STACK.STACK_PN = 3;
            // Sent as month, day, year, hour, minute and second; e.g. Time 90061 (one day plus 1 h
            // 1 min 1 s) gives "1 2 1 1 1 1".
            eobj.STACK.STACK_PV = string.Format("{0} {1} {2} {3} {4} {5}", dateTime.Month, dateTime.Day, dateTime.Year, dateTime.Hour, dateTime.Minute, dateTime.Second);
            eobj.STACK.STACK_PVL = AdjustStringLength((decimal)(eobj.STACK.STACK_PV.Length));
        }
    }
}
