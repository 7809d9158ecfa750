/*
 * Converts EPA endpoint commands into RoomR command objects (filters, value sets, matrix
 * crosspoints) and resolves group or channel names into EPA endpoint type and number pairs by
 * searching the Kernel room model. Each CopyEPACmdToRoomRCmd overload turns the endpoint type and
 * number into a byte/UInt16/UInt16 triple with E2RCommon.GetEPDataFromSystemNumbering. It then
 * resolves a RoomR location ID against the CVTable and Kernel and fills the fields for its command
 * type from the value string EP_PV. Before that lookup, the CSetValue overload may rewrite a zero
 * type and number from the group name through ConvertGroupNameToSystemNumbering, which falls back
 * to LookThroughSubrooms for channel names inside subrooms. The matrix overload finds its output
 * target in the E2RCommon "live" dictionaries.
 */
using BrivaVik;
using RenneMex;
using System;
using Constants = RenneMex.Constants;

namespace ValbeLia
{
    internal partial class CommandConverter
    {
        /// <summary>
        /// Fills a pass filter command. EP_PV holds space-separated tokens read by position: first
        /// the type, then the frequency. For example, "2 1000" gives Type 2 and Frequency 1000.
        /// Returns false only when no location ID could be resolved.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CPassFilterCmd robj, CVTable vtable)
        {
            // The triple's three items are passed in order to the location lookup, together with
            // the block number EP_BN. This overload passes 0 as the last argument, where the
            // CSetValue overload passes EP_PN.
            Tuple<byte, UInt16, UInt16> epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, eobj.EP.EP_BN, 0);
            // GroupName is copied before the null check, so robj carries the group name even when
            // the method returns false.
            robj.GroupName = eobj.EP.EP_GN; 
            if (robj.LocationID == null)
            {
                return false;
            }
            // The string is split on single spaces, so two spaces in a row yield an empty token
            // that the numeric conversion rejects with a FormatException. Too few tokens throw
            // IndexOutOfRangeException. Neither is caught here.
            string[] splitString = eobj.EP.EP_PV.Split(' ');
            int stringPos = 0;
            // The Convert calls on strings parse with the current culture's number format, so the
            // decimal separator depends on the thread culture.
            robj.Type = Convert.ToUInt16(splitString[stringPos++]);
            robj.Frequency = Convert.ToDecimal(splitString[stringPos++]);
            return true;
        }

        /// <summary>
        /// Fills a peaking EQ filter command. It reads three positional tokens from EP_PV:
        /// frequency, gain and bandwidth. For example, "1000 -3 1.5" gives Frequency 1000,
        /// FilterGain -3 and Bandwidth 1.5. Returns false when the location ID is null.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CPeqFilterCmd robj, CVTable vtable)
        {
            Tuple<byte, UInt16, UInt16> epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, eobj.EP.EP_BN, 0);
            robj.GroupName = eobj.EP.EP_GN;
            if (robj.LocationID == null)
            {
                return false;
            }
            // Token order is fixed: a value string that holds only frequency and gain throws on
            // the bandwidth read.
            string[] splitString = eobj.EP.EP_PV.Split(' ');
            int stringPos = 0;
            robj.Frequency = Convert.ToDecimal(splitString[stringPos++]);
            robj.FilterGain = Convert.ToDecimal(splitString[stringPos++]);
            robj.Bandwidth = Convert.ToDecimal(splitString[stringPos++]);
            return true;
        }

        /// <summary>
        /// Fills a shelving filter command from three positional tokens in EP_PV: type, frequency
        /// and gain. For example, "1 200 4" gives Type 1, Frequency 200 and FilterGain 4. Returns
        /// false when no location ID is found.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CShelvingFilterCmd robj, CVTable vtable)
        {
            Tuple<byte, UInt16, UInt16> epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, eobj.EP.EP_BN, 0);
            robj.GroupName = eobj.EP.EP_GN;
            if (robj.LocationID == null)
            {
                return false;
            }
            // Trailing tokens beyond the third are ignored, because only stringPos 0 to 2 are
            // read.
            string[] splitString = eobj.EP.EP_PV.Split(' ');
            int stringPos = 0;
            robj.Type = Convert.ToUInt16(splitString[stringPos++]);
            robj.Frequency = Convert.ToDecimal(splitString[stringPos++]);
            robj.FilterGain = Convert.ToDecimal(splitString[stringPos++]);
            return true;
        }

        /// <summary>
        /// Copies an EPA command into a RoomR Command
        /// </summary>
        /// <param name="eobj">EPA Command</param>
        /// <param name="robj">RoomR Command</param>
        /// <returns>True if copied successful, false otherwise</returns>
        private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CSetValue robj, CVTable vtable)
        {
            // Stays false unless the group-name lookup below matches a component group of a
            // physical room. Matches in the system room or in subrooms leave it false.
            bool isAGroup = false;
            // Type and number both zero means the endpoint is addressed by name only. EP_EPT and
            // EP_EPN on eobj are overwritten with the resolved values, so the caller's command
            // object changes too.
            if (eobj.EP.EP_EPT == 0 && eobj.EP.EP_EPN == 0)
            {
                decimal temp = 0;
                // The number starts at 0 and is passed by ref. A component-group match turns it
                // into 1, while a subroom channel match replaces it with a computed system number.
                // If nothing matches, the type comes back as 0 and the number stays 0.
                eobj.EP.EP_EPT = ConvertGroupNameToSystemNumbering(eobj.EP.EP_GN, ref temp, out isAGroup);
                eobj.EP.EP_EPN = temp;
            }
            // A null triple skips the location lookup, leaving robj.LocationID as the caller
            // supplied it.
            Tuple<byte, UInt16, UInt16> epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            if (epData != null)
            {
                // Unlike the filter overloads, this lookup passes the parameter number EP_PN, cast
                // to UInt16, as its last argument.
                robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, eobj.EP.EP_BN, (UInt16)eobj.EP.EP_PN);
            }
            if (isAGroup)
            {
                robj.GroupName = eobj.EP.EP_GN;
            }
            // The command is rejected only when there is neither a location nor a group name.
            // GroupName is compared with string.Empty, so a null GroupName does not count as empty
            // here.
            if (robj.LocationID == null && robj.GroupName == string.Empty)
            {
                return false;
            }
            // The property ID is derived from endpoint type, block number and parameter number,
            // and its property type decides how EP_PV is encoded below.
            robj.PropertyID = E2RCommon.GetRoomrPropertyIdFromEPA(eobj.EP.EP_EPT, eobj.EP.EP_BN, eobj.EP.EP_PN);
            robj.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);
            // Property 231 takes its own path. EP_PV is parsed as a byte, mapped through
            // GetCoarseGainFromRoomR, and the resulting code's decimal text is encoded according
            // to the property type.
            if (robj.PropertyID == 231u)
            {
                byte coarseGainCode = E2RCommon.GetCoarseGainFromRoomR(Convert.ToByte(eobj.EP.EP_PV));
                byte[] theValue = E2RCommon.GetValueArrayFromString(coarseGainCode.ToString(), robj.PropertyTypeID);
                robj.ValueArrayLength = (uint)theValue.Length;
                robj.ValueArray = theValue;
            }
            else
            {
                // Property type 0 sends EP_PV unchanged as ASCII bytes. For example, "abc" becomes
                // 3 bytes and ValueArrayLength becomes 3.
                if (robj.PropertyTypeID == 0)
                {
                    byte[] theValue = System.Text.Encoding.ASCII.GetBytes(eobj.EP.EP_PV);
                    robj.ValueArrayLength = (uint)theValue.Length;
                    robj.ValueArray = theValue;
                }
                else
                {
                    // The literal "NA" leaves ValueArray and ValueArrayLength as they were, yet
                    // the method still returns true.
                    if (eobj.EP.EP_PV != "NA")
                    {
                        // The value is parsed as a single-precision float and stored as its 4
                        // bytes in the machine's byte order. For example, "-6.5" gives
                        // ValueArrayLength 4.
                        byte[] theValue = BitConverter.GetBytes(Convert.ToSingle(eobj.EP.EP_PV));
                        robj.ValueArrayLength = (uint)theValue.Length;
                        robj.ValueArray = theValue;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Copies an EPA command into a RoomR Matrix Crosspoint Command
        /// </summary>
        /// <param name="eobj">EPA Command</param>
        /// <param name="robj">RoomR Matrix Crosspoint Command</param>
        /// <returns>Always true</returns>
        private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CMatrixCmd robj, CVTable vtable)
        {
            // Sets up one output-referenced crosspoint: the input side comes from the EPA
            // endpoint, and the output side is looked up from the EP_PV channel reference. Returns
            // true in every case, even when no output is found.
            Tuple<byte, UInt16, UInt16> epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            // The channel type comes from the triple's second item, and the routable type from
            // that channel type. The logical channel is then looked up from the first and third
            // items under that routable type.
            robj.OutputRefCpt.InputRoutableType = (short)E2RCommon.ConvertEObjectToRoutableType(E2RCommon.GetRoomrChannelTypeFromEPA(epData.Item2));
            robj.OutputRefCpt.InputChannelID = E2RCommon.GetRoomrLogicalChannelFromEPA(epData.Item1, (uint)robj.OutputRefCpt.InputRoutableType, Convert.ToUInt32(epData.Item3), Kernel);
            // The crosspoint type is always set to 1 before routing is decided.
            robj.OutputRefCpt.OutputRefCrosspointType = (ushort)1;
            // The value "0" means unroute; only the exact string "0" does, so "00" is treated as a
            // route request.
            if (eobj.EP.EP_PV == "0")
            {
                robj.OutputRefCpt.Route = false;
            }
            else
            {
                robj.OutputRefCpt.Route = true;
                bool gotLocation = false;
                // Three sources are tried in turn (outputs, then speakers, then virtual
                // references), each only if the previous one found no location. Each source is
                // skipped when its "live" entry is absent.
                if (E2RCommon._Outputs.ContainsKey("live"))
                {
                    foreach (CTIMP013OutputLine op in E2RCommon._Outputs["live"])
                    {
                        UInt16 target = op.TIMP013OutputLineEBUSS.EBUSS_REF_CHAN;
                        // EP_PV is matched as text against the reference channel, so "12" matches
                        // channel 12 but "012" does not.
                        if (target.ToString() == eobj.EP.EP_PV)
                        {
                            // The output's own ID is converted with endpoint type 7 and resolved
                            // to a location with block and parameter 0. That location is then
                            // searched among every subroom's output reference properties.
                            Tuple<byte, UInt16, UInt16> op_data = E2RCommon.GetEPDataFromSystemNumbering(7, op.ID);
                            CLocationID op_locationid = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, op_data.Item1, op_data.Item2, op_data.Item3, 0, 0);
                            foreach (CPhysicalRoom physicalRoom in Kernel.PhysicalRooms)
                            {
                                foreach (CSubroom subroom in physicalRoom.Subrooms)
                                {
                                    // Only the first audio configuration of each subroom is
                                    // searched. Each break stops one loop level, and the
                                    // gotLocation checks after each loop carry the exit outward
                                    // through all the enclosing loops.
                                    foreach (COutputRefProps op_ref in subroom.AudioConfigurations[0].OutputRefPropsArray)
                                    {
                                        if (op_ref.OutputChannelLocationID.Equals(op_locationid) == true)
                                        {
                                            // The first matching output reference wins. Its own
                                            // location ID, not the output channel's, becomes the
                                            // crosspoint's output location.
                                            robj.OutputRefCpt.OutputRefPropsLocID = op_ref.LocationID;
                                            gotLocation = true;
                                            break;
                                        }
                                    }
                                    if (gotLocation == true)
                                    {
                                        break;
                                    }
                                }
                                if (gotLocation == true)
                                {
                                    break;
                                }
                            }
                        }
                        if (gotLocation == true)
                        {
                            break;
                        }
                    }
                }
                // If no output matched, speakers are searched the same way, with endpoint type 8
                // used for the speaker ID.
                if (gotLocation == false)
                {
                    if (E2RCommon._Speakers.ContainsKey("live"))
                    {
                        foreach (CTIMP017Speaker sop in E2RCommon._Speakers["live"])
                        {
                            UInt16 target = sop.TIMP017SpeakerEBUSS.EBUSS_REF_CHAN;
                            if (target.ToString() == eobj.EP.EP_PV)
                            {
                                Tuple<byte, UInt16, UInt16> op_data = E2RCommon.GetEPDataFromSystemNumbering(8, sop.ID);
                                CLocationID op_locationid = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, op_data.Item1, op_data.Item2, op_data.Item3, 0, 0);
                                foreach (CPhysicalRoom physicalRoom in Kernel.PhysicalRooms)
                                {
                                    foreach (CSubroom subroom in physicalRoom.Subrooms)
                                    {
                                        foreach (COutputRefProps op_ref in subroom.AudioConfigurations[0].OutputRefPropsArray)
                                        {
                                            if (op_ref.OutputChannelLocationID.Equals(op_locationid) == true)
                                            {
                                                robj.OutputRefCpt.OutputRefPropsLocID = op_ref.LocationID;
                                                gotLocation = true;
                                                break;
                                            }
                                        }
                                        if (gotLocation == true)
                                        {
                                            break;
                                        }
                                    }
                                    if (gotLocation == true)
                                    {
                                        break;
                                    }
                                }
                            }
                            if (gotLocation == true)
                            {
                                break;
                            }
                        }
                    }
                }
                // The last fallback matches virtual references against custom output reference
                // properties by system number instead of by location.
                if (gotLocation == false)
                {
                    if (E2RCommon._VirtualRefs.ContainsKey("live"))
                    {
                        UInt16 target;
                        foreach (CTIMP013VirtualReference sop in E2RCommon._VirtualRefs["live"])
                        {
                            target = sop.TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN;
                            if (target.ToString() == eobj.EP.EP_PV)
                            {
                                foreach (CPhysicalRoom physicalRoom in Kernel.PhysicalRooms)
                                {
                                    foreach (CSubroom subroom in physicalRoom.Subrooms)
                                    {
                                        foreach (COutputRefCustomProps op_ref in subroom.AudioConfigurations[0].OutputRefCustomPropsArray)
                                        {
                                            // A system number is built from the firmware device ID
                                            // of the entry's first ID node, endpoint type 16, and
                                            // the second node's ObjectID plus one. For example,
                                            // ObjectID 2 passes 3. The result is compared with the
                                            // virtual reference's ID.
                                            decimal target2 = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(op_ref.LocationID.IDNode[0].ObjectID, Kernel), 16, op_ref.LocationID.IDNode[1].ObjectID + 1);
                                            if (sop.ID == target2)
                                            {
                                                robj.OutputRefCpt.OutputRefPropsLocID = op_ref.LocationID;
                                                gotLocation = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (gotLocation == true)
                                    {
                                        break;
                                    }
                                }
                                if (gotLocation == true)
                                {
                                    break;
                                }
                            }
                            if (gotLocation == true)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            // When route is requested but nothing matches, Route stays true and
            // OutputRefPropsLocID keeps whatever value robj already held.
            return true;
        }

        /// <summary>
        /// Resolves a name to an EPA endpoint type (the return value) and number (through epn). The
        /// search order is: each physical room's component groups, then that room's subrooms, then
        /// the system room's component groups, then the system room's subrooms. The first match
        /// ends the search. It returns 0, with epn unchanged, for an empty name, a null Kernel or
        /// no match.
        /// </summary>
        private decimal ConvertGroupNameToSystemNumbering(string groupname, ref decimal epn, out bool isAGroup)
        {
            decimal ept = 0;
            isAGroup = false;
            if (groupname == string.Empty)
            {
                return ept;
            }
            if (Kernel == null)
            {
                return ept;
            }
            bool foundIt = false;
            foreach (CPhysicalRoom physicalRoom in Kernel.PhysicalRooms)
            {
                foreach (CComponentGroup componentGroup in physicalRoom.ComponentGroups)
                {
                    if (componentGroup.Name == groupname)
                    {
                        // The group's routable type is mapped to an E object data type, and then
                        // to the EPA endpoint type.
                        Constants.EDataType temp = E2RCommon.ConvertRoutableTypeToEObject(componentGroup.RoutableComponentGrpType);
                        ept = E2RCommon.GetEPAEndPointTypeFromRoomr((uint)temp);
                        // A component group has no channel number of its own, so a zero number is
                        // raised to 1 while a nonzero number passed in is kept. For example, 0
                        // becomes 1 and 4 stays 4.
                        if (epn == 0)
                        {
                            epn++;
                        }
                        isAGroup = true;
                        foundIt = true;
                        break;
                    }
                }
                // Subrooms of a room are searched only if none of that room's component groups
                // matched.
                if (!foundIt)
                {
                    // LookThroughSubrooms writes ept and epn directly when it finds a channel of
                    // that name.
                    foundIt = LookThroughSubrooms(physicalRoom.Subrooms, groupname, ref ept, ref epn);
                }
                if (foundIt)
                {
                    break;
                }
            }
            // The system room is consulted only after every physical room and its subrooms failed
            // to match.
            if (!foundIt)
            {
                foreach (CComponentGroup componentGroup in Kernel.SystemRoom.ComponentGroups)
                {
                    if (componentGroup.Name == groupname)
                    {
                        Constants.EDataType temp = E2RCommon.ConvertRoutableTypeToEObject(componentGroup.RoutableComponentGrpType);
                        ept = E2RCommon.GetEPAEndPointTypeFromRoomr((uint)temp);
                        // A system room group match does not set isAGroup, unlike the same match
                        // in a physical room.
                        if (epn == 0)
                        {
                            epn++;
                        }
                        foundIt = true;
                        break;
                    }
                }
                if (!foundIt)
                {
                    foundIt = LookThroughSubrooms(Kernel.SystemRoom.Subrooms, groupname, ref ept, ref epn);
                }
            }
            return ept;
        }

        /// <summary>
        /// Does the same name search as the decimal overload, but writes FILTER_EPT and FILTER_EPN
        /// straight into the filter command. An empty name returns at once with nothing changed. A
        /// null Kernel clears FILTER_GN, and no match leaves the type and number untouched.
        /// </summary>
        private void ConvertGroupNameToSystemNumbering(ref CFILTERCmd eobj)
        {
            if (eobj.FILTER.FILTER_GN == string.Empty)
            {
                return;
            }
            if (Kernel == null)
            {
                eobj.FILTER.FILTER_GN = string.Empty;
                return;
            }
            string name = eobj.FILTER.FILTER_GN;
            bool foundIt = false;
            foreach (CPhysicalRoom physicalRoom in Kernel.PhysicalRooms)
            {
                foreach (CComponentGroup componentGroup in physicalRoom.ComponentGroups)
                {
                    if (componentGroup.Name == name)
                    {
                        Constants.EDataType temp = E2RCommon.ConvertRoutableTypeToEObject(componentGroup.RoutableComponentGrpType);
                        eobj.FILTER.FILTER_EPT = E2RCommon.GetEPAEndPointTypeFromRoomr((uint)temp);
                        // As in the other overload, a zero endpoint number becomes 1 and a nonzero
                        // one is kept.
                        if (eobj.FILTER.FILTER_EPN == 0)
                        {
                            eobj.FILTER.FILTER_EPN++;
                        }
                        foundIt = true;
                        break;
                    }
                }
                if (!foundIt)
                {
                    // The subroom search here uses the LookThroughSubrooms overload that takes the
                    // filter command, which has its own code.
                    foundIt = LookThroughSubrooms(physicalRoom.Subrooms, ref eobj);
                }
                if (foundIt)
                {
                    break;
                }
            }
            if (!foundIt)
            {
                foreach (CComponentGroup componentGroup in Kernel.SystemRoom.ComponentGroups)
                {
                    if (componentGroup.Name == name)
                    {
                        Constants.EDataType temp = E2RCommon.ConvertRoutableTypeToEObject(componentGroup.RoutableComponentGrpType);
                        eobj.FILTER.FILTER_EPT = E2RCommon.GetEPAEndPointTypeFromRoomr((uint)temp);
                        if (eobj.FILTER.FILTER_EPN == 0)
                        {
                            eobj.FILTER.FILTER_EPN++;
                        }
                        foundIt = true;
                        break;
                    }
                }
                if (!foundIt)
                {
                    // The result of the system room subroom search is not used after this point:
                    // the method returns nothing either way.
                    foundIt = LookThroughSubrooms(Kernel.SystemRoom.Subrooms, ref eobj);
                }
            }
        }

        /// <summary>
        /// Searches each subroom's first audio configuration for a channel or reference whose name
        /// equals groupname. Collections are checked in a fixed order, and the first match in the
        /// first subroom that has one wins. Each collection has its own fixed endpoint type; some
        /// collections share a type, such as BasicMicrophones and Microphones (1) or DanteInput and
        /// DanteOutput (12). Returns false with ept and epn untouched if nothing matches.
        /// </summary>
        private bool LookThroughSubrooms(CSubroom[] subrooms, string groupname, ref decimal ept, ref decimal epn)
        {
            bool foundIt = false;
            foreach (CSubroom subroom in subrooms)
            {
                // AudioConfigurations[0] is indexed directly, so every subroom must have at least
                // one configuration.
                CAudioConfiguration configuration = subroom.AudioConfigurations[0];
                foreach(COutputRef chanData in configuration.GARDENIARefs)
                {
                    if (chanData.Name == groupname)
                    {
                        // On a match, the endpoint number is computed from the firmware device ID
                        // of the first ID node's model, the endpoint type, and the last ID node's
                        // ObjectID plus one. For example, a last ObjectID of 3 passes 4.
                        ept = 17;
                        // groupname is a value parameter, so clearing it affects only this call,
                        // not the caller's string.
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                // Each check after a collection leaves the subroom loop as soon as a match is
                // found, so later collections and subrooms are not examined.
                if (foundIt)
                {
                    break;
                }
                // Microphone-like collections are matched on ChannelName, while GARDENIARefs and
                // OutputRefCustomPropsArray are matched on Name.
                foreach (CBasicMicrophone chanData in configuration.BasicMicrophones)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 1;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                foreach (CBeamFormingMicrophone chanData in configuration.BeamFormingMicrophones)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 13;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                foreach (CDanteInput chanData in configuration.DanteInput)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 12;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                foreach (CDanteOutput chanData in configuration.DanteOutput)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 12;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                foreach (CFader chanData in configuration.Faders)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 10;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                foreach (CMicrophone chanData in configuration.Microphones)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 1;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                // Custom output reference properties use endpoint type 16, the same type the
                // matrix overload uses for virtual references.
                foreach (COutputRefCustomProps chanData in configuration.OutputRefCustomPropsArray)
                {
                    if (chanData.Name == groupname)
                    {
                        ept = 16;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                // Plain outputs use type 7 and speaker outputs type 8, the same types the matrix
                // overload passes for outputs and speakers.
                foreach (COutput chanData in configuration.Outputs)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 7;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                foreach (CProcBlock chanData in configuration.ProcBlocks)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 9;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                foreach (CSpeakerOutput chanData in configuration.SpeakerOutput)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 8;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                foreach (CStandardMicrophone chanData in configuration.StandardMicrophone)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 24;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                foreach (CTelcoReceive chanData in configuration.TelcoReceives)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 3;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                foreach (CTelcoTransmit chanData in configuration.TelcoTransmits)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 4;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                foreach (CUsbReceive chanData in configuration.UsbReceives)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 14;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                foreach (CUsbTransmit chanData in configuration.UsbTransmits)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 15;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                foreach (CVoipReceive chanData in configuration.VoipReceives)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 5;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
                foreach (CVoipTransmit chanData in configuration.VoipTransmits)
                {
                    if (chanData.ChannelName == groupname)
                    {
                        ept = 6;
                        groupname = string.Empty;
                        epn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(chanData.LocationID.IDNode[0].ObjectID, Kernel), ept, chanData.LocationID.IDNode[chanData.LocationID.Count - 1].ObjectID + 1);
                        foundIt = true;
                        break;
                    }
                }
                if (foundIt)
                {
                    break;
                }
            }
            // The caller uses this flag to decide whether to go on to the system room search.
            return foundIt;
        }

    }
}
