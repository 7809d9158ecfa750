/*
 * Converts room-side command objects into AlmeLia protocol command records by writing into the
 * fields of the target record `eobj`. The overload of CopyRoomRCmdToEPACmd is picked by the source
 * command type and the target record type; the covered commands are matrix crosspoint, meter
 * table, filters, set-value, run, wait, signal generator, system check and factory default. Most
 * overloads walk the command's location path. They take the last node as the addressed object and
 * step back to a parent node for certain processing types. They then derive an endpoint type and a
 * system number through GetFwDidFromModelID and GetSystemNumbering, and format parameter values as
 * strings. Each length field is computed with AdjustStringLength from its string after that string
 * is set. The matrix conversion reads the shared "live" lists in _Outputs, _Speakers and
 * _VirtualRefs, and several overloads write a resolved channel name back into the source command's
 * GroupName.
 */
using System;
using System.Diagnostics;
using System.Linq;
using RenneMex;

namespace BraveRex
{
	internal partial class EPPT2RoomRCommon
	{
        /// <summary>
        /// Builds an EP record for a matrix crosspoint in three stages. It resolves the output
        /// reference, finds that output's EBUSS reference channel in the "live" tables, then
        /// resolves the input's physical IDs to set the endpoint, bank and route value. Only fields
        /// of eobj.EP are written, so the caller must supply a constructed record.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CMatrixCmd robj, ref AlmeLia.CEPCmd eobj, CKernel kernel)
        {
            // The props object may be null or of another type. In that case aoutput stays null and
            // no table is searched, so ebussRefLine keeps 0.
            var outputRefPropsObj = GetRoomRObjectFromLocationId(robj.OutputRefCpt.OutputRefPropsLocID, kernel);
            object aoutput = null;
            //Retrieve params
            if (outputRefPropsObj != null)
            {
                if (outputRefPropsObj is COutputRefCustomProps)
                    aoutput = GetRoomRObjectFromLocationId(((COutputRefCustomProps)outputRefPropsObj).OutputChannelLocationID, kernel);
                else if (outputRefPropsObj is COutputRefProps)
                    aoutput = GetRoomRObjectFromLocationId(((COutputRefProps)outputRefPropsObj).OutputChannelLocationID, kernel);
            }

            // Zero is the fallback whenever no row matches or the "live" list is missing. A routed
            // crosspoint then still sends "0" as its value.
            ushort ebussRefLine = 0;
            if (outputRefPropsObj is COutputRefProps)
            {
                //Output
                if (aoutput is COutput)
                {
                    COutput outputObj = (COutput)aoutput;
                    // The number combines the firmware device ID of path node 0 with the channel's
                    // ObjectID made one-based, so ObjectID 2 becomes 3. The type argument is 7 for
                    // plain outputs. The result is compared as a decimal against each row ID.
                    decimal modelNumbering = GetSystemNumbering(GetFwDidFromModelID(outputObj.LocationID.IDNode[0].ObjectID, kernel), 7,
                        outputObj.LocationID.IDNode[1].ObjectID + 1);
                    if (_Outputs.ContainsKey("live"))
                    {
                        // Linear search that stops at the first row with a matching ID. Any later
                        // row with the same ID is ignored.
                        foreach (AlmeLia.CTIMP013OutputLine outputLine in _Outputs["live"])
                        {
                            if ((decimal)outputLine.ID == modelNumbering)
                            {
                                ebussRefLine = outputLine.TIMP013OutputLineEBUSS.EBUSS_REF_CHAN;
                                break;
                            }
                        }
                    }
                    //Process Speaker Output
                }
                else if (aoutput is CSpeakerOutput)
                {
                    CSpeakerOutput outputObj = (CSpeakerOutput)aoutput;
                    // Same lookup as the plain-output branch, but with type argument 8 and the
                    // speaker table.
                    decimal modelNumbering = GetSystemNumbering(GetFwDidFromModelID(outputObj.LocationID.IDNode[0].ObjectID, kernel), 8,
                        outputObj.LocationID.IDNode[1].ObjectID + 1);
                    if (_Speakers.ContainsKey("live"))
                    {
                        foreach (AlmeLia.CTIMP017Speaker outputSpeaker in _Speakers["live"])
                        {
                            if ((decimal)outputSpeaker.ID == modelNumbering)
                            {
                                ebussRefLine = outputSpeaker.TIMP017SpeakerEBUSS.EBUSS_REF_CHAN;
                                break;
                            }
                        }
                    }
                }
            }
            else if (outputRefPropsObj is COutputRefCustomProps)
            {
                // Custom references are numbered from the props object's own location rather than
                // from the resolved channel. They use type argument 16 and the virtual reference
                // table.
                if (_VirtualRefs.ContainsKey("live"))
                {
                    COutputRefCustomProps outputObj = (COutputRefCustomProps)outputRefPropsObj;
                    decimal modelNumbering = GetSystemNumbering(GetFwDidFromModelID(outputObj.LocationID.IDNode[0].ObjectID, kernel), 16,
                        outputObj.LocationID.IDNode[1].ObjectID + 1);
                    foreach (AlmeLia.CTIMP013VirtualReference outputReference in _VirtualRefs["live"])
                    {
                        if ((decimal)outputReference.ID == modelNumbering)
                        {
                            ebussRefLine = outputReference.TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN;
                            break;
                        }
                    }
                }
            }

            string epg_name = string.Empty;
            // The crosspoint only carries the input channel and type into GetPhysicalIdsInput.
            // That call can rewrite both through the ref parameter and can also return a group
            // name.
            CCrosspoint crossObj = new CCrosspoint();
            crossObj.InputChannelID = robj.OutputRefCpt.InputChannelID;
            crossObj.InputRoutableType = (uint)robj.OutputRefCpt.InputRoutableType;
            // Only the first physical room of the kernel is consulted. The values read from
            // crossObj below are the ones after this call, not the raw command values.
            GetPhysicalIdsInput(kernel.PhysicalRooms[0], ref crossObj, kernel, ref epg_name);

            // Numeric endpoint type and number are written only when no group name came back. When
            // a name is returned, the endpoint is addressed through EP_GN, and EP_EPT and EP_EPN
            // keep whatever eobj already held.
            if (epg_name == string.Empty)
            {
                eobj.EP.EP_EPT = (decimal)crossObj.InputRoutableType;
                eobj.EP.EP_EPN = (decimal)crossObj.InputChannelID;
            }

            // The bank follows the possibly rewritten input type. A receiver audio output gets the
            // same bank value as a microphone, and any other type leaves EP_BN unchanged.
            if (crossObj.InputRoutableType == (uint)CRoutableType.eMicrophone)
            {
                eobj.EP.EP_BN = (decimal)(uint)CEPATimp2RoomR.EBusBank.eMicrophone;
            }
            else if (crossObj.InputRoutableType == (uint)CRoutableType.ePreamplifier)
            {
                eobj.EP.EP_BN = (decimal)(uint)CEPATimp2RoomR.EBusBank.ePreamplifier;
            }
            else if (crossObj.InputRoutableType == (uint)CRoutableType.eReceiverAudioOutput)
            {
                eobj.EP.EP_BN = (decimal)(uint)CEPATimp2RoomR.EBusBank.eMicrophone;
            }

            // Parameter number 1 is fixed for crosspoints; only the value distinguishes routed
            // from unrouted.
            eobj.EP.EP_PN = 1;
            // An unrouted crosspoint always sends "0". A routed one sends the channel found above,
            // for example 12 gives "12" and a PVL computed from length 2.
            if (robj.OutputRefCpt.Route)
                eobj.EP.EP_PV = ebussRefLine.ToString();
            else eobj.EP.EP_PV = "0";
            //Adjust the lenght in compliance with the Specification
            eobj.EP.EP_PVL = AdjustStringLength((decimal)eobj.EP.EP_PV.Length);
            // epg_name is empty when no group name was found, so GNL is then derived from length
            // 0.
            eobj.EP.EP_GN = epg_name;
            eobj.EP.EP_GNL = AdjustStringLength((decimal)eobj.EP.EP_GN.Length);
            // Message and length are copied last; Message must be non-null because its Length is
            // read.
            eobj.EP.EP_MSG = robj.Message;
            eobj.EP.EP_MSGL = AdjustStringLength((decimal)eobj.EP.EP_MSG.Length);
        }
        /// <summary>
        /// Flattens every meter into one space-separated "endpointType number meterType" triple
        /// inside a single meter table record. The record also gets the entry count, the report
        /// number and a TOV value driven by Enable.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CMeterCmd robj, ref AlmeLia.CMETERTABLECmd eobj, CKernel kernel)
        {
            for (int i = 0; i < robj.Count; i++)
            {
                // The addressed node is the last path node. When that node is an equalizer or
                // filter, its parent is used instead, so the meter is numbered by the owning
                // object.
                CIDNode node = robj.Meter[i].LocationID.IDNode[robj.Meter[i].LocationID.Count - 1];
                if (node.Type == (uint)CEPATimp2RoomR.EProcessingObject.eEqualizerObject || node.Type == (uint)CEPATimp2RoomR.EProcessingObject.eFilterObject)
                {
                    node = robj.Meter[i].LocationID.IDNode[robj.Meter[i].LocationID.Count - 2];
                }
                // The endpoint type serves twice: as a field of the triple and as the type
                // argument for the system number.
                decimal epEndpointType = GetEPAEndPointTypeFromRoomr(node.Type);
                decimal numbering = GetSystemNumbering(GetFwDidFromModelID(robj.Meter[i].LocationID.IDNode[0].ObjectID, kernel),
                    epEndpointType, node.ObjectID + 1);
                // The en-US culture makes decimals print with '.' whatever the thread culture is.
                // Each triple ends with a space, so two meters give "a b c d e f " before
                // trimming. The text is appended to whatever PV already contains, and a null start
                // behaves as empty under string concatenation.
                eobj.METERTABLE.METERTABLE_PV += string.Format(new System.Globalization.CultureInfo("en-US"), "{0} {1} {2} ",
                    epEndpointType, numbering, robj.Meter[i].MeterType);
            }
            eobj.METERTABLE.METERTABLE_MSG = robj.Message;
            eobj.METERTABLE.METERTABLE_MSGL = AdjustStringLength((decimal)eobj.METERTABLE.METERTABLE_MSG.Length);
            // NE equals the number of meters walked above, so it matches the triple count in PV.
            eobj.METERTABLE.METERTABLE_NE = (decimal)robj.Count;
            // Trim must come before PVL so the trailing separator is not counted in the length.
            eobj.METERTABLE.METERTABLE_PV = eobj.METERTABLE.METERTABLE_PV.Trim();
            eobj.METERTABLE.METERTABLE_PVL = AdjustStringLength((decimal)eobj.METERTABLE.METERTABLE_PV.Length);
            // TOV is 75 only when Enable is exactly 1; any other Enable value, including 2, gives
            // 0.
            eobj.METERTABLE.METERTABLE_TOV = (decimal)(robj.Enable == 1 ? 75 : 0);
            eobj.METERTABLE.METERTABLE_TN = (decimal)robj.ReportNumber;
        }
        /// <summary>
        /// Notch filter conversion; the pass, PEQ and shelving overloads below share the same node
        /// and name resolution.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CNotchFilterCmd robj, ref AlmeLia.CFILTERCmd eobj, CKernel kernel)
        {
            // The last node supplies the filter number. The device node starts as the same node
            // and becomes the parent when the last node is an equalizer or filter object.
            CIDNode roomrTop = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode roomrDevice = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (uint)CEPATimp2RoomR.EProcessingObject.eEqualizerObject ||
                robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (uint)CEPATimp2RoomR.EProcessingObject.eFilterObject)
            {
                roomrDevice = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            //Get the EPA Extension names from the eobj associated to the Roomr Device, if the name is not set
            if (robj.GroupName == string.Empty)
            {
                // When GroupName is empty, the addressed object is resolved. A channel lends its
                // name, which is written back into robj, so later uses of the same command see the
                // name set. Otherwise the filter is addressed numerically through EPT and EPN,
                // which stay untouched when a name is available.
                object obj = GetRoomRObjectFromLocationId(robj.LocationID, kernel);
                if (obj is IRChannel)
                    robj.GroupName = ((IRChannel)obj).ChannelName;
                else
                {
                    eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(roomrDevice.Type);
                    eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel),
                        eobj.FILTER.FILTER_EPT, roomrDevice.ObjectID + 1);
                }
            }

            // The filter number is the last node's ObjectID made one-based, so ObjectID 0 gives
            // filter 1.
            eobj.FILTER.FILTER_FN = roomrTop.ObjectID + 1;
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = AdjustStringLength((decimal)eobj.FILTER.FILTER_GN.Length);
            eobj.FILTER.FILTER_MSG = robj.Message;
            eobj.FILTER.FILTER_MSGL = AdjustStringLength((decimal)eobj.FILTER.FILTER_MSG.Length);
            // Notch values are ordered as filter type, frequency, a literal 0 where PEQ puts gain,
            // bandwidth, and enable. The en-US culture keeps '.' as the decimal mark.
            eobj.FILTER.FILTER_PV = string.Format(new System.Globalization.CultureInfo("en-US"), "{0} {1} 0 {2} {3}",
                (byte)CEPATimp2RoomR.EFilterType.eNotch, robj.Frequency, robj.Bandwidth, robj.Enable);
            eobj.FILTER.FILTER_PVL = AdjustStringLength((decimal)eobj.FILTER.FILTER_PV.Length);
        }
        /// <summary>
        /// Pass filter conversion; the node choice, name fallback and FN are the same as in the
        /// notch overload.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CPassFilterCmd robj, ref AlmeLia.CFILTERCmd eobj, CKernel kernel)
        {
            CIDNode roomrTop = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode roomrDevice = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (uint)CEPATimp2RoomR.EProcessingObject.eEqualizerObject ||
                robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (uint)CEPATimp2RoomR.EProcessingObject.eFilterObject)
            {
                roomrDevice = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            //Get the EPA Extension names from the eobj associated to the Roomr Device, if the name is not set
            if (robj.GroupName == string.Empty)
            {
                object obj = GetRoomRObjectFromLocationId(robj.LocationID, kernel);
                if (obj is IRChannel)
                    robj.GroupName = ((IRChannel)obj).ChannelName;
                else
                {
                    eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(roomrDevice.Type);
                    eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel),
                        eobj.FILTER.FILTER_EPT, roomrDevice.ObjectID + 1);
                }
            }
            eobj.FILTER.FILTER_FN = roomrTop.ObjectID + 1;
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = AdjustStringLength((decimal)eobj.FILTER.FILTER_GN.Length);
            eobj.FILTER.FILTER_MSG = robj.Message;
            eobj.FILTER.FILTER_MSGL = AdjustStringLength((decimal)eobj.FILTER.FILTER_MSG.Length);
            // A pass filter carries its own Type and zeros in both the gain and bandwidth
            // positions. This keeps the five-field layout shared with notch, PEQ and shelving
            // filters.
            eobj.FILTER.FILTER_PV = string.Format(new System.Globalization.CultureInfo("en-US"), "{0} {1} 0 0 {2}",
                robj.Type, robj.Frequency, robj.Enable);
            eobj.FILTER.FILTER_PVL = AdjustStringLength((decimal)eobj.FILTER.FILTER_PV.Length);
        }
        /// <summary>
        /// Parametric EQ conversion; this is the only filter overload that fills all five value
        /// positions from the command.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CPeqFilterCmd robj, ref AlmeLia.CFILTERCmd eobj, CKernel kernel)
        {
            CIDNode roomrTop = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode roomrDevice = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (uint)CEPATimp2RoomR.EProcessingObject.eEqualizerObject ||
                robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (uint)CEPATimp2RoomR.EProcessingObject.eFilterObject)
            {
                roomrDevice = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            //Get the EPA Extension names from the eobj associated to the Roomr Device, if the name is not set
            if (robj.GroupName == string.Empty)
            {
                object obj = GetRoomRObjectFromLocationId(robj.LocationID, kernel);
                if (obj is IRChannel)
                    robj.GroupName = ((IRChannel)obj).ChannelName;
                else
                {
                    eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(roomrDevice.Type);
                    eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel),
                        eobj.FILTER.FILTER_EPT, roomrDevice.ObjectID + 1);
                }
            }
            eobj.FILTER.FILTER_FN = roomrTop.ObjectID + 1;
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = AdjustStringLength((decimal)eobj.FILTER.FILTER_GN.Length);
            eobj.FILTER.FILTER_MSG = robj.Message;
            eobj.FILTER.FILTER_MSGL = AdjustStringLength((decimal)eobj.FILTER.FILTER_MSG.Length);

            // Order is PEQ type, frequency, gain, bandwidth, enable. For example, 1000 Hz, gain -3
            // and bandwidth 2 give "<type> 1000 -3 2 <enable>".
            eobj.FILTER.FILTER_PV = string.Format(new System.Globalization.CultureInfo("en-US"), "{0} {1} {2} {3} {4}",
                (byte)CEPATimp2RoomR.EFilterType.ePeq, robj.Frequency, robj.FilterGain, robj.Bandwidth, robj.Enable);
            eobj.FILTER.FILTER_PVL = AdjustStringLength((decimal)eobj.FILTER.FILTER_PV.Length);

        }
        /// <summary>
        /// This record carries only the message; CommandName is not used.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRunCommand robj, ref AlmeLia.CEBUSSATUCmd eobj)
        {
            eobj.EBUSSATU.EBUSSATU_MSG = robj.Message;
            eobj.EBUSSATU.EBUSSATU_MSGL = AdjustStringLength((decimal)eobj.EBUSSATU.EBUSSATU_MSG.Length);
        }
        /// <summary>
        /// The run command's name is sent as the parameter value, with its length computed
        /// afterwards.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRunCommand robj, ref AlmeLia.ControlFunctionCommand eobj)
        {
            eobj.EPCF.EPCF_MSG = robj.Message;
            eobj.EPCF.EPCF_MSGL = AdjustStringLength((decimal)eobj.EPCF.EPCF_MSG.Length);
            //Run command support
            eobj.EPCF.EPCF_PV = robj.CommandName;
            eobj.EPCF.EPCF_PVL = AdjustStringLength((decimal)eobj.EPCF.EPCF_PV.Length);
        }
        /// <summary>
        /// Same mapping as the EPCF overload, written into the MCCF section instead.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRunCommand robj, ref AlmeLia.ParameterMessageCommand eobj)
        {
            eobj.MCCF.MCCF_MSG = robj.Message;
            eobj.MCCF.MCCF_MSGL = AdjustStringLength((decimal)eobj.MCCF.MCCF_MSG.Length);
            //Run command support
            eobj.MCCF.MCCF_PV = robj.CommandName;
            eobj.MCCF.MCCF_PVL = AdjustStringLength((decimal)eobj.MCCF.MCCF_PV.Length);
        }
        /// <summary>
        /// Same mapping again, written into the MTCF section.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRunCommand robj, ref AlmeLia.MtcfCommand eobj)
        {
            eobj.MTCF.MTCF_MSG = robj.Message;
            eobj.MTCF.MTCF_MSGL = AdjustStringLength((decimal)eobj.MTCF.MTCF_MSG.Length);
            //Run command support
            eobj.MTCF.MTCF_PV = robj.CommandName;
            eobj.MTCF.MTCF_PVL = AdjustStringLength((decimal)eobj.MTCF.MTCF_PV.Length);
        }
        /// <summary>
        /// CommandName must hold a '|' separator, otherwise twoTag[1] throws
        /// IndexOutOfRangeException. For example, "Hall|Scene" yields V1 "Hall" and V2 "Scene_Run",
        /// and any text after a second '|' is dropped.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CRunCommand robj, ref AlmeLia.CROOMCmd eobj)
        {
            string[] twoTag = robj.CommandName.Split('|');
            // Room number and option are fixed constants for every run command converted this way.
            eobj.ROOM.ROOM_RN = 1;
            eobj.ROOM.ROOM_OPT = 7;
            eobj.ROOM.ROOM_V1 = twoTag[0];
            eobj.ROOM.ROOM_V1L = AdjustStringLength((decimal)eobj.ROOM.ROOM_V1.Length);
            eobj.ROOM.ROOM_V2 = twoTag[1] + "_Run";
            eobj.ROOM.ROOM_V2L = AdjustStringLength((decimal)eobj.ROOM.ROOM_V2.Length);
        }
        /// <summary>
        /// Set-value conversion for a BOX record, addressed by the supplied device name rather than
        /// by endpoint numbering.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSetValue robj, ref AlmeLia.CBOXCmd eobj, string deviceName)
        {
            eobj.BOX.BOX_BXN = deviceName;
            eobj.BOX.BOX_BXNL = AdjustStringLength((decimal)eobj.BOX.BOX_BXN.Length);
            CIDNode roomrTop = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode roomrDevice = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            // t1 > 0 needs at least three path nodes. That keeps IDNode[t1] a valid index that is
            // not the first node.
            int t1 = robj.LocationID.Count - 2;
            if (roomrTop.Type == (uint)CEPATimp2RoomR.EProcessingObject.eToneControlObject && t1 > 0 &&
                robj.LocationID.IDNode[t1].Type == (uint)CEPATimp2RoomR.EProcessingObject.eGraphicEqualizerObject)
                roomrDevice = robj.LocationID.IDNode[robj.LocationID.Count - 1];

            // The top node's ObjectID is passed as the device ID. Only the bank (Item2) and
            // parameter number (Item3) are used here, and the endpoint type in Item1 is ignored.
            Tuple<ushort, ushort, ushort> numbers = GetEPAParameterNumberFromRoomr(roomrTop.Type, robj.PropertyID, roomrDevice.Type, roomrTop.ObjectID);
            eobj.BOX.BOX_BN = numbers.Item2;
            eobj.BOX.BOX_PN = numbers.Item3;
            // The value string is decoded from the raw bytes according to PropertyTypeID.
            eobj.BOX.BOX_PV = GetValueFromValueArray(robj.ValueArray, robj.PropertyTypeID);
            eobj.BOX.BOX_PVL = AdjustStringLength((decimal)eobj.BOX.BOX_PV.Length);
            eobj.BOX.BOX_MSG = robj.Message;
            eobj.BOX.BOX_MSGL = AdjustStringLength((decimal)eobj.BOX.BOX_MSG.Length);
        }
        /// <summary>
        /// Set-value conversion for an EP record. It picks the owning device node for the path,
        /// maps the property to an endpoint, bank and parameter number, and decodes the value bytes
        /// by property type. If the property has no mapping, it returns without changing eobj.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSetValue robj, ref AlmeLia.CEPCmd eobj, CKernel kernel)
        {
            CIDNode roomrTop = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode roomrDevice = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            ushort roomrDeviceType = robj.LocationID.IDNode[robj.LocationID.Count - 1].Type;
            // For these processing object types the parameter belongs to the parent node, so the
            // device becomes the second-to-last node.
            if (roomrDeviceType == (uint)CEPATimp2RoomR.EProcessingObject.eEqualizerObject
                || roomrDeviceType == (uint)CEPATimp2RoomR.EProcessingObject.eFilterObject
                || roomrDeviceType == (uint)CEPATimp2RoomR.EProcessingObject.eAmpliflierObject
                || roomrDeviceType == (uint)CEPATimp2RoomR.EProcessingObject.ePredelayObject
                || roomrDeviceType == (uint)CEPATimp2RoomR.EProcessingObject.eMeterObject
                || roomrDeviceType == (uint)CEPATimp2RoomR.EProcessingObject.eAudioEqualizerStereoObj
                || roomrDeviceType == (uint)CEPATimp2RoomR.EProcessingObject.eAudioAmpliflierStereoObj
                || roomrDeviceType == (uint)CEPATimp2RoomR.EProcessingObject.eLineSupervisionObject
                || roomrDeviceType == (uint)CEPATimp2RoomR.EProcessingObject.eSilenceSupervisionObject)
            {
                roomrDevice = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            // Reading IDNode[Count - 2] unconditionally means the path must have at least two
            // nodes.
            ushort roomrParentDeviceType = robj.LocationID.IDNode[robj.LocationID.Count - 2].Type;
            // Because && binds tighter than ||, this is "voltage sensitive gain, or predelay under
            // an amplifier". For a path [device, channel, amplifier, predelay], the first check
            // picks the amplifier and this one moves to the channel at Count - 3.
            if (roomrDeviceType == (uint)CEPATimp2RoomR.EProcessingObject.eVoltageSensitiveGainObject
                || roomrParentDeviceType == (uint)CEPATimp2RoomR.EProcessingObject.eAmpliflierObject
                && roomrDeviceType == (uint)CEPATimp2RoomR.EProcessingObject.ePredelayObject)
            {
                roomrDevice = robj.LocationID.IDNode[robj.LocationID.Count - 3];
            }
            // Device ID stays 0 unless the top node is an equalizer, voltage sensitive gain or
            // silence supervision object; then the top node's ObjectID is passed.
            uint deviceId = 0;
            if (roomrTop.Type == (uint)CEPATimp2RoomR.EProcessingObject.eEqualizerObject ||
                roomrTop.Type == (uint)CEPATimp2RoomR.EProcessingObject.eVoltageSensitiveGainObject ||
                roomrTop.Type == (uint)CEPATimp2RoomR.EProcessingObject.eSilenceSupervisionObject)
            {
                deviceId = roomrTop.ObjectID;
            }
            Tuple<ushort, ushort, ushort> numbers = GetEPAParameterNumberFromRoomr(roomrTop.Type, robj.PropertyID, roomrDevice.Type, deviceId);
            // Unmapped properties yield null, and the method leaves eobj untouched, including its
            // message.
            if (numbers == null)
                return;
            //Get the EPA Extension names from the eobj associated to the Roomr Device, if the name is not set
            if (robj.GroupName == string.Empty)
            {
                object obj = GetRoomRObjectFromLocationId(robj.LocationID, kernel);
                if (obj is IRChannel)
                    robj.GroupName = ((IRChannel)obj).ChannelName;
                else
                {
                    // Without a channel name, the mapped endpoint type from Item1 and a system
                    // number from the device node's one-based ObjectID address the endpoint
                    // instead.
                    eobj.EP.EP_EPT = numbers.Item1;
                    eobj.EP.EP_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel),
                        eobj.EP.EP_EPT, roomrDevice.ObjectID + 1);
                }
            }
            eobj.EP.EP_BN = numbers.Item2;
            eobj.EP.EP_PN = numbers.Item3;
            // Plug-in gain converts only the first byte through GetCoarseGainFromRoomR; any
            // further bytes are ignored.
            if (robj.PropertyID == (uint)CEPATimp2RoomR.EPropertyID.ePlugInGain)
            {
                eobj.EP.EP_PV = GetCoarseGainFromRoomR(robj.ValueArray[0]).ToString();
            }
            //For roomrs that use the field type of anything other than size 1, our current code dishes out an error for them.
            else if (robj.PropertyTypeID == 0)
            {
                // Property type 0 is decoded by C1Packet.BytesToObject and turned to a string
                // through MyConvert.ToString.
                eobj.EP.EP_PV = MyConvert.ToString(C1Packet.BytesToObject((Constants.EDataType)robj.PropertyTypeID, robj.ValueArray));
            }
            else if (robj.ValueArray.Length <= 1)
            {
                // A single byte is sent as its plain number, so {5} gives "5". An empty array
                // throws here because element 0 is read.
                eobj.EP.EP_PV = robj.ValueArray[0].ToString();
            }
            else
            {
                // Multi-byte values of other types are decoded, then normalized through
                // MyConvert.ToDecimal before being turned into text.
                eobj.EP.EP_PV = MyConvert.ToDecimal(C1Packet.BytesToObject((Constants.EDataType)robj.PropertyTypeID, robj.ValueArray)).ToString();
            }
            eobj.EP.EP_PVL = AdjustStringLength((decimal)eobj.EP.EP_PV.Length);
            // GroupName may hold the channel name filled in above, or stay empty when a numeric
            // endpoint was set instead.
            eobj.EP.EP_GN = robj.GroupName;
            eobj.EP.EP_GNL = AdjustStringLength((decimal)eobj.EP.EP_GN.Length);
            eobj.EP.EP_MSG = robj.Message;
            eobj.EP.EP_MSGL = AdjustStringLength((decimal)eobj.EP.EP_MSG.Length);
        }
        /// <summary>
        /// STACK conversion uses the same node choice and property mapping as the BOX overload,
        /// without a device name. Bank and parameter number are stored as decimals.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSetValue robj, ref AlmeLia.CSTACKCmd eobj)
        {
            CIDNode roomrTop = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode roomrDevice = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            int t1 = robj.LocationID.Count - 2;
            if (roomrTop.Type == (uint)CEPATimp2RoomR.EProcessingObject.eToneControlObject && t1 > 0 &&
                robj.LocationID.IDNode[t1].Type == (uint)CEPATimp2RoomR.EProcessingObject.eGraphicEqualizerObject)
                roomrDevice = robj.LocationID.IDNode[robj.LocationID.Count - 1];

            System.Tuple<ushort, ushort, ushort> numbers = GetEPAParameterNumberFromRoomr(roomrTop.Type, robj.PropertyID, roomrDevice.Type, roomrTop.ObjectID);
            eobj.STACK.STACK_BN = (decimal)numbers.Item2;
            eobj.STACK.STACK_PN = (decimal)numbers.Item3;
            eobj.STACK.STACK_PV = GetValueFromValueArray(robj.ValueArray, robj.PropertyTypeID);
            eobj.STACK.STACK_PVL = AdjustStringLength((decimal)eobj.STACK.STACK_PV.Length);
            eobj.STACK.STACK_MSG = robj.Message;
            eobj.STACK.STACK_MSGL = AdjustStringLength((decimal)eobj.STACK.STACK_MSG.Length);
        }
        internal void CopyRoomRCmdToEPACmd(CSetValue robj, ref AlmeLia.CWAITCmd eobj)
        {
            // The delay is read as a 32-bit float from the first four value bytes in machine byte
            // order. Fewer than four bytes makes BitConverter.ToSingle throw ArgumentException.
            eobj.WAIT.WAIT_DLY = MyConvert.ToDecimal(BitConverter.ToSingle(robj.ValueArray, 0));
            eobj.WAIT.WAIT_MSG = robj.Message;
            eobj.WAIT.WAIT_MSGL = AdjustStringLength((decimal)eobj.WAIT.WAIT_MSG.Length);
        }
        /// <summary>
        /// Shelving filter conversion; the node choice, name fallback and FN match the notch
        /// overload.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CShelvingFilterCmd robj, ref AlmeLia.CFILTERCmd eobj, CKernel kernel)
        {
            CIDNode roomrTop = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode roomrDevice = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (uint)CEPATimp2RoomR.EProcessingObject.eEqualizerObject ||
                robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == (uint)CEPATimp2RoomR.EProcessingObject.eFilterObject)
            {
                roomrDevice = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            //Get the EPA Extension names from the eobj associated to the Roomr Device, if the name is not set
            if (robj.GroupName == string.Empty)
            {
                object obj = GetRoomRObjectFromLocationId(robj.LocationID, kernel);
                if (obj is IRChannel)
                    robj.GroupName = ((IRChannel)obj).ChannelName;
                else
                {
                    eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(roomrDevice.Type);
                    eobj.FILTER.FILTER_EPN = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel),
                        eobj.FILTER.FILTER_EPT, roomrDevice.ObjectID + 1);
                }
            }

            eobj.FILTER.FILTER_FN = roomrTop.ObjectID + 1;
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = AdjustStringLength((decimal)eobj.FILTER.FILTER_GN.Length);
            eobj.FILTER.FILTER_MSG = robj.Message;
            eobj.FILTER.FILTER_MSGL = AdjustStringLength((decimal)eobj.FILTER.FILTER_MSG.Length);
            // Shelving values carry the command's own Type, frequency and gain, with 0 in the
            // bandwidth position before enable.
            eobj.FILTER.FILTER_PV = string.Format(new System.Globalization.CultureInfo("en-US"), "{0} {1} {2} 0 {3}",
                robj.Type, robj.Frequency, robj.FilterGain, robj.Enable);
            eobj.FILTER.FILTER_PVL = AdjustStringLength((decimal)eobj.FILTER.FILTER_PV.Length);

        }
        /// <summary>
        /// Produces up to four EP records for a stereo signal generator, one per property.
        /// PropertyID 0 selects every property, and a specific ID selects only that one. When the
        /// generator is disabled, only the enable record can be produced.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSignalGeneratorCmd robj, out AlmeLia.CEPCmd[] eobj, CKernel kernel)
        {
            int index = 0;
            // Endpoint numbering uses the last node's ObjectID made one-based. All records share
            // this number and bank 1.
            uint objectId = robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1;
            decimal epNumbering = GetSystemNumbering(GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel),
                (decimal)CEPATimp2RoomR.EEndpointType.eStereoSignalGenerator, objectId);

            if (MyConvert.ToBoolean(robj.SignalGenerator.Enable))
            {
                // With Enable true and PropertyID 0, slots 0 to 3 get parameter numbers 1, 2, 4
                // and 3. With a single selected property, only slot 0 is filled and slots 1 to 3
                // stay null.
                eobj = new AlmeLia.CEPCmd[4];
                if (robj.PropertyID == (int)0 || robj.PropertyID == (uint)CEPATimp2RoomR.EPropertyID.eSGAudioType)
                {
                    eobj[index] = new AlmeLia.CEPCmd();
                    eobj[index].EP.EP_EPT = (decimal)CEPATimp2RoomR.EEndpointType.eStereoSignalGenerator;
                    eobj[index].EP.EP_EPN = epNumbering;
                    eobj[index].EP.EP_BN = 1;
                    eobj[index].EP.EP_PN = 1;
                    // Parameter 1 carries the generator type as text, with an empty message.
                    eobj[index].EP.EP_PV = robj.SignalGenerator.SignalGeneratorType.ToString();
                    eobj[index].EP.EP_PVL = AdjustStringLength((decimal)eobj[index].EP.EP_PV.Length);
                    eobj[index].EP.EP_MSG = string.Empty;
                    eobj[index].EP.EP_MSGL = AdjustStringLength((decimal)eobj[index].EP.EP_MSG.Length);
                    index++;
                }
                if (robj.PropertyID == (int)0 || robj.PropertyID == (uint)CEPATimp2RoomR.EPropertyID.eSGFrequency)
                {
                    eobj[index] = new AlmeLia.CEPCmd();
                    eobj[index].EP.EP_EPT = (decimal)CEPATimp2RoomR.EEndpointType.eStereoSignalGenerator;
                    eobj[index].EP.EP_EPN = epNumbering;
                    eobj[index].EP.EP_BN = 1;
                    eobj[index].EP.EP_PN = 2;
                    // Parameter 2 carries the frequency, written with the current culture's
                    // ToString rather than en-US.
                    eobj[index].EP.EP_PV = robj.SignalGenerator.Frequency.ToString();
                    eobj[index].EP.EP_PVL = AdjustStringLength((decimal)eobj[index].EP.EP_PV.Length);
                    eobj[index].EP.EP_MSG = string.Empty;
                    eobj[index].EP.EP_MSGL = AdjustStringLength((decimal)eobj[index].EP.EP_MSG.Length);
                    index++;
                }
                if (robj.PropertyID == (int)0 || robj.PropertyID == (uint)CEPATimp2RoomR.EPropertyID.eSGAmplitude)
                {
                    eobj[index] = new AlmeLia.CEPCmd();
                    eobj[index].EP.EP_EPT = (decimal)CEPATimp2RoomR.EEndpointType.eStereoSignalGenerator;
                    eobj[index].EP.EP_EPN = epNumbering;
                    eobj[index].EP.EP_BN = 1;
                    eobj[index].EP.EP_PN = 4;
                    // Parameter 4 carries the amplitude; index advances so the enable record lands
                    // in the next free slot.
                    eobj[index].EP.EP_PV = robj.SignalGenerator.Amplitude.ToString();
                    eobj[index].EP.EP_PVL = AdjustStringLength((decimal)eobj[index].EP.EP_PV.Length);
                    eobj[index].EP.EP_MSG = string.Empty;
                    eobj[index].EP.EP_MSGL = AdjustStringLength((decimal)eobj[index].EP.EP_MSG.Length);
                    index++;
                }
            }
            else
            {
                // A disabled generator gets a one-slot array. If PropertyID is neither 0 nor the
                // enable property, that slot remains null.
                eobj = new AlmeLia.CEPCmd[1];
            }
            // The enable record is built whether or not the generator is enabled, so turning a
            // generator off still sends parameter 3.
            if (robj.PropertyID == (int)0 || robj.PropertyID == (uint)CEPATimp2RoomR.EPropertyID.eSGEnable)
            {
                eobj[index] = new AlmeLia.CEPCmd();
                eobj[index].EP.EP_EPT = (decimal)CEPATimp2RoomR.EEndpointType.eStereoSignalGenerator;
                eobj[index].EP.EP_EPN = epNumbering;
                eobj[index].EP.EP_BN = 1;
                eobj[index].EP.EP_PN = 3;
                eobj[index].EP.EP_PV = robj.SignalGenerator.Enable.ToString();
                eobj[index].EP.EP_PVL = AdjustStringLength((decimal)eobj[index].EP.EP_PV.Length);
                eobj[index].EP.EP_MSG = string.Empty;
                eobj[index].EP.EP_MSGL = AdjustStringLength((decimal)eobj[index].EP.EP_MSG.Length);
            }
        }
        /// <summary>
        /// Fills a system check record for one output and a microphone list. The output is taken
        /// from the first non-null of Output, OutputGR and SpeakerOutput, and the microphones from
        /// the first non-null of BasicMicrophone, Microphone and StandardMicrophone.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSystemChecks robj, ref AlmeLia.CSYSTEMCHECKCmd eobj, CKernel kernel)
        {
            CIDNode outputObject = null;
            CIDNode deviceObject = null;

            if (robj.Output != null)
            {
                // The last path node is the output itself and node 0 is the device, whose model ID
                // feeds the firmware device ID lookup.
                outputObject = robj.Output.LocationID.IDNode[robj.Output.LocationID.Count - 1];
                deviceObject = robj.Output.LocationID.IDNode[0];
            }
            else if (robj.OutputGR != null)
            {
                outputObject = robj.OutputGR.LocationID.IDNode[robj.OutputGR.LocationID.Count - 1];
                deviceObject = robj.OutputGR.LocationID.IDNode[0];
            }
            else if (robj.SpeakerOutput != null)
            {
                outputObject = robj.SpeakerOutput.LocationID.IDNode[robj.SpeakerOutput.LocationID.Count - 1];
                deviceObject = robj.SpeakerOutput.LocationID.IDNode[0];
            }

            // The output node's type is passed as both top and device type, with device ID 0. Only
            // Item1, the endpoint type, is used.
            Tuple<ushort, ushort, ushort> numbers = GetEPAParameterNumberFromRoomr(outputObject.Type, (uint)CEPATimp2RoomR.EPropertyID.eCompleteSystemCheck, outputObject.Type, 0);
            eobj.SYSTEMCHECK.SYSTEMCHECK_EPT = numbers.Item1;
            // The endpoint number uses the output's one-based ObjectID, so output ObjectID 3
            // becomes 4.
            eobj.SYSTEMCHECK.SYSTEMCHECK_EPN = GetSystemNumbering(GetFwDidFromModelID(deviceObject.ObjectID, kernel), numbers.Item1, outputObject.ObjectID + 1);
            if (robj.BasicMicrophone != null)
            {
                eobj.SYSTEMCHECK.SYSTEMCHECK_ML = GetMicrophoneList(robj.BasicMicrophone, kernel);
            }
            else if (robj.Microphone != null)
            {
                eobj.SYSTEMCHECK.SYSTEMCHECK_ML = GetMicrophoneList(robj.Microphone, kernel);
            }
            else if (robj.StandardMicrophone != null)
            {
                eobj.SYSTEMCHECK.SYSTEMCHECK_ML = GetMicrophoneList(robj.StandardMicrophone, kernel);
            }
            // MLL is computed from whatever ML holds after the microphone branches, including a
            // value left from before when no microphone is set.
            eobj.SYSTEMCHECK.SYSTEMCHECK_MLL = AdjustStringLength((decimal)eobj.SYSTEMCHECK.SYSTEMCHECK_ML.Length);
            // The message is always empty for system checks, giving a length derived from 0.
            eobj.SYSTEMCHECK.SYSTEMCHECK_MSG = string.Empty;
            eobj.SYSTEMCHECK.SYSTEMCHECK_MSGL = AdjustStringLength((decimal)eobj.SYSTEMCHECK.SYSTEMCHECK_MSG.Length);
        }
        /// <summary>
        /// Factory default conversion copies only the box name and message, each followed by its
        /// computed length.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CSystemDefault robj, ref AlmeLia.CFACTORYDEFAULTCmd eobj, string deviceName)
        {
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_BXN = deviceName;
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_BXNL = AdjustStringLength((decimal)eobj.FACTORYDEFAULT.FACTORYDEFAULT_BXN.Length);
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSG = robj.Message;
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSGL = AdjustStringLength((decimal)eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSG.Length);
        }
    }
}
