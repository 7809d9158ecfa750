/*
 * Converts parsed endpoint commands (CEPCmd) into RoomR command objects: notch, pass, parametric
 * and shelving filters, property value sets, and matrix crosspoints. Each conversion decodes the
 * endpoint type and number into a tuple with GetEPDataFromSystemNumbering and resolves a RoomR
 * location ID for that tuple against the Kernel model. Parameter values arrive as one
 * space-separated string. When a command names a group instead of a numbered endpoint, the
 * group-name helpers search the Kernel room tree. The order is physical rooms, then the system
 * room, and within each room its component groups come before the channels of its subrooms. The
 * search writes a system endpoint type and number back, which are then resolved as usual.
 */
using System;
using AlmeLia;
using RenneMex;
using static RenneMex.Constants;

namespace BraveRex
{
    partial class CommandConverter
    {
        #region CopyEPACmdToRoomRCmd

        /// <summary>
        /// Fills a notch filter command. Returns false when no location ID resolves for the
        /// endpoint, and the caller gets a partly filled robj in that case.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CNotchFilterCmd robj, CVTable vtable)
        {
            // The tuple's three items feed the location lookup. Bank number EP_BN is passed with a
            // final 0, so no parameter number takes part in locating a filter.
            var epepn = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epepn.Item1, epepn.Item2, epepn.Item3,
                eobj.EP.EP_BN, 0);
            // GroupName is copied before the null check, so it is set even when the method returns
            // false.
            robj.GroupName = eobj.EP.EP_GN;
            if (robj.LocationID == null)
            {
                return false;
            }

            // EP_PV holds the filter settings as positional tokens separated by single spaces. The
            // index i reads them in the fixed order this filter type expects.
            string[] vArray = eobj.EP.EP_PV.Split(' ');

            int i = 0;
            // Notch order is frequency then bandwidth. For example, "1000 50" gives Frequency 1000
            // and Bandwidth 50, and any further tokens are ignored.
            robj.Frequency = MyConvert.ToDecimal(vArray[i++]);
            robj.Bandwidth = MyConvert.ToDecimal(vArray[i++]);
            return true;
        }

        /// <summary>
        /// Fills a pass filter command. Location and group handling is the same as for the notch
        /// filter; only the value layout differs.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CPassFilterCmd robj, CVTable vtable)
        {
            var epepn = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epepn.Item1, epepn.Item2, epepn.Item3,
                eobj.EP.EP_BN, 0);
            robj.GroupName = eobj.EP.EP_GN;
            if (robj.LocationID == null)
            {
                return false;
            }

            string[] vArray = eobj.EP.EP_PV.Split(' ');

            int i = 0;
            // Pass order is filter type (as UInt16) then frequency. For example, "2 120" gives
            // Type 2 and Frequency 120.
            robj.Type = MyConvert.ToUInt16(vArray[i++]);
            robj.Frequency = MyConvert.ToDecimal(vArray[i++]);
            return true;
        }

        /// <summary>
        /// Fills a parametric EQ filter command, using the same location and group handling as the
        /// other filter overloads.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CPeqFilterCmd robj, CVTable vtable)
        {
            var epepn = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epepn.Item1, epepn.Item2, epepn.Item3,
                eobj.EP.EP_BN, 0);
            robj.GroupName = eobj.EP.EP_GN;
            if (robj.LocationID == null)
            {
                return false;
            }

            string[] vArray = eobj.EP.EP_PV.Split(' ');

            int i = 0;
            // PEQ order is frequency, gain, bandwidth. For example, "1000 -3 2" gives Frequency
            // 1000, FilterGain -3 and Bandwidth 2.
            robj.Frequency = MyConvert.ToDecimal(vArray[i++]);
            robj.FilterGain = MyConvert.ToDecimal(vArray[i++]);
            robj.Bandwidth = MyConvert.ToDecimal(vArray[i++]);
            return true;
        }

        /// <summary>
        /// Fills a shelving filter command, using the same location and group handling as the other
        /// filter overloads.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CShelvingFilterCmd robj, CVTable vtable)
        {
            var epepn = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epepn.Item1, epepn.Item2, epepn.Item3,
                eobj.EP.EP_BN, 0);
            robj.GroupName = eobj.EP.EP_GN;
            if (robj.LocationID == null)
            {
                return false;
            }

            string[] vArray = eobj.EP.EP_PV.Split(' ');

            int i = 0;
            // Shelving order is type, frequency, gain. For example, "1 200 6" gives Type 1,
            // Frequency 200 and FilterGain 6.
            robj.Type = MyConvert.ToUInt16(vArray[i++]);
            robj.Frequency = MyConvert.ToDecimal(vArray[i++]);
            robj.FilterGain = MyConvert.ToDecimal(vArray[i++]);
            return true;
        }

        /// <summary>
        /// Fills a property set command. Unlike the filter overloads, it accepts a group name in
        /// place of a numbered endpoint. It keeps an unresolved location as an empty ID rather than
        /// failing, and it encodes EP_PV into a byte array whose format depends on the property.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CSetValue robj, CVTable vtable)
        {
            bool isAGroup = false;
            // Group resolution runs when a group name is given, or when both endpoint type and
            // number are zero. In the second case an empty name returns a zero type at once.
            if (eobj.EP.EP_GN != string.Empty || 
                (eobj.EP.EP_EPT == 0 && eobj.EP.EP_EPN == 0))
            {
                decimal epn = new decimal();
                // Overwrites EP_EPT and EP_EPN on the caller's command object. Everything below,
                // including the property ID lookup, uses the resolved values. epn starts at 0 and
                // stays 0 for a physical-room component group; a system-room group turns it into
                // 1.
                eobj.EP.EP_EPT = ConvertGroupNameToSystemNumbering(eobj.EP.EP_GN, ref epn, out isAGroup);
                eobj.EP.EP_EPN = epn;
            }

            // This overload checks the decoded tuple for null before using it. If it is null,
            // robj.LocationID is left as it was.
            var epepn = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            if (epepn != null)
            {
                // The parameter number EP_PN is passed here (cast to ushort), where the filter
                // overloads pass 0.
                robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, 
                    epepn.Item1, epepn.Item2, epepn.Item3,
                    eobj.EP.EP_BN, (ushort) eobj.EP.EP_PN);
                if (robj.LocationID == null)
                {
                    // An unresolved location becomes an empty CLocationID instead of null.
                    // LocationID therefore stays null only when the tuple itself was null.
                    robj.LocationID = new CLocationID();
                }

            }

            // isAGroup is set only by a match among physical-room component groups. System-room
            // groups and subroom channels leave GroupName unchanged.
            if (isAGroup)
            {
                robj.GroupName = eobj.EP.EP_GN;
            }

            // Fails only when there is neither a location nor a group name to address.
            if (robj.LocationID == null && robj.GroupName == string.Empty)
            {
                return false;
            }

            // The property ID is derived from the endpoint type, bank and parameter numbers. The
            // type here may have come from group resolution above.
            robj.PropertyID = E2RCommon.GetRoomrPropertyIdFromEPA(
                eobj.EP.EP_EPT, 
                eobj.EP.EP_BN, 
                eobj.EP.EP_PN);

            // The property type ID chosen here decides which encoding branch below builds the
            // value bytes.
            robj.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);

            // Property 231 takes its own path. The numeric value is mapped through
            // GetCoarseGainFromRoomR, then turned back into a string and encoded for the
            // property's type.
            if (robj.PropertyID == 231)
            {
                byte gain = E2RCommon.GetCoarseGainFromRoomR(MyConvert.ToByte(eobj.EP.EP_PV));
                byte[] values = E2RCommon.GetValueArrayFromString(gain.ToString(), robj.PropertyTypeID);
                robj.ValueArrayLength = (uint)values.Length;
                robj.ValueArray = values;
            }
            else if (robj.PropertyTypeID == 0)
            {
                // Property type 0 sends EP_PV as raw ASCII bytes, so "abc" becomes three bytes and
                // its length is 3.
                byte[] value = System.Text.Encoding.ASCII.GetBytes(eobj.EP.EP_PV);
                robj.ValueArrayLength = (uint)value.Length;
                robj.ValueArray = value;
            }
            else if (eobj.EP.EP_PV != "NA")
            {
                // Other types send EP_PV as a 4-byte float in the machine's byte order. For
                // example, "1.5" yields four bytes and ValueArrayLength 4.
                float value = MyConvert.ToSingle(eobj.EP.EP_PV);
                byte[] values = BitConverter.GetBytes(value);
                robj.ValueArrayLength = (uint)values.Length;
                robj.ValueArray = values;
            }

            // When EP_PV is "NA" (and neither earlier branch applies), ValueArray and its length
            // are left as they were, and the method still reports success.
            return true;
        }

        /// <summary>
        /// Fills a matrix crosspoint command. The input side comes from the decoded endpoint. The
        /// output side is found by matching EP_PV against the reference channel numbers of live
        /// outputs, speakers and virtual references. The method returns true whether or not an
        /// output reference is found.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CMatrixCmd robj, CVTable vtable)
        {
            var epepn = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            // The channel type comes from the tuple's second item. It is converted to a routable
            // type as a short, and the flag false is passed.
            robj.OutputRefCpt.InputRoutableType =
                (short) E2RCommon.ConvertEObjectToRoutableType(E2RCommon.GetRoomrChannelTypeFromEPA(epepn.Item2), false);
            // The logical input channel uses the routable type just stored, so the two assignments
            // must stay in this order.
            robj.OutputRefCpt.InputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(epepn.Item1,
                (uint) robj.OutputRefCpt.InputRoutableType, MyConvert.ToUInt32(epepn.Item3), Kernel);
            // The crosspoint type is always set to 1, whichever route case follows.
            robj.OutputRefCpt.OutputRefCrosspointType = 1;

            // A value of "0" means the input is unrouted, and no output lookup is made.
            if (eobj.EP.EP_PV == "0")
            {
                robj.OutputRefCpt.Route = false;
            }
            else
            {
                // Any other value is taken as an output reference channel number. It is searched
                // in the "live" outputs first, then the speakers, then the virtual references, and
                // each later list is tried only if the earlier ones found nothing.
                robj.OutputRefCpt.Route = true;
                bool found = false;
                if (E2RCommon._Outputs.ContainsKey("live"))
                {
                    foreach (var output in E2RCommon._Outputs["live"])
                    {
                        ushort id = output.TIMP013OutputLineEBUSS.EBUSS_REF_CHAN;
                        // The match compares strings, so id 5 matches "5" but not "05" or "5.0".
                        if (id.ToString() == eobj.EP.EP_PV)
                        {
                            // Endpoint type 7 is the same code LookThroughSubrooms assigns to
                            // Outputs channels. The output's ID is decoded as that type to find
                            // its RoomR location.
                            var temp=E2RCommon.GetEPDataFromSystemNumbering(7, output.ID);
                            CLocationID comloc = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, temp.Item1, temp.Item2,temp.Item3, 0, 0);

                            foreach (var room in Kernel.PhysicalRooms)
                            {
                                foreach (var subroom in room.Subrooms)
                                {
                                    // Only the first audio configuration of each subroom is
                                    // searched, and a subroom with no configurations would throw
                                    // here.
                                    var config = subroom.AudioConfigurations[0];
                                    foreach (var reference in config.OutputRefPropsArray)
                                    {
                                        // The output reference whose output channel location
                                        // equals the resolved location supplies the ID stored on
                                        // the command.
                                        if (reference.OutputChannelLocationID.Equals(comloc))
                                        {
                                            robj.OutputRefCpt.OutputRefPropsLocID = reference.LocationID;
                                            found = true;
                                            break;
                                        }
                                    }

                                    // The found flag is checked at each loop level, so the whole
                                    // nested search stops at the first matching reference.
                                    if (found)
                                    {
                                        break;
                                    }
                                }

                                if (found)
                                {
                                    break;
                                }
                            }
                        }

                        if (found)
                        {
                            break;
                        }
                    }
                }


                // Speakers are searched only when no live output matched.
                if (!found && E2RCommon._Speakers.ContainsKey("live"))
                {
                    foreach (var speaker in E2RCommon._Speakers["live"])
                    {
                        ushort id = speaker.TIMP017SpeakerEBUSS.EBUSS_REF_CHAN;
                        if (id.ToString() == eobj.EP.EP_PV)
                        {
                            // Endpoint type 8 is the code LookThroughSubrooms assigns to
                            // SpeakerOutput channels.
                            var temp = E2RCommon.GetEPDataFromSystemNumbering(8, speaker.ID);
                            var comloc = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, temp.Item1,
                                temp.Item2, temp.Item3, 0, 0);

                            foreach (var room in Kernel.PhysicalRooms)
                            {
                                foreach (var subroom in room.Subrooms)
                                {
                                    var config = subroom.AudioConfigurations[0];
                                    foreach (var reference in config.OutputRefPropsArray)
                                    {
                                        if (reference.OutputChannelLocationID.Equals(comloc))
                                        {
                                            robj.OutputRefCpt.OutputRefPropsLocID = reference.LocationID;
                                            found = true;
                                            break;
                                        }
                                    }

                                    if (found)
                                    {
                                        break;
                                    }
                                }

                                if (found)
                                {
                                    break;
                                }
                            }
                        }

                        if (found)
                        {
                            break;
                        }
                    }

                }

                // Virtual references are compared by system number rather than by location ID,
                // using the custom output reference array.
                if (!found && E2RCommon._VirtualRefs.ContainsKey("live"))
                {
                    foreach (var virtualref in E2RCommon._VirtualRefs["live"])
                    {
                        ushort id = virtualref.TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN;
                        if (id.ToString() == eobj.EP.EP_PV)
                        {
                            foreach (var room in Kernel.PhysicalRooms)
                            {
                                foreach (var subroom in room.Subrooms)
                                {
                                    var config = subroom.AudioConfigurations[0];
                                    foreach (var reference in config.OutputRefCustomPropsArray)
                                    {
                                        // Builds a system number from the first node's firmware
                                        // device ID, type 16 and the second node's ObjectID plus
                                        // one. For example, ObjectID 2 in node 1 contributes 3.
                                        // That number is then compared with the virtual
                                        // reference's ID.
                                        decimal systemnumber = E2RCommon.GetSystemNumbering(
                                            E2RCommon.GetFwDidFromModelID(reference.LocationID.IDNode[0].ObjectID, Kernel), 16, 
                                            reference.LocationID.IDNode[1].ObjectID+1);
                                        if (virtualref.ID == systemnumber)
                                        {
                                            robj.OutputRefCpt.OutputRefPropsLocID = reference.LocationID;
                                            found = true;
                                            break;
                                        }
                                    }
                                }

                                // Unlike the two searches above, the subroom loop here has no
                                // found check; the flag is tested only after it finishes, at the
                                // room level.
                                if (found)
                                {
                                    break;
                                }
                            }
                            if (found)
                            {
                                break;
                            }
                        }
                        if (found)
                        {
                            break;
                        }
                    }
                }
            }
            // Success is reported even when nothing matched, and OutputRefPropsLocID then keeps
            // its previous value.
            return true;
        }

        #endregion

        #region GroupName

        /// <summary>
        /// Resolves a group or channel name to an endpoint type, which is the return value, and a
        /// number written through epn. isAGroup reports whether the match was a physical-room
        /// component group. If nothing matches, the method returns 0 and leaves epn unchanged.
        /// </summary>
        private decimal ConvertGroupNameToSystemNumbering(string groupname, ref decimal epn, out bool isAGroup)
        {
            // A zero type is the result for an empty name, a missing Kernel, or a name found
            // nowhere.
            decimal ept = new decimal();
            isAGroup = false;
            if (groupname == string.Empty)
            {
                return ept;
            }

            if (Kernel == null)
            {
                return ept;
            }

            bool found = false;
            // Each physical room's component groups are checked before its subrooms, and the first
            // hit ends the search.
            foreach (var room in Kernel.PhysicalRooms)
            {
                foreach (var group in room.ComponentGroups)
                {
                    if (group.Name == groupname)
                    {
                        // The group's routable type is converted to an object type and then to an
                        // endpoint type code.
                        var datatype = E2RCommon.ConvertRoutableTypeToEObject(group.RoutableComponentGrpType);
                        ept = E2RCommon.GetEPAEndPointTypeFromRoomr((uint) datatype);
                        // Only this branch marks the match as a group. epn is not touched here, so
                        // it keeps its incoming value.
                        isAGroup = true;
                        found = true;
                        break;
                    }
                }

                // The subroom channel search may also set epn, from the matched channel's
                // location.
                if (!found)
                {
                    found = LookThroughSubrooms(room.Subrooms, groupname, ref ept, ref epn);
                }

                if (found)
                {
                    break;
                }

            }

            // The system room is searched only after every physical room has failed, with the same
            // order: groups, then subrooms.
            if (!found)
            {
                foreach (var group in Kernel.SystemRoom.ComponentGroups)
                {
                    if (group.Name == groupname)
                    {
                        var datatype = E2RCommon.ConvertRoutableTypeToEObject(group.RoutableComponentGrpType);
                        ept = E2RCommon.GetEPAEndPointTypeFromRoomr((uint)datatype);
                        // A system-room group gets endpoint number 1 when none was given; a
                        // nonzero epn is kept.
                        if (epn == 0)
                        {
                            epn++;
                        }
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    found = LookThroughSubrooms(Kernel.SystemRoom.Subrooms, groupname, ref ept, ref epn);
                }
            }

            // The caller must use the returned type together with the updated epn, because the two
            // are set as a pair.
            return ept;
        }

        /// <summary>
        /// Does the same name resolution as the overload above, but writes the results straight
        /// into the filter command's EPT and EPN fields.
        /// </summary>
        private void ConvertGroupNameToSystemNumbering(ref CFILTERCmd eobj)
        {
            if (eobj.FILTER.FILTER_GN == string.Empty)
            {
                return;
            }

            // Without a Kernel the name cannot be resolved, so it is cleared and the command keeps
            // its numbered endpoint.
            if (Kernel == null)
            {
                eobj.FILTER.FILTER_GN = string.Empty;
                return;
            }

            string groupname = eobj.FILTER.FILTER_GN;

            bool found = false;
            foreach (var room in Kernel.PhysicalRooms)
            {
                foreach (var group in room.ComponentGroups)
                {
                    if (group.Name == groupname)
                    {
                        var datatype = E2RCommon.ConvertRoutableTypeToEObject(group.RoutableComponentGrpType);
                        eobj.FILTER.FILTER_EPT = E2RCommon.GetEPAEndPointTypeFromRoomr((uint)datatype);
                        // Here a physical-room group also bumps a zero endpoint number to 1, which
                        // the string overload does not do.
                        if (eobj.FILTER.FILTER_EPN == 0)
                        {
                            eobj.FILTER.FILTER_EPN++;
                        }
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    // Delegates to the subroom search overload that takes the filter command
                    // itself.
                    found = LookThroughSubrooms(room.Subrooms, ref eobj);
                }

                if (found)
                {
                    break;
                }

            }

            // Falls back to the system room's groups, then its subrooms, just as the string
            // overload does.
            if (!found)
            {
                foreach (var group in Kernel.SystemRoom.ComponentGroups)
                {
                    if (group.Name == groupname)
                    {
                        var datatype = E2RCommon.ConvertRoutableTypeToEObject(group.RoutableComponentGrpType);
                        eobj.FILTER.FILTER_EPT = E2RCommon.GetEPAEndPointTypeFromRoomr((uint)datatype);
                        if (eobj.FILTER.FILTER_EPN == 0)
                        {
                            eobj.FILTER.FILTER_EPN++;
                        }
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    found = LookThroughSubrooms(Kernel.SystemRoom.Subrooms, ref eobj);
                }
            }

        }

        /// <summary>
        /// Searches the channel collections of each subroom's first audio configuration, in a fixed
        /// order, for a channel with the given name. On the first hit it sets ept to that
        /// collection's endpoint type code and computes epn, then returns true. When nothing
        /// matches it returns false and leaves both unchanged.
        /// </summary>
        private bool LookThroughSubrooms(CSubroom[] subrooms, string groupname,
            ref decimal ept, ref decimal epn)
        {
            bool found = false;
            foreach (var subroom in subrooms)
            {
                // Only AudioConfigurations[0] is searched for each subroom.
                var config = subroom.AudioConfigurations[0];
                // GARDENIARefs and OutputRefCustomPropsArray match on Name; every other collection
                // matches on ChannelName.
                foreach (var channel in config.GARDENIARefs)
                {
                    if (channel.Name == groupname)
                    {
                        ept = 17;
                        groupname = string.Empty;
                        // epn is built from the firmware device ID of the first location node, the
                        // type code, and the last node's ObjectID plus one. For example, a last
                        // ObjectID of 0 is passed as 1.
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel), 
                            ept, channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID + 1);
                        found = true;
                        break;
                    }
                }

                // Each collection is followed by this check, so an earlier collection wins when
                // names repeat across collections or subrooms.
                if (found)
                {
                    break;
                }

                // Type 1 is shared by BasicMicrophones and Microphones, so a match in either
                // collection yields the same endpoint type.
                foreach (var channel in config.BasicMicrophones)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 1;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel), 
                            ept, channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID + 1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                foreach (var channel in config.BeamFormingMicrophones)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 13;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel), 
                            ept, channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID + 1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                // DanteInput and DanteOutput both use type 12, so the type alone does not tell
                // them apart; only the numbering does.
                foreach (var channel in config.DanteInput)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 12;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel), 
                            ept, channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID + 1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                foreach (var channel in config.DanteOutput)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 12;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel),
                            ept, channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID + 1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                foreach (var channel in config.Faders)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 10;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel),
                            ept, channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID + 1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                foreach (var channel in config.Microphones)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 1;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel),
                            ept, channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID + 1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                // Type 16 here is the same code the matrix conversion uses to decode virtual
                // reference IDs.
                foreach (var channel in config.OutputRefCustomPropsArray)
                {
                    if (channel.Name == groupname)
                    {
                        ept = 16;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel), ept,
                            channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID+1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                // Type 7 is the code the matrix conversion uses when decoding live output IDs.
                foreach (var channel in config.Outputs)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 7;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel),
                            ept, channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID + 1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                foreach (var channel in config.ProcBlocks)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 9;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel),
                            ept,
                            channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID + 1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                // Type 8 is the code the matrix conversion uses when decoding live speaker IDs.
                foreach (var channel in config.SpeakerOutput)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 8;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel),
                            ept,
                            channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID+1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                foreach (var channel in config.StandardMicrophone)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 24;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel), ept,
                            channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID+1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                // The telephony, USB and VoIP collections that follow each use their own type
                // code, in receive and transmit pairs.
                foreach (var channel in config.TelcoReceives)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 3;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel), ept,
                            channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID+1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                foreach (var channel in config.TelcoTransmits)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 4;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel), ept,
                            channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID+1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                foreach (var channel in config.UsbReceives)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 14;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel), ept,
                            channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID+1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                foreach (var channel in config.UsbTransmits)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 15;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel), ept,
                            channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID+1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                foreach (var channel in config.VoipReceives)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 5;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel), ept,
                            channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID+1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

                foreach (var channel in config.VoipTransmits)
                {
                    if (channel.ChannelName == groupname)
                    {
                        ept = 6;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(
                            E2RCommon.GetFwDidFromModelID(channel.LocationID.IDNode[0].ObjectID, Kernel), ept,
                            channel.LocationID.IDNode[channel.LocationID.Count - 1].ObjectID+1);
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }
            }

            // found is true only if some collection in some subroom matched. In that case ept and
            // epn both hold the values from that match.
            return found;

        }

        #endregion
    }
}
