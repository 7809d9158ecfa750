/*
 * Fills EPA command records from RoomR command objects: matrix routes, output-reference routes,
 * meter tables, notch, pass and PEQ filters, ramps, run commands, relative value changes and box
 * value sets. Most overloads take the last node of the command's location path, may step up to a
 * parent or grandparent node, map node types through GetEPAParameterNumberFromRoomr or
 * GetEPAEndPointTypeFromRoomr, and then call GetSystemNumbering with the device ID from the first
 * node's model. A group name is used when one can be found; otherwise numeric endpoint type and
 * number fields are filled in. Every text field is paired with a length field computed by
 * AdjustStringLength, so the two must be written together. Several overloads also write resolved
 * group names and crosspoints back into the RoomR command, so callers see those changes.
 */
using System;
using System.Globalization;

using BeltaRex;
using RenneMex;
using CFILTERCmd = AlmeLia.CFILTERCmd;
using CROOMCmd = AlmeLia.CROOMCmd;
using CBOXCmd = AlmeLia.CBOXCmd;
using CEPCmd = AlmeLia.CEPCmd;
using CRAMPCmd = AlmeLia.CRAMPCmd;
using CEPRCmd = AlmeLia.CEPRCmd;
using CMETERTABLECmd = AlmeLia.CMETERTABLECmd;
using CEBUSSATUCmd = AlmeLia.CEBUSSATUCmd;
using CMTXCmd = GardeLor.CMTXCmd;
using CMCCFCmd = GardeLor.CMCCFCmd;
using CEPCFCmd = GardeLor.CEPCFCmd;
using CMTCFCmd = GardeLor.CMTCFCmd;


namespace BrineLor
{
    public partial class EPPT2RoomRCommon
    {
        /// <summary>
        /// Builds an MTX record. A route command resolves input and output group names, or physical
        /// IDs, for its crosspoint. Any other matrix command takes its input from OutputRefCpt and
        /// its output from a virtual reference with endpoint type 16. The first physical room of
        /// the kernel is always the one searched.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CMatrixCmd robj, ref CMTXCmd eobj, CKernel kernel)
        {
            // Filled by GetPhysicalIdsInput when the input belongs to a named group. It stays
            // empty when there is no group, and the numeric endpoint fields are used instead.
            string inputGroupName = string.Empty;

            if (robj.MatrixCmdType == CMatrixCmd.MATRIX_CMD_TYPE.MATRIX_CMD_ROUTE)
            {
                // Works on a copy, which is written back into robj.Crosspoint after each lookup.
                // Later reads of robj.Crosspoint therefore see the resolved IDs.
                var crosspoint = new CCrosspoint(robj.Crosspoint);

                // Resolution happens only when no input group name is set yet. A name already
                // given by the caller is used as is, and the crosspoint is not touched.
                if (robj.InputGroupName == string.Empty)
                {
                    this.GetPhysicalIdsInput(kernel.PhysicalRooms[0], ref crosspoint, kernel, ref inputGroupName);

                    robj.Crosspoint = crosspoint;

                    if (inputGroupName != string.Empty)
                    {
                        robj.InputGroupName = inputGroupName;
                    }
                    else
                    {
                        // No group found, so the input is sent as endpoint type and channel number
                        // from the resolved crosspoint.
                        eobj.MTX.MTX_EPTI = (decimal)robj.Crosspoint.InputRoutableType;
                        eobj.MTX.MTX_EPNI = (decimal)robj.Crosspoint.InputChannelID;
                    }
                }

                // Written in every route case. The field stays empty when only numeric input IDs
                // were set above.
                eobj.MTX.MTX_IG = robj.InputGroupName;
                eobj.MTX.MTX_IGL = AdjustStringLength((decimal)eobj.MTX.MTX_IG.Length);

                if (robj.OutputGroupName == string.Empty)
                {
                    string outputGroupName = string.Empty;

                    // Uses the same crosspoint that was filled during input resolution, so both
                    // lookups add to one object.
                    this.GetPhysicalIdsOutput(kernel.PhysicalRooms[0], ref crosspoint, kernel, ref outputGroupName);

                    robj.Crosspoint = crosspoint;

                    if (outputGroupName != string.Empty)
                    {
                        robj.OutputGroupName = outputGroupName;
                    }
                    else
                    {
                        eobj.MTX.MTX_EPTO = (decimal)robj.Crosspoint.OutputRoutableType;
                        eobj.MTX.MTX_EPNO = (decimal)robj.Crosspoint.OutputChannelID;
                    }
                }

                eobj.MTX.MTX_OG = robj.OutputGroupName;
                eobj.MTX.MTX_OGL = AdjustStringLength((decimal)eobj.MTX.MTX_OG.Length);

                if (robj.UseMute == true)
                {
                    // The mute value is inverted: Mute 0 gives "1" and any other value gives "0".
                    eobj.MTX.MTX_CPE = (robj.Crosspoint.Mute == 0) ? "1" : "0";
                }
                else
                {
                    // A single "." is written rather than leaving the field empty, so its length
                    // field becomes 1.
                    eobj.MTX.MTX_CPE = ".";
                }

                eobj.MTX.MTX_CPEL = AdjustStringLength((decimal)eobj.MTX.MTX_CPE.Length);

                // Formats with en-US so the text does not depend on the current culture.
                eobj.MTX.MTX_CPAT = ConvertCrosspointTypeToEPACrosspointType(robj.Crosspoint.CrosspointType).ToString(new CultureInfo("en-US"));
                eobj.MTX.MTX_CPATL = AdjustStringLength((decimal)eobj.MTX.MTX_CPAT.Length);

                if (robj.UseAttenuation == true)
                {
                    // en-US formatting always uses "." as the decimal separator, for example
                    // "-6.5" and never "-6,5".
                    eobj.MTX.MTX_CPAV = robj.Crosspoint.Attenuation.ToString(new CultureInfo("en-US"));
                }
                else
                {
                    eobj.MTX.MTX_CPAV = ".";
                }

                eobj.MTX.MTX_CPAVL = AdjustStringLength((decimal)eobj.MTX.MTX_CPAV.Length);

                eobj.MTX.MTX_MSG = robj.Message;
                eobj.MTX.MTX_MSGL = AdjustStringLength((decimal)eobj.MTX.MTX_MSG.Length);
            }
            else
            {
                // Non-route branch. The input IDs come only from the output-reference crosspoint,
                // and the input group is looked up the same way as for routes.
                var crosspoint = new CCrosspoint();

                crosspoint.InputChannelID = robj.OutputRefCpt.InputChannelID;
                crosspoint.InputRoutableType = (uint)robj.OutputRefCpt.InputRoutableType;

                this.GetPhysicalIdsInput(kernel.PhysicalRooms[0], ref crosspoint, kernel, ref inputGroupName);

                if (inputGroupName != string.Empty)
                {
                    eobj.MTX.MTX_IG = inputGroupName;
                    eobj.MTX.MTX_IGL = AdjustStringLength((decimal)eobj.MTX.MTX_IG.Length);
                }
                else
                {
                    eobj.MTX.MTX_EPTI = (decimal)crosspoint.InputRoutableType;
                    eobj.MTX.MTX_EPNI = (decimal)crosspoint.InputChannelID;
                }

                // The output endpoint type is fixed at 16, the same value passed to
                // GetSystemNumbering for the virtual reference below.
                eobj.MTX.MTX_EPTO = 16;

                // get the id that the reference points to
                object obj = GetRoomRObjectFromLocationId(robj.OutputRefCpt.OutputRefPropsLocID, kernel);

                // now get the virtual reference params
                if (this._VirtualRefs.ContainsKey("live") == true)
                {
                    // The referenced object is expected to be a COutputRefCustomProps; any other
                    // object type makes this cast throw.
                    COutputRefCustomProps norm = (COutputRefCustomProps)obj;

                    // Arguments are the device ID from the first node's model, endpoint type 16,
                    // and the second node's ObjectID made one-based. For example, ObjectID 0 is
                    // passed as 1.
                    decimal wantedSystemNumbering = this.GetSystemNumbering(this.GetFwDidFromModelID(norm.LocationID.IDNode[0].ObjectID, kernel), 16m, (uint)(norm.LocationID.IDNode[1].ObjectID + 1));

                    // find the entry in our db
                    foreach (var item in this._VirtualRefs["live"])
                    {
                        // Linear search; the first entry with a matching ID wins. If nothing
                        // matches, or there is no "live" key, MTX_EPNO keeps its earlier value.
                        if (item.ID == wantedSystemNumbering)
                        {
                            eobj.MTX.MTX_EPNO = (decimal)item.ID;
                            break;
                        }
                    }
                }

                // Route is passed through MyConvert.ToByte and written as that number in en-US
                // form.
                eobj.MTX.MTX_CPE = MyConvert.ToByte(robj.OutputRefCpt.Route).ToString(new CultureInfo("en-US"));
                eobj.MTX.MTX_CPEL = AdjustStringLength((decimal)eobj.MTX.MTX_CPE.Length);

                // Attenuation type and value are not used here, so both get the "." placeholder
                // with length 1.
                eobj.MTX.MTX_CPAT = ".";
                eobj.MTX.MTX_CPATL = AdjustStringLength((decimal)eobj.MTX.MTX_CPAT.Length);

                eobj.MTX.MTX_CPAV = ".";
                eobj.MTX.MTX_CPAVL = AdjustStringLength((decimal)eobj.MTX.MTX_CPAV.Length);
            }
        }

        /// <summary>
        /// Builds an EP record for an output-reference route. It looks up the REF_CHAN of the
        /// target output, speaker or virtual reference, and writes that channel as the parameter
        /// value when routing is on. The input side is resolved to a group name or to a numeric
        /// endpoint.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CMatrixCmd robj, ref CEPCmd eobj, CKernel kernel)
        {
            // get the channel
            object outputRefCustomProps = GetRoomRObjectFromLocationId(robj.OutputRefCpt.OutputRefPropsLocID, kernel);

            // Stays null when the reference object is missing or has neither reference type. In
            // that case none of the lookups below match and channel stays 0.
            object outputChannel = null;
            // Default used when no matching entry is found. With Route true, the parameter value
            // is then "0".
            ushort channel = 0;

            if (outputRefCustomProps != null)
            {
                if (outputRefCustomProps is COutputRefCustomProps)
                {
                    outputChannel = this.GetRoomRObjectFromLocationId(((COutputRefCustomProps)outputRefCustomProps).OutputChannelLocationID, kernel);
                }
                else if (outputRefCustomProps is COutputRefProps)
                {
                    outputChannel = this.GetRoomRObjectFromLocationId(((COutputRefProps)outputRefCustomProps).OutputChannelLocationID, kernel);
                }
            }

            if (outputRefCustomProps is COutputRefProps)
            {
                // Output references can point at a backplane output or a speaker output. Each kind
                // is looked up in its own "live" table with its own endpoint type: 7 for outputs
                // and 8 for speakers.
                if (outputChannel is COutput)
                {
                    // back plane output
                    var norm = (COutput)outputChannel;

                    // calculate the node number
                    decimal wantedSystemNumbering = this.GetSystemNumbering(this.GetFwDidFromModelID(norm.LocationID.IDNode[0].ObjectID, kernel), 7m, (uint)(norm.LocationID.IDNode[1].ObjectID + 1));

                    if (this._Outputs.ContainsKey("live") == true)
                    {
                        // find the entry in our db
                        foreach (var item in this._Outputs["live"])
                        {
                            // The first match wins. If none matches, channel keeps its default of
                            // 0.
                            if (item.ID == wantedSystemNumbering)
                            {
                                channel = item.TIMP013OutputLineEBUSS.EBUSS_REF_CHAN;
                                break;
                            }
                        }
                    }
                }
                else if (outputChannel is CSpeakerOutput)
                {
                    // speaker output
                    var norm = (CSpeakerOutput)outputChannel;

                    // calculate the node number
                    decimal wantedSystemNumbering = this.GetSystemNumbering(this.GetFwDidFromModelID(norm.LocationID.IDNode[0].ObjectID, kernel), 8m, (uint)(norm.LocationID.IDNode[1].ObjectID + 1));

                    if (this._Speakers.ContainsKey("live") == true)
                    {
                        // find the entry in our db
                        foreach (var item in this._Speakers["live"])
                        {
                            // Same search as for outputs, but over the speaker table, reading the
                            // speaker's REF_CHAN.
                            if (item.ID == wantedSystemNumbering)
                            {
                                channel = item.TIMP017SpeakerEBUSS.EBUSS_REF_CHAN;
                                break;
                            }
                        }
                    }
                }
            }
            else if (outputRefCustomProps is COutputRefCustomProps)
            {
                // it's a virtual device
                if (this._VirtualRefs.ContainsKey("live") == true)
                {
                    var norm = (COutputRefCustomProps)outputRefCustomProps;

                    // Virtual references use endpoint type 16, the same numbering as the MTX
                    // virtual branch.
                    decimal wantedSystemNumbering = this.GetSystemNumbering(this.GetFwDidFromModelID(norm.LocationID.IDNode[0].ObjectID, kernel), 16m, (uint)(norm.LocationID.IDNode[1].ObjectID + 1));

                    // find the entry in our db
                    foreach (var item in this._VirtualRefs["live"])
                    {
                        if (item.ID == wantedSystemNumbering)
                        {
                            channel = item.TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN;
                            break;
                        }
                    }
                }
            }

            // get the groupname!!
            string inputGroupName = string.Empty;
            // Fresh crosspoint holding only the input IDs from the output reference; its output
            // fields are not used here.
            var crosspoint = new CCrosspoint();

            crosspoint.InputChannelID = robj.OutputRefCpt.InputChannelID;
            crosspoint.InputRoutableType = (uint)robj.OutputRefCpt.InputRoutableType;

            this.GetPhysicalIdsInput(kernel.PhysicalRooms[0], ref crosspoint, kernel, ref inputGroupName);

            // Numeric endpoint fields are written only when no group name was found. Otherwise
            // EP_GN carries the group name and these fields keep their earlier values.
            if (inputGroupName == string.Empty)
            {
                eobj.EP.EP_EPT = (decimal)crosspoint.InputRoutableType;
                eobj.EP.EP_EPN = (decimal)crosspoint.InputChannelID;
            }

            // Bus number comes from the input routable type: 1 and 24 give 11, 13 gives 15. Any
            // other type leaves EP_BN unchanged.
            if (crosspoint.InputRoutableType == 1)
            {
                eobj.EP.EP_BN = 11;
            }
            else if (crosspoint.InputRoutableType == 13)
            {
                eobj.EP.EP_BN = 15;
            }
            else if (crosspoint.InputRoutableType == 24)
            {
                eobj.EP.EP_BN = 11;
            }

            eobj.EP.EP_PN = 1;

            if (robj.OutputRefCpt.Route == true)
            {
                // When routing is on, the value is the referenced channel number, for example "3".
                // When it is off, the value is "0".
                eobj.EP.EP_PV = channel.ToString(new CultureInfo("en-US"));
            }
            else
            {
                eobj.EP.EP_PV = "0";
            }

            eobj.EP.EP_PVL = AdjustStringLength((decimal)eobj.EP.EP_PV.Length);

            eobj.EP.EP_GN = inputGroupName;
            eobj.EP.EP_GNL = AdjustStringLength((decimal)eobj.EP.EP_GN.Length);

            eobj.EP.EP_MSG = robj.Message;
            eobj.EP.EP_MSGL = AdjustStringLength((decimal)eobj.EP.EP_MSG.Length);
        }

        /// <summary>
        /// Builds a meter table record. Each meter adds an "endpoint type, endpoint number, meter
        /// type" triple to one space-separated string, and the entry count is robj.Count.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CMeterCmd robj, ref CMETERTABLECmd eobj, CKernel kernel)
        {
            // Each meter's LocationID must have at least one node, and at least two when the last
            // node's type is 20 or 13.
            for (int i = 0; i < robj.Count; i++)
            {
                // get the last node
                var node = robj.Meter[i].LocationID.IDNode[robj.Meter[i].LocationID.Count - 1];

                // backplane input / output check
                if (node.Type == 20 || node.Type == 13)
                {
                    // When the last node's type is 20 or 13, the parent node is used for both the
                    // endpoint type and the index.
                    node = robj.Meter[i].LocationID.IDNode[robj.Meter[i].LocationID.Count - 2];
                }

                decimal endpointtype = (decimal)this.GetEPAEndPointTypeFromRoomr(node.Type);
                decimal endpointnum = this.GetSystemNumbering(this.GetFwDidFromModelID(robj.Meter[i].LocationID.IDNode[0].ObjectID, kernel), endpointtype, (uint)(node.ObjectID + 1));

                // Appends to whatever METERTABLE_PV already holds, with a trailing space after
                // each triple. For example, two meters could give "5 101 2 5 102 2 " before the
                // Trim below.
                eobj.METERTABLE.METERTABLE_PV += MyFormat("{0} {1} {2} ", new object[] { endpointtype, endpointnum, robj.Meter[i].MeterType });
            }

            eobj.METERTABLE.METERTABLE_MSG = robj.Message;
            eobj.METERTABLE.METERTABLE_MSGL = AdjustStringLength((decimal)eobj.METERTABLE.METERTABLE_MSG.Length);

            eobj.METERTABLE.METERTABLE_NE = (decimal)robj.Count;

            // Trim removes the final trailing space before the length is computed. For the example
            // above, the length is that of "5 101 2 5 102 2".
            eobj.METERTABLE.METERTABLE_PV = eobj.METERTABLE.METERTABLE_PV.Trim();
            eobj.METERTABLE.METERTABLE_PVL = AdjustStringLength((decimal)eobj.METERTABLE.METERTABLE_PV.Length);

            // Enable equal to 1 gives 75; any other Enable value gives 0.
            eobj.METERTABLE.METERTABLE_TOV = (decimal)((robj.Enable == 1) ? 75 : 0);

            eobj.METERTABLE.METERTABLE_TN = (decimal)robj.ReportNumber;
        }

        /// <summary>
        /// Builds a FILTER record for a notch filter with a fixed filter type of 11, sending
        /// frequency, bandwidth and enable state. The target is a channel group name or a numeric
        /// endpoint.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CNotchFilterCmd robj, ref CFILTERCmd eobj, CKernel kernel)
        {
            // The last node's ObjectID becomes the one-based filter number written to FILTER_FN.
            var end = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            var nodeType = robj.LocationID.IDNode[robj.LocationID.Count - 1];

            // Last-node types 20 and 13 take endpoint type and index from the parent node, so
            // LocationID needs at least two nodes in that case.
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 20 || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 13)
            {
                nodeType = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }

            // group name
            if (robj.GroupName == string.Empty)
            {
                // get the object
                var o = this.GetRoomRObjectFromLocationId(robj.LocationID, kernel);

                // A channel object supplies its name as the group name, and the name is stored
                // back into robj. Any other object leaves the group name empty and sends the
                // endpoint type and number instead.
                if ((o is IRChannel) == true)
                {
                    // input or output
                    robj.GroupName = ((IRChannel)o).ChannelName;
                }
                else
                {
                    // component in an object
                    eobj.FILTER.FILTER_EPT = (decimal)this.GetEPAEndPointTypeFromRoomr(nodeType.Type);
                    // The endpoint type just written is reused as the type argument. The index is
                    // the chosen node's ObjectID plus one.
                    eobj.FILTER.FILTER_EPN = this.GetSystemNumbering(this.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel), eobj.FILTER.FILTER_EPT, (uint)(nodeType.ObjectID + 1));
                }
            }

            // Filter numbers are one-based: last-node ObjectID 2 gives FILTER_FN 3.
            eobj.FILTER.FILTER_FN = (decimal)(end.ObjectID + 1);
            // Empty when the numeric endpoint path was taken, since robj.GroupName was not set in
            // that case.
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = AdjustStringLength((decimal)eobj.FILTER.FILTER_GN.Length);
            eobj.FILTER.FILTER_MSG = robj.Message;
            eobj.FILTER.FILTER_MSGL = AdjustStringLength((decimal)eobj.FILTER.FILTER_MSG.Length);
            eobj.FILTER.FILTER_FT = MyFormat("{0}", new object[] { (byte)11 });
            eobj.FILTER.FILTER_FTL = AdjustStringLength((decimal)eobj.FILTER.FILTER_FT.Length);
            eobj.FILTER.FILTER_FCY = MyFormat("{0}", new object[] { robj.Frequency });
            eobj.FILTER.FILTER_FCYL = AdjustStringLength((decimal)eobj.FILTER.FILTER_FCY.Length);
            eobj.FILTER.FILTER_BW = MyFormat("{0}", new object[] { robj.Bandwidth });
            eobj.FILTER.FILTER_BWL = AdjustStringLength((decimal)eobj.FILTER.FILTER_BW.Length);
            eobj.FILTER.FILTER_FE = MyFormat("{0}", new object[] { robj.Enable });
            eobj.FILTER.FILTER_FEL = AdjustStringLength((decimal)eobj.FILTER.FILTER_FE.Length);
        }

        /// <summary>
        /// Builds a FILTER record for a pass filter, with the same target resolution as the notch
        /// overload. The filter type comes from robj.Type, and no bandwidth is sent.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CPassFilterCmd robj, ref CFILTERCmd eobj, CKernel kernel)
        {
            var end = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            var nodeType = robj.LocationID.IDNode[robj.LocationID.Count - 1];

            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 20 || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 13)
            {
                nodeType = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }


            // group name
            if (robj.GroupName == string.Empty)
            {
                // get the object
                var o = this.GetRoomRObjectFromLocationId(robj.LocationID, kernel);

                // Same choice as the notch overload: channel name as group name, otherwise numeric
                // endpoint type and number.
                if ((o is IRChannel) == true)
                {
                    // input or output
                    robj.GroupName = ((IRChannel)o).ChannelName;
                }
                else
                {
                    // component in an object
                    eobj.FILTER.FILTER_EPT = (decimal)this.GetEPAEndPointTypeFromRoomr(nodeType.Type);
                    eobj.FILTER.FILTER_EPN = this.GetSystemNumbering(this.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel), eobj.FILTER.FILTER_EPT, (uint)(nodeType.ObjectID + 1));
                }
            }

            eobj.FILTER.FILTER_FN = (decimal)(end.ObjectID + 1);
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = AdjustStringLength((decimal)eobj.FILTER.FILTER_GN.Length);
            eobj.FILTER.FILTER_MSG = robj.Message;
            eobj.FILTER.FILTER_MSGL = AdjustStringLength((decimal)eobj.FILTER.FILTER_MSG.Length);
            // Unlike the notch and PEQ overloads, the filter type comes from the command, not from
            // a constant.
            eobj.FILTER.FILTER_FT = MyFormat("{0}", new object[] { robj.Type });
            eobj.FILTER.FILTER_FTL = AdjustStringLength((decimal)eobj.FILTER.FILTER_FT.Length);
            eobj.FILTER.FILTER_FCY = MyFormat("{0}", new object[] { robj.Frequency });
            eobj.FILTER.FILTER_FCYL = AdjustStringLength((decimal)eobj.FILTER.FILTER_FCY.Length);
            eobj.FILTER.FILTER_FE = MyFormat("{0}", new object[] { robj.Enable });
            eobj.FILTER.FILTER_FEL = AdjustStringLength((decimal)eobj.FILTER.FILTER_FE.Length);
        }

        /// <summary>
        /// Builds a FILTER record for a PEQ filter with a fixed filter type of 6. It sends
        /// frequency, gain, bandwidth and enable state, with the same target resolution as the
        /// other filter overloads.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CPeqFilterCmd robj, ref CFILTERCmd eobj, CKernel kernel)
        {
            var end = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            var nodeType = robj.LocationID.IDNode[robj.LocationID.Count - 1];

            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 20 || robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 13)
            {
                nodeType = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }

            // group name
            if (robj.GroupName == string.Empty)
            {
                // get the object
                var o = this.GetRoomRObjectFromLocationId(robj.LocationID, kernel);

                if ((o is IRChannel) == true)
                {
                    // input or output
                    robj.GroupName = ((IRChannel)o).ChannelName;
                }
                else
                {
                    // component in an object
                    eobj.FILTER.FILTER_EPT = (decimal)this.GetEPAEndPointTypeFromRoomr(nodeType.Type);
                    eobj.FILTER.FILTER_EPN = this.GetSystemNumbering(this.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel), eobj.FILTER.FILTER_EPT, (uint)(nodeType.ObjectID + 1));
                }
            }

            // Same one-based filter number as the other filter overloads, taken from the last
            // node.
            eobj.FILTER.FILTER_FN = (decimal)(end.ObjectID + 1);
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = AdjustStringLength((decimal)eobj.FILTER.FILTER_GN.Length);
            eobj.FILTER.FILTER_MSG = robj.Message;
            eobj.FILTER.FILTER_MSGL = AdjustStringLength((decimal)eobj.FILTER.FILTER_MSG.Length);

            eobj.FILTER.FILTER_FT = MyFormat("{0}", new object[] { (byte)6 });
            eobj.FILTER.FILTER_FTL = AdjustStringLength((decimal)eobj.FILTER.FILTER_FT.Length);
            eobj.FILTER.FILTER_FCY = MyFormat("{0}", new object[] { robj.Frequency });
            eobj.FILTER.FILTER_FCYL = AdjustStringLength((decimal)eobj.FILTER.FILTER_FCY.Length);
            eobj.FILTER.FILTER_GAIN = MyFormat("{0}", new object[] { robj.FilterGain });
            eobj.FILTER.FILTER_GAINL = AdjustStringLength((decimal)eobj.FILTER.FILTER_GAIN.Length);
            eobj.FILTER.FILTER_BW = MyFormat("{0}", new object[] { robj.Bandwidth });
            eobj.FILTER.FILTER_BWL = AdjustStringLength((decimal)eobj.FILTER.FILTER_BW.Length);
            eobj.FILTER.FILTER_FE = MyFormat("{0}", new object[] { robj.Enable });
            eobj.FILTER.FILTER_FEL = AdjustStringLength((decimal)eobj.FILTER.FILTER_FE.Length);
        }

        /// <summary>
        /// Builds a RAMP record. The node that supplies the endpoint index is chosen from the
        /// device types at the end of the location path, and the parameter lookup is always done
        /// with property 2. If the lookup finds nothing, it returns early and leaves eobj
        /// unchanged.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRamp robj, ref CRAMPCmd eobj, CKernel kernel)
        {
            var end = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            var nodeType = robj.LocationID.IDNode[robj.LocationID.Count - 1];

            var roomRDeviceType = robj.LocationID.IDNode[robj.LocationID.Count - 1].Type;

            // For any of these last-node types, the endpoint index comes from the parent node.
            if (roomRDeviceType == 20 || roomRDeviceType == 13 ||
                roomRDeviceType == 21 || roomRDeviceType == 32 ||
                roomRDeviceType == 35 || roomRDeviceType == 42 ||
                roomRDeviceType == 43 || roomRDeviceType == 33 ||
                roomRDeviceType == 128 || roomRDeviceType == 29)
            {
                nodeType = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }

            // Read unconditionally, so the location path must have at least two nodes.
            var roomRParentDeviceType = robj.LocationID.IDNode[robj.LocationID.Count - 2].Type;

            // This check runs after the one above and wins over it. Type 97, or type 32 under a
            // parent of type 21, uses the grandparent node, so at least three nodes are needed.
            if (roomRDeviceType == 97 || (roomRParentDeviceType == 21 && roomRDeviceType == 32))
            {
                nodeType = robj.LocationID.IDNode[robj.LocationID.Count - 3];
            }

            uint subType = 0;

            // Only last-node types 20, 97 and 128 pass their ObjectID as the subtype; every other
            // type passes 0.
            if (roomRDeviceType == 20 || roomRDeviceType == 97 || roomRDeviceType == 128)
            {
                subType = end.ObjectID;
            }

            var epaDevAndparam = this.GetEPAParameterNumberFromRoomr(roomRDeviceType, 2, nodeType.Type, subType);

            // return if not valid
            if (epaDevAndparam == null)
            {
                return;
            }

            // group name
            if (robj.GroupName == string.Empty)
            {
                // get the object
                var o = this.GetRoomRObjectFromLocationId(robj.LocationID, kernel);

                if ((o is IRChannel) == true)
                {
                    // input or output
                    robj.GroupName = ((IRChannel)o).ChannelName;
                }
                else
                {
                    // component in an object
                    eobj.RAMP.RAMP_EPT = (decimal)epaDevAndparam.Item1;
                    // Item1 of the lookup result is the endpoint type. It is reused here, with the
                    // chosen node's one-based index, to compute the endpoint number.
                    eobj.RAMP.RAMP_EPN = this.GetSystemNumbering(this.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel), eobj.RAMP.RAMP_EPT, (uint)(nodeType.ObjectID + 1));
                }
            }

            eobj.RAMP.RAMP_PVG = MyConvert.ToString(robj.TargetGain);
            eobj.RAMP.RAMP_PVGL = AdjustStringLength((decimal)eobj.RAMP.RAMP_PVG.Length);
            // The ramp rate is copied as is, with no length field.
            eobj.RAMP.RAMP_PVR = robj.RampRate;
            eobj.RAMP.RAMP_GN = robj.GroupName;
            eobj.RAMP.RAMP_GNL = AdjustStringLength((decimal)eobj.RAMP.RAMP_GN.Length);
            eobj.RAMP.RAMP_MSG = robj.Message;
            eobj.RAMP.RAMP_MSGL = AdjustStringLength((decimal)eobj.RAMP.RAMP_MSG.Length);
        }

        /// <summary>
        /// Only the message and its length are copied; the command name is not used.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRunCommand robj, ref CEBUSSATUCmd eobj)
        {
            eobj.EBUSSATU.EBUSSATU_MSG = robj.Message;
            eobj.EBUSSATU.EBUSSATU_MSGL = AdjustStringLength((decimal)eobj.EBUSSATU.EBUSSATU_MSG.Length);
        }

        /// <summary>
        /// Copies the message and sends the command name as the parameter value.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRunCommand robj, ref CEPCFCmd eobj)
        {
            eobj.EPCF.EPCF_MSG = robj.Message;
            eobj.EPCF.EPCF_MSGL = AdjustStringLength((decimal)eobj.EPCF.EPCF_MSG.Length);

            eobj.EPCF.EPCF_PV = robj.CommandName;
            eobj.EPCF.EPCF_PVL = AdjustStringLength((decimal)eobj.EPCF.EPCF_PV.Length);
        }

        /// <summary>
        /// Same copy as the EPCF overload, into the MCCF record.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRunCommand robj, ref CMCCFCmd eobj)
        {
            eobj.MCCF.MCCF_MSG = robj.Message;
            eobj.MCCF.MCCF_MSGL = AdjustStringLength((decimal)eobj.MCCF.MCCF_MSG.Length);

            eobj.MCCF.MCCF_PV = robj.CommandName;
            eobj.MCCF.MCCF_PVL = AdjustStringLength((decimal)eobj.MCCF.MCCF_PV.Length);
        }

        /// <summary>
        /// Same copy as the EPCF overload, into the MTCF record.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRunCommand robj, ref CMTCFCmd eobj)
        {
            eobj.MTCF.MTCF_MSG = robj.Message;
            eobj.MTCF.MTCF_MSGL = AdjustStringLength((decimal)eobj.MTCF.MTCF_MSG.Length);

            eobj.MTCF.MTCF_PV = robj.CommandName;
            eobj.MTCF.MTCF_PVL = AdjustStringLength((decimal)eobj.MTCF.MTCF_PV.Length);
        }

        /// <summary>
        /// Builds a ROOM record from a command name of the form "first|second", sending the two
        /// parts as the two values with fixed room number 1 and option 7.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRunCommand robj, ref CROOMCmd eobj)
        {
            // CommandName must contain at least one '|'. Otherwise names[1] throws
            // IndexOutOfRangeException, and any text after a second '|' is ignored.
            string[] names = robj.CommandName.Split(new char[] { '|' });

            eobj.ROOM.ROOM_RN = 1;
            eobj.ROOM.ROOM_OPT = 7;
            eobj.ROOM.ROOM_V1 = names[0];
            eobj.ROOM.ROOM_V1L = AdjustStringLength((decimal)eobj.ROOM.ROOM_V1.Length);
            eobj.ROOM.ROOM_V2 = names[1];
            eobj.ROOM.ROOM_V2L = AdjustStringLength((decimal)eobj.ROOM.ROOM_V2.Length);
        }

        /// <summary>
        /// Builds an EPR record for a relative value change. It uses the same node selection as the
        /// ramp overload, but the parameter lookup uses the command's own PropertyID. The lookup's
        /// bus and parameter numbers are always sent, while the group name or numeric endpoint is
        /// sent as with the other overloads.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSetRelativeValue robj, ref CEPRCmd eobj, CKernel kernel)
        {
            var end = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            var nodeType = robj.LocationID.IDNode[robj.LocationID.Count - 1];

            var roomRDeviceType = robj.LocationID.IDNode[robj.LocationID.Count - 1].Type;

            // Same node-selection rules as the ramp overload; keep the two lists in step when
            // changing either one.
            if (roomRDeviceType == 20 || roomRDeviceType == 13 ||
                roomRDeviceType == 21 || roomRDeviceType == 32 ||
                roomRDeviceType == 35 || roomRDeviceType == 42 ||
                roomRDeviceType == 43 || roomRDeviceType == 33 ||
                roomRDeviceType == 128 || roomRDeviceType == 29)
            {
                nodeType = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }

            var roomRParentDeviceType = robj.LocationID.IDNode[robj.LocationID.Count - 2].Type;

            // Overrides the parent choice: type 97, or type 32 under type 21, uses the grandparent
            // node.
            if (roomRDeviceType == 97 || (roomRParentDeviceType == 21 && roomRDeviceType == 32))
            {
                nodeType = robj.LocationID.IDNode[robj.LocationID.Count - 3];
            }

            uint subType = 0;

            if (roomRDeviceType == 20 || roomRDeviceType == 97 || roomRDeviceType == 128)
            {
                subType = end.ObjectID;
            }

            var epaDevAndparam = this.GetEPAParameterNumberFromRoomr(roomRDeviceType, robj.PropertyID, nodeType.Type, subType);

            // return if not valid
            if (epaDevAndparam == null)
            {
                // Leaves eobj unchanged when the type and property combination has no mapping.
                return;
            }

            // group name
            if (robj.GroupName == string.Empty)
            {
                // get the object
                var o = this.GetRoomRObjectFromLocationId(robj.LocationID, kernel);

                if ((o is IRChannel) == true)
                {
                    // input or output
                    robj.GroupName = ((IRChannel)o).ChannelName;
                }
                else
                {
                    // component in an object
                    eobj.EPR.EPR_EPT = (decimal)epaDevAndparam.Item1;
                    eobj.EPR.EPR_EPN = this.GetSystemNumbering(this.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel), eobj.EPR.EPR_EPT, (uint)(nodeType.ObjectID + 1));
                }
            }

            // Item2 and Item3 of the lookup result are the bus and parameter numbers; they are
            // written whichever group-name path was taken.
            eobj.EPR.EPR_BN = (decimal)epaDevAndparam.Item2;
            eobj.EPR.EPR_PN = (decimal)epaDevAndparam.Item3;

            // ValueArray is decoded by PropertyTypeID into an object, converted to decimal, and
            // formatted with en-US. For example, a decoded value of 1.5 is sent as "1.5".
            eobj.EPR.EPR_PV = MyConvert.ToDecimal(RenneMex.C1Packet.BytesToObject((RenneMex.Constants.EDataType)robj.PropertyTypeID, robj.ValueArray)).ToString(new CultureInfo("en-US"));

            eobj.EPR.EPR_PVL = AdjustStringLength((decimal)eobj.EPR.EPR_PV.Length);
            eobj.EPR.EPR_GN = robj.GroupName;
            eobj.EPR.EPR_GNL = AdjustStringLength((decimal)eobj.EPR.EPR_GN.Length);
            eobj.EPR.EPR_MSG = robj.Message;
            eobj.EPR.EPR_MSGL = AdjustStringLength((decimal)eobj.EPR.EPR_MSG.Length);
        }

        /// <summary>
        /// Builds a BOX record for an absolute value set on the named device. Only bus, parameter,
        /// value and message fields are filled, with no endpoint or group fields.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSetValue robj, ref CBOXCmd eobj, string deviceName)
        {
            eobj.BOX.BOX_BXN = deviceName;
            eobj.BOX.BOX_BXNL = AdjustStringLength((decimal)eobj.BOX.BOX_BXN.Length);

            var lastNodeId = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            // Both start at the last node, so unless the branch below picks the parent, the type
            // passed as the second argument below is the last node's type.
            var secondLastNodeId = robj.LocationID.IDNode[robj.LocationID.Count - 1];

            // Index of the parent node. The index > 0 check below also requires at least three
            // nodes before the parent is examined.
            int index = robj.LocationID.Count - 2;

            // Only a type-24 last node whose parent is type 94 passes the parent's type. Every
            // other path passes the last node's own type twice.
            if (lastNodeId.Type == 24 && index > 0 && robj.LocationID.IDNode[index].Type == 94)
            {
                secondLastNodeId = robj.LocationID.IDNode[index];
            }

            // params is a tuple<endpoint type, buss, property>
            var param = this.GetEPAParameterNumberFromRoomr(lastNodeId.Type, robj.PropertyID, secondLastNodeId.Type, lastNodeId.ObjectID);

            // return if not valid
            if (param == null)
            {
                return;
            }

            // Item2 and Item3 become the bus and parameter numbers; Item1, the endpoint type, is
            // not used for BOX records.
            eobj.BOX.BOX_BN = (decimal)param.Item2;
            eobj.BOX.BOX_PN = (decimal)param.Item3;

            // GetValueFromValueArray turns the raw bytes into the text value using PropertyTypeID,
            // unlike the EPR overload's decimal conversion.
            eobj.BOX.BOX_PV = this.GetValueFromValueArray(robj.ValueArray, robj.PropertyTypeID);
            eobj.BOX.BOX_PVL = AdjustStringLength((decimal)eobj.BOX.BOX_PV.Length);

            eobj.BOX.BOX_MSG = robj.Message;
            eobj.BOX.BOX_MSGL = AdjustStringLength((decimal)eobj.BOX.BOX_MSG.Length);
        }
    }
}
