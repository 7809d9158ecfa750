/*
 * Turns RoomR command objects into the comma-separated text lines used in EPA macros, and copies
 * one VoIP transmit channel's settings into an EPA object. The packet-level GetMacroString reads
 * the payload type from the packet header and builds the matching RoomR command from the packet.
 * It then hands that command to the overload for its type. Most overloads fill an EPA command
 * through E2RCommon.CopyRoomRCmdToEPACmd and join a prefix with its fields. The get-value,
 * set-value and run-command overloads first convert the packet to EPA bytes and choose a layout by
 * the EPA command type parsed back from those bytes. Each overload returns a bool and passes the
 * text and any error code back through ref parameters.
 */
using System;
using Slf;
using RenneMex;
using static BrineLor.EPAT2RoomR;
using BeltaRex;
using CFILTERCmd = AlmeLia.CFILTERCmd;
using CROOMCmd = AlmeLia.CROOMCmd;
using CBOXCmd = AlmeLia.CBOXCmd;
using CEPCmd = AlmeLia.CEPCmd;
using CSTACKCmd = AlmeLia.CSTACKCmd;
using CTIMP014VoIPTx = AlmeLia.CTIMP014VoIPTx;
using CFACTORYDEFAULTCmd = AlmeLia.CFACTORYDEFAULTCmd;
using CRESETCmd = AlmeLia.CRESETCmd;
using CRAMPCmd = AlmeLia.CRAMPCmd;
using CEPRCmd = AlmeLia.CEPRCmd;
using CCLRMATRIXCmd = AlmeLia.CCLRMATRIXCmd;
using CMTXCmd = GardeLor.CMTXCmd;
using CMCCFCmd = GardeLor.CMCCFCmd;
using CEPCFCmd = GardeLor.CEPCFCmd;
using CMTCFCmd = GardeLor.CMTCFCmd;


namespace BrineLor
{
    internal partial class RoomRConverter
    {
        #region Timp to RoomR
        /// <summary>
        /// Fills the EPA VoIP transmit object from the RoomR channel. The ID comes from the
        /// location path, and the label and level settings are copied field for field. LocationID
        /// must hold at least one node, because both its first node and its node at Count - 1 are
        /// read.
        /// </summary>
        private void CopyRoomRToEPA(CVoipTransmit robj, ref CTIMP014VoIPTx eobj)
        {
            // The model id is taken from the object id of the first location node and resolved to
            // a device id through the Kernel.
            var eId = E2RCommon.GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, Kernel);
            // The system number is built from that device id, the constant 6 and the last node's
            // object id plus one. A last object id of 3 is therefore passed as 4, and the result
            // is cast to uint.
            eobj.ID = (uint)E2RCommon.GetSystemNumbering(eId, 6, robj.LocationID.IDNode[robj.LocationID.Count - 1].ObjectID + 1);
            // The channel name becomes the label, and gain, mute and the gain limits are copied
            // without any scaling or range checks.
            eobj.RmrLabel = robj.ChannelName;
            eobj.TIMP014VoIPTxLEVEL.LEVEL_GAIN = robj.Gain;
            eobj.TIMP014VoIPTxLEVEL.LEVEL_MUTE = robj.Mute;
            eobj.TIMP014VoIPTxLEVEL.TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
            eobj.TIMP014VoIPTxLEVEL.TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
        }
        #endregion Timp to RoomR

        #region RoomR to EPA

        #region Macro Conversion

        /// <summary>
        /// Entry point for macro text from one RoomR packet. The header's payload type picks a
        /// RoomR command class, and that class is loaded from the packet with SetPacketData. The
        /// call then goes to the overload for that class, and its bool and output become this
        /// method's result. Only the Ramp and RunCommand overloads receive vtable, and stripPrefix
        /// reaches only the SetValue and SetRelativeValue overloads.
        /// </summary>
        private bool GetMacroString(CVTable vtable, C1Packet.SPacket packet, ref string macrostring,
            ref EErrorCodes error, bool stripPrefix = false)
        {
            // Starts as true, and every case replaces it with the result of its overload, so the
            // value returned is the one from the overload that ran.
            bool retval = true;

            // The header holds the type as a raw number, and it is cast to the RenneMex enum here.
            // A number with no case below falls to the default branch.
            RenneMex.Constants.EPayloadType payloadType = (RenneMex.Constants.EPayloadType)packet.Payload.Header.PayloadType;
            switch (payloadType)
            {
                case RenneMex.Constants.EPayloadType.ClearFilter:
                    {
                        CClearFilter obj = new CClearFilter();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, ref macrostring, ref error);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.ClearMatrix:
                    {
                        CClearMatrix obj = new CClearMatrix();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, ref macrostring, ref error);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.CrossoverFilterCmd:
                    {
                        CCrossoverFilterCmd obj = new CCrossoverFilterCmd();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, ref macrostring, ref error);
                    }
                    break;
                // Get-value also receives the raw packet, because its overload reconverts it to
                // EPA bytes to learn which EPA command it maps to.
                case RenneMex.Constants.EPayloadType.GetValue:
                    {
                        CGetValue obj = new CGetValue();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, packet, ref macrostring, ref error);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.HornFilterCmd:
                    {
                        CHornFilterCmd obj = new CHornFilterCmd();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, ref macrostring, ref error);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.MacroDelay:
                    {
                        CMacroDelay obj = new CMacroDelay();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, ref macrostring, ref error);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.MatrixCmd:
                    {
                        CMatrixCmd obj = new CMatrixCmd();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, ref macrostring, ref error);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.NotchFilterCmd:
                    {
                        CNotchFilterCmd obj = new CNotchFilterCmd();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, ref macrostring, ref error);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.PassFilterCmd:
                    {
                        CPassFilterCmd obj = new CPassFilterCmd();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, ref macrostring, ref error);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.PeqFilterCmd:
                    {
                        CPeqFilterCmd obj = new CPeqFilterCmd();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, ref macrostring, ref error);
                    }
                    break;
                // Ramp and run-command get the vtable as well. The run-command overload needs it
                // to turn EPA bytes back into a RoomR packet for macro-file calls.
                case RenneMex.Constants.EPayloadType.Ramp:
                    {
                        CRamp obj = new CRamp();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(vtable, obj, packet, ref macrostring, ref error);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.RunCommand:
                    {
                        CRunCommand obj = new CRunCommand();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(vtable, obj, packet, ref macrostring, ref error);
                    }
                    break;
                // Relative and absolute set-value are the only cases that receive stripPrefix,
                // which lets the caller drop the leading command token in endpoint lines.
                case RenneMex.Constants.EPayloadType.SetRelativeValue:
                    {
                        CSetRelativeValue obj = new CSetRelativeValue();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, packet, ref macrostring, ref error, stripPrefix);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.SetValue:
                    {
                        CSetValue obj = new CSetValue();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, packet, ref macrostring, ref error, stripPrefix);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.ShelvingFilterCmd:
                    {
                        CShelvingFilterCmd obj = new CShelvingFilterCmd();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, ref macrostring, ref error);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.SystemDefault:
                    {
                        CSystemDefault obj = new CSystemDefault();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, ref macrostring, ref error);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.SystemReset:
                    {
                        CSystemReset obj = new CSystemReset();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, ref macrostring, ref error);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.SystemShutdown:
                    {
                        CSystemShutdown obj = new CSystemShutdown();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, ref macrostring, ref error);
                    }
                    break;
                case RenneMex.Constants.EPayloadType.VersionCmd:
                    {
                        CVersionCmd obj = new CVersionCmd();
                        obj.SetPacketData(packet);
                        retval = GetMacroString(obj, ref macrostring, ref error);
                    }
                    break;
                // An unlisted payload type returns false with
                // MacroCommandTranslationNotImplemented. The type name is also reported to
                // _Common.ThrowNotImplementedException at DEBUG level.
                default:
                    retval = false;
                    error = EErrorCodes.MacroCommandTranslationNotImplemented;
                    _Common.ThrowNotImplementedException("GetMacroString",
                        _Common.MyFormat(
                            "EPayloadType {0} not implemented.", ((RenneMex.Constants.EPayloadType)packet.Payload.Header.PayloadType).ToString()),
                        LogLevel.DEBUG);
                    break;
            }

            return retval;
        }

        #endregion Macro Conversion

        #region Cmd Specific Conversion

        /// <summary>
        /// Clear-filter line. It holds the filter name and enable flag, aimed at an endpoint or at
        /// a filter group.
        /// </summary>
        private bool GetMacroString(CClearFilter robj, ref string macrostring, ref EErrorCodes error)
        {
            bool retval = true;
            CFILTERCmd eobj = new CFILTERCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, Kernel);
            // The FN,FE tail is built once and shared by both the endpoint form and the group form
            // below.
            string macro = string.Format("{0},{1}", eobj.FILTER.FILTER_FN, eobj.FILTER.FILTER_FE);
            // An empty group name selects the endpoint form, which addresses the filter by
            // endpoint type and number. For group "G" the result is the filter prefix, then G,
            // then the tail.
            if (eobj.FILTER.FILTER_GN == string.Empty)
            {//FILTER,EPT,EPN,FN,FE
                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3}", _FilterPrefix, eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN, macro);
            }
            else
            {//FILTER,FILTERGROUPNAME,FN,FE
                macrostring = E2RCommon.MyFormat("{0},{1},{2}", _FilterPrefix, eobj.FILTER.FILTER_GN, macro);
            }
            return retval;
        }

        /// <summary>
        /// Clear-matrix line. It is only the clear-matrix prefix and carries no further fields.
        /// </summary>
        private bool GetMacroString(CClearMatrix robj, ref string macrostring, ref EErrorCodes error)
        {
            bool retval = true;
            CCLRMATRIXCmd eobj = new CCLRMATRIXCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj);
            macrostring = E2RCommon.MyFormat("{0}", _ClearMatrixPrefix);
            return retval;
        }

        /// <summary>
        /// Crossover line. Its tail has seven fields: name, enable, type, frequency, slope, slope
        /// type and bandwidth, in that order after the target.
        /// </summary>
        private bool GetMacroString(CCrossoverFilterCmd robj, ref string macrostring, ref EErrorCodes error)
        {
            bool retval = true;
            CFILTERCmd eobj = new CFILTERCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, Kernel);
            string macro = string.Format("{0},{1},{2},{3},{4},{5},{6}", eobj.FILTER.FILTER_FN, eobj.FILTER.FILTER_FE,
            eobj.FILTER.FILTER_FT, eobj.FILTER.FILTER_FCY, eobj.FILTER.FILTER_SLOPE, eobj.FILTER.FILTER_SFT,
            eobj.FILTER.FILTER_BW);
            // As in the other filter overloads, the group name decides between the endpoint layout
            // and the group layout.
            if (eobj.FILTER.FILTER_GN == string.Empty)
            {//FILTER,EPT,EPN,FN,FE,FT,FCY,SLOPE,SFT,BW
                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3}", _FilterPrefix, eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN, macro);
            }
            else
            {//FILTER,FILTERGROUPNAME,FN,FE,FT,FCY,SLOPE,SFT,BW
                macrostring = E2RCommon.MyFormat("{0},{1},{2}", _FilterPrefix, eobj.FILTER.FILTER_GN, macro);
            }
            return retval;
        }

        /// <summary>
        /// Get-value line. The packet is first converted to EPA bytes, and the EPA command type in
        /// those bytes picks a BOX, endpoint or stack layout. The conversion result becomes the
        /// return value. On failure the error becomes MacroTranslationFailed and macrostring is
        /// left as it came in.
        /// </summary>
        private bool GetMacroString(CGetValue robj, C1Packet.SPacket packet, ref string macrostring, ref EErrorCodes error)
        {
            bool retval = true;
            byte[] bytes;

            retval = CommandConverter.ConvertToEPA(packet, out bytes);
            if (retval)
            {
                // The EPA bytes are parsed back into a packet structure only to read its
                // CommandType. The fields themselves are copied from robj below.
                CommPacketStructure P = new CommPacketStructure(_Common, Kernel);
                P.SetDataFromStream(bytes);

                // This cast uses the BeltaRex enum, a different type from the RenneMex one used by
                // the dispatcher, because the bytes are now in EPA form.
                BeltaRex.Constants.EPayloadType epatype = (BeltaRex.Constants.EPayloadType)P.CommandType;
                switch (epatype)
                {
                    case BeltaRex.Constants.EPayloadType.BOXCmd:
                        {
                            CBOXCmd eCmd = new CBOXCmd();
                            // BOX commands are named by the device properties entry whose first
                            // location node has the object id of the first LocationID node.
                            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eCmd, Array.Find(Kernel.TimpDevicePropObjs, t => t.LocationID.IDNode[0].ObjectID == robj.LocationID.IDNode[0].ObjectID).Name);
                            // The BOX helper writes macrostring itself. It gets "BOX," plus the
                            // box name as the prefix, with the BOX_BN and BOX_PN values cast to
                            // uint.
                            eCmd.BOX.GetEPAMacroString("BOX," + eCmd.BOX.BOX_BXN, (uint)eCmd.BOX.BOX_BN, (uint)eCmd.BOX.BOX_PN, ref macrostring);
                        }
                        break;
                    case BeltaRex.Constants.EPayloadType.EPCmd:
                        {
                            CEPCmd eCmd = new CEPCmd();
                            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eCmd, Kernel);
                            // Only a command with both group id and group type at zero produces an
                            // endpoint line. Anything grouped gives an empty string while the
                            // method still returns true.
                            if (robj.GroupID == 0 && robj.GroupType == 0)
                            {
                                // The endpoint number is written as in set-value lines, which
                                // write EP_EPN as is.
                                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3},{4}", _EndPointPrefix, eCmd.EP.EP_EPT, eCmd.EP.EP_EPN, eCmd.EP.EP_BN, eCmd.EP.EP_PN);
                            }
                            else
                            {
                                macrostring = string.Empty;// can't have a macro call a group name - except for BOX.
                            }
                        }
                        break;
                    case BeltaRex.Constants.EPayloadType.STACKCmd:
                        {
                            CSTACKCmd eCmd = new CSTACKCmd();
                            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eCmd);
                            // Unlike BOX, the stack prefix has no name appended, and BN and PN go
                            // through MyConvert.ToUInt32 rather than a plain cast.
                            eCmd.STACK.GetEPAMacroString("STACK,", MyConvert.ToUInt32(eCmd.STACK.STACK_BN), MyConvert.ToUInt32(eCmd.STACK.STACK_PN), ref macrostring);
                        }
                        break;
                    // Any other EPA command type is reported at DEBUG level, and macrostring is
                    // not set in this branch.
                    default:
                        _Common.ThrowNotImplementedException("GetMacroString",
                            _Common.MyFormat(
                                "EPayloadType {0} not implemented for GetValue", ((BeltaRex.Constants.EPayloadType)P.CommandType).ToString()),
                            LogLevel.DEBUG);
                        break;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retval;
        }

        /// <summary>
        /// Horn-filter line. Its tail has four fields: name, enable, type and frequency.
        /// </summary>
        private bool GetMacroString(CHornFilterCmd robj, ref string macrostring, ref EErrorCodes error)
        {
            bool retval = true;
            CFILTERCmd eobj = new CFILTERCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, Kernel);
            string macro = string.Format("{0},{1},{2},{3}", eobj.FILTER.FILTER_FN, eobj.FILTER.FILTER_FE,
            eobj.FILTER.FILTER_FT, eobj.FILTER.FILTER_FCY);
            // The endpoint form is used when no filter group name was copied into the EPA command.
            if (eobj.FILTER.FILTER_GN == string.Empty)
            {//FILTER,EPT,EPN,FN,FE,FT,FCY

                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3}", _FilterPrefix, eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN, macro);
            }
            else
            {//FILTER,FILTERGROUPNAME,FN,FE,FT,FCY

                macrostring = E2RCommon.MyFormat("{0},{1},{2}", _FilterPrefix, eobj.FILTER.FILTER_GN, macro);
            }
            return retval;
        }

        /// <summary>
        /// Macro delay line. It is the wait prefix followed by the delay value copied into
        /// WAIT_DLY.
        /// </summary>
        private bool GetMacroString(CMacroDelay robj, ref string macrostring, ref EErrorCodes error)
        {
            bool retval = true;
            CWAITCmd eobj = new CWAITCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj);
            macrostring = E2RCommon.MyFormat("{0},{1}", _WaitPrefix, eobj.WAIT.WAIT_DLY);
            return retval;
        }

        /// <summary>
        /// Crosspoint line. The endpoint-to-endpoint form is built first and replaced when an input
        /// group, an output group or both are named. Each form ends with CPE, CPAV and CPAT.
        /// </summary>
        private bool GetMacroString(CMatrixCmd robj, ref string macrostring, ref EErrorCodes error)
        {
            bool retval = true;
            CMTXCmd eobj = new CMTXCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, Kernel);

            //MT,EPTI,EPNI,EPTO,EPNO,CPE
            //MT,EPTI,EPNI,EGNO,CPE
            //MT,EGNI,EPTO,EPNO,CPE
            //MT,EGNI,EGNO,CPE
            macrostring = E2RCommon.MyFormat("{0},{1},{2},{3},{4},{5},{6},{7}", _CrosspointPrefix, eobj.MTX.MTX_EPTI, eobj.MTX.MTX_EPNI,
                                                                    eobj.MTX.MTX_EPTO, eobj.MTX.MTX_EPNO, eobj.MTX.MTX_CPE, eobj.MTX.MTX_CPAV, eobj.MTX.MTX_CPAT);
            // With both groups named, the endpoint fields are dropped entirely, giving the prefix,
            // both group names and the three crosspoint values.
            if (eobj.MTX.MTX_IG != string.Empty && eobj.MTX.MTX_OG != string.Empty)
            {
                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3},{4},{5}", _CrosspointPrefix, eobj.MTX.MTX_IG, eobj.MTX.MTX_OG, eobj.MTX.MTX_CPE, eobj.MTX.MTX_CPAV, eobj.MTX.MTX_CPAT); ;
            }
            else if (eobj.MTX.MTX_IG != string.Empty)
            {
                // With only the input group named, the input endpoint pair is replaced by the
                // group name. For input group "IN" the line reads
                // prefix,IN,EPTO,EPNO,CPE,CPAV,CPAT.
                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3},{4},{5},{6}", _CrosspointPrefix, eobj.MTX.MTX_IG, eobj.MTX.MTX_EPTO, eobj.MTX.MTX_EPNO, eobj.MTX.MTX_CPE, eobj.MTX.MTX_CPAV, eobj.MTX.MTX_CPAT);
            }
            else if (eobj.MTX.MTX_OG != string.Empty)
            {
                // With only the output group named, the output endpoint pair is replaced by the
                // group name, and the input endpoint type and number stay.
                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3},{4},{5},{6}", _CrosspointPrefix, eobj.MTX.MTX_EPTI, eobj.MTX.MTX_EPNI, eobj.MTX.MTX_OG, eobj.MTX.MTX_CPE, eobj.MTX.MTX_CPAV, eobj.MTX.MTX_CPAT); ;
            }
            return retval;
        }

        /// <summary>
        /// Notch-filter line. Its tail has five fields: name, enable, type, frequency and
        /// bandwidth.
        /// </summary>
        private bool GetMacroString(CNotchFilterCmd robj, ref string macrostring, ref EErrorCodes error)
        {
            bool retval = true;
            CFILTERCmd eobj = new CFILTERCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, Kernel);
            string macro = string.Format("{0},{1},{2},{3},{4}", eobj.FILTER.FILTER_FN, eobj.FILTER.FILTER_FE,
            eobj.FILTER.FILTER_FT, eobj.FILTER.FILTER_FCY, eobj.FILTER.FILTER_BW);
            if (eobj.FILTER.FILTER_GN == string.Empty)
            {//FILTER,EPT,EPN,FN,FE,FT,FCY,BW

                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3}", _FilterPrefix, eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN, macro);
            }
            else
            {//FILTER,FILTERGROUPNAME,FN,FE,FT,FCY,BW

                macrostring = E2RCommon.MyFormat("{0},{1},{2}", _FilterPrefix, eobj.FILTER.FILTER_GN, macro);
            }
            return retval;
        }

        /// <summary>
        /// Pass-filter line. It uses the same four-field tail as the horn filter: name, enable,
        /// type and frequency.
        /// </summary>
        private bool GetMacroString(CPassFilterCmd robj, ref string macrostring, ref EErrorCodes error)
        {
            bool retval = true;
            CFILTERCmd eobj = new CFILTERCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, Kernel);
            string macro = string.Format("{0},{1},{2},{3}", eobj.FILTER.FILTER_FN, eobj.FILTER.FILTER_FE,
            eobj.FILTER.FILTER_FT, eobj.FILTER.FILTER_FCY);
            if (eobj.FILTER.FILTER_GN == string.Empty)
            {//FILTER,EPT,EPN,FN,FE,FT,FCY

                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3}", _FilterPrefix, eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN, macro);
            }
            else
            {//FILTER,FILTERGROUPNAME,FN,FE,FT,FCY

                macrostring = E2RCommon.MyFormat("{0},{1},{2}", _FilterPrefix, eobj.FILTER.FILTER_GN, macro);
            }
            return retval;
        }

        /// <summary>
        /// Parametric EQ line. Its tail has six fields, with gain before bandwidth.
        /// </summary>
        private bool GetMacroString(CPeqFilterCmd robj, ref string macrostring, ref EErrorCodes error)
        {
            bool retval = true;
            CFILTERCmd eobj = new CFILTERCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, Kernel);
            string macro = string.Format("{0},{1},{2},{3},{4},{5}",
                                                eobj.FILTER.FILTER_FN, eobj.FILTER.FILTER_FE, eobj.FILTER.FILTER_FT,
                                                        eobj.FILTER.FILTER_FCY, eobj.FILTER.FILTER_GAIN, eobj.FILTER.FILTER_BW);
            if (eobj.FILTER.FILTER_GN == string.Empty)
            {
                //FILTER,EPT,EPN,FN,FE,FT,FCY,GAIN,BW
                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3}", _FilterPrefix, eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN, macro);
            }
            else
            {
                //FILTER,FILTERGROUPNAME,FN,FE,FT,FCY,GAIN,BW
                macrostring = E2RCommon.MyFormat("{0},{1},{2}", _FilterPrefix, eobj.FILTER.FILTER_GN, macro);
            }
            return retval;
        }

        /// <summary>
        /// Ramp line. It uses the literal token "RAMP" instead of a prefix field, and it is
        /// addressed either by group name or by endpoint type and number. Both forms end with the
        /// PVG and PVR values.
        /// </summary>
        private bool GetMacroString(CVTable vtable, CRamp robj, C1Packet.SPacket packet, ref string macrostring, ref EErrorCodes error)
        {
            bool retval = true;
            CRAMPCmd eobj = new CRAMPCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, Kernel);

            // A non-empty group name takes precedence, and the endpoint fields are then left out.
            if (eobj.RAMP.RAMP_GN != string.Empty)
            {//RAMP,EGN,PVG,PVR
                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3}", "RAMP", eobj.RAMP.RAMP_GN, eobj.RAMP.RAMP_PVG, eobj.RAMP.RAMP_PVR);
            }
            else
            {
                //RAMP,EPT,EPN,PVG,PVR
                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3},{4}", "RAMP", eobj.RAMP.RAMP_EPT, eobj.RAMP.RAMP_EPN, eobj.RAMP.RAMP_PVG, eobj.RAMP.RAMP_PVR);
            }
            return retval;
        }

        /// <summary>
        /// Run-command text. The packet is converted to EPA bytes, GetCommands splits those bytes
        /// into separate commands, and each command is turned into one line. Lines are appended to
        /// macrostring, so any text already in it stays at the front. Each line ends with
        /// Environment.NewLine.
        /// </summary>
        private bool GetMacroString(CVTable vtable, CRunCommand robj, C1Packet.SPacket packet, ref string macrostring, ref EErrorCodes error)
        {
            bool retval = true;
            byte[] bytes;

            // If conversion fails, nothing is appended and the error becomes
            // MacroTranslationFailed.
            retval = CommandConverter.ConvertToEPA(packet, out bytes);
            if (retval)
            {
                var cmdList = GetCommands(bytes);
                foreach (byte[] bs in cmdList)
                {
                    #region
                    CommPacketStructure P = new CommPacketStructure(_Common, Kernel);

                    // Every split command is parsed on its own so that its command type can choose
                    // the line layout.
                    P.SetDataFromStream(bs);

                    BeltaRex.Constants.EPayloadType epatype = (BeltaRex.Constants.EPayloadType)P.CommandType;
                    switch (epatype)
                    {
                        case BeltaRex.Constants.EPayloadType.EPCFCmd:
                            {
                                CEPCFCmd eCmd = new CEPCFCmd();
                                E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eCmd);
                                // The format repeats the prefix after an underscore. A prefix P
                                // with value V gives the line "P,V_P".
                                macrostring = macrostring + E2RCommon.MyFormat("{0},{1}_{0}", _EndPointFilePrefix, eCmd.EPCF.EPCF_PV);
                            }
                            break;
                        case BeltaRex.Constants.EPayloadType.MCCFCmd:
                            {
                                CMCCFCmd eCmd = new CMCCFCmd();
                                C1Packet.SPacket rPacket;
                                bool isJoined;
                                // A macro-file call is turned back into a RoomR packet through the
                                // vtable. A fresh CRunCommand built from that packet is copied,
                                // rather than robj, so the value comes from this single command.
                                CommandConverter.ConvertFromEpa(vtable, bs, out rPacket, out isJoined);
                                CRunCommand rkCmd = new CRunCommand();
                                rkCmd.SetPacketData(rPacket);
                                E2RCommon.CopyRoomRCmdToEPACmd(rkCmd, ref eCmd);
                                macrostring = macrostring + E2RCommon.MyFormat("{0},{1}", _MacroFilePrefix, eCmd.MCCF.MCCF_PV);
                            }
                            break;
                        case BeltaRex.Constants.EPayloadType.MTCFCmd:
                            {
                                CMTCFCmd eCmd = new CMTCFCmd();
                                E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eCmd);
                                // The same pattern as the endpoint file is used, with the literal
                                // "MTCF" in both places. A value V gives "MTCF,V_MTCF".
                                macrostring = macrostring + E2RCommon.MyFormat("{0},{1}_{0}", "MTCF", eCmd.MTCF.MTCF_PV);
                            }
                            break;
                        case BeltaRex.Constants.EPayloadType.ROOMCmd:
                            {
                                CROOMCmd eCmd = new CROOMCmd();
                                E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eCmd);
                                // Room settings line. It holds the room number, the option and two
                                // values, in that order.
                                macrostring = macrostring + E2RCommon.MyFormat("{0},{1},{2},{3},{4}", _RoomSettingsPrefix, eCmd.ROOM.ROOM_RN, eCmd.ROOM.ROOM_OPT,
                                                                             eCmd.ROOM.ROOM_V1, eCmd.ROOM.ROOM_V2);
                            }
                            break;
                        // An unsupported command sets false and CommandCannotBeMacro. Nothing
                        // later resets retval, so the method returns false even though the loop
                        // carries on with the remaining commands.
                        default:
                            retval = false;
                            error = EErrorCodes.CommandCannotBeMacro;
                            break;
                    }
                    #endregion
                    // The newline is appended after every command, including one that hit the
                    // default branch.
                    macrostring = macrostring + Environment.NewLine;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retval;
        }

        /// <summary>
        /// Relative set-value line. stripPrefix removes the leading "EPR," from the endpoint form
        /// only. When a group name is present, the group form replaces the endpoint form and always
        /// starts with "EPR,", whatever stripPrefix is.
        /// </summary>
        private bool GetMacroString(CSetRelativeValue robj, C1Packet.SPacket packet, ref string macrostring, ref EErrorCodes error,
                                        bool stripPrefix)
        {
            bool retval = true;
            CEPRCmd eobj = new CEPRCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, Kernel);

            if (stripPrefix)
            {
                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3},{4}", eobj.EPR.EPR_EPT, eobj.EPR.EPR_EPN, eobj.EPR.EPR_BN, eobj.EPR.EPR_PN, eobj.EPR.EPR_PV);
            }
            else
            {
                macrostring = E2RCommon.MyFormat("EPR,{0},{1},{2},{3},{4}", eobj.EPR.EPR_EPT, eobj.EPR.EPR_EPN, eobj.EPR.EPR_BN, eobj.EPR.EPR_PN, eobj.EPR.EPR_PV);
            }
            // This check runs after the endpoint form has been written, so a group name overwrites
            // that result rather than adding to it.
            if (eobj.EPR.EPR_GN != string.Empty)
            {
                macrostring = E2RCommon.MyFormat("EPR,{0},{1},{2},{3}", eobj.EPR.EPR_GN, eobj.EPR.EPR_BN, eobj.EPR.EPR_PN, eobj.EPR.EPR_PV);
            }
            return retval;
        }

        /// <summary>
        /// Absolute set-value line. The packet is converted to EPA bytes, and the EPA command type
        /// chooses between a wait, endpoint or BOX layout. A failed conversion returns false and
        /// sets MacroTranslationFailed.
        /// </summary>
        private bool GetMacroString(CSetValue robj, C1Packet.SPacket packet, ref string macrostring, ref EErrorCodes error,
                                    bool stripPrefix)
        {
            bool retval = true;
            byte[] bytes;

            retval = CommandConverter.ConvertToEPA(packet, out bytes);
            if (retval)
            {
                CommPacketStructure P = new CommPacketStructure(_Common, Kernel);

                P.SetDataFromStream(bytes);

                BeltaRex.Constants.EPayloadType epatype = (BeltaRex.Constants.EPayloadType)P.CommandType;
                switch (epatype)
                {
                    case BeltaRex.Constants.EPayloadType.WAITCmd:
                        {
                            CWAITCmd eCmd = new CWAITCmd();
                            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eCmd);
                            // A set-value that maps to an EPA wait gives the same line as a macro
                            // delay: the wait prefix and the delay.
                            macrostring = E2RCommon.MyFormat("{0},{1}", _WaitPrefix, eCmd.WAIT.WAIT_DLY);
                        }
                        break;
                    case BeltaRex.Constants.EPayloadType.EPCmd:
                        {
                            CEPCmd eCmd = new CEPCmd();
                            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eCmd, Kernel);
                            // stripPrefix leaves just EPT,EPN,BN,PN,PV. Otherwise the endpoint
                            // prefix is put in front.
                            if (stripPrefix)
                            {
                                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3},{4}", eCmd.EP.EP_EPT, eCmd.EP.EP_EPN, eCmd.EP.EP_BN, eCmd.EP.EP_PN, eCmd.EP.EP_PV);
                            }
                            else
                            {
                                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3},{4},{5}", _EndPointPrefix, eCmd.EP.EP_EPT, eCmd.EP.EP_EPN, eCmd.EP.EP_BN, eCmd.EP.EP_PN, eCmd.EP.EP_PV);
                            }
                            // A group name replaces both endpoint forms with prefix,GN,BN,PN,PV.
                            // The prefix is kept here even when stripPrefix is true.
                            if (eCmd.EP.EP_GN != string.Empty)
                            {
                                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3},{4}", _EndPointPrefix, eCmd.EP.EP_GN, eCmd.EP.EP_BN, eCmd.EP.EP_PN, eCmd.EP.EP_PV);
                            }
                        }
                        break;
                    case BeltaRex.Constants.EPayloadType.BOXCmd:
                        {
                            CBOXCmd eCmd = new CBOXCmd();
                            // As in get-value, the device property entry is found by the object id
                            // of the first LocationID node.
                            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eCmd, Array.Find(Kernel.TimpDevicePropObjs, t => t.LocationID.IDNode[0].ObjectID == robj.LocationID.IDNode[0].ObjectID).Name);
                            // The BOX layout is the same as in the get-value overload. The helper
                            // writes macrostring from the box name, BN and PN.
                            eCmd.BOX.GetEPAMacroString("BOX," + eCmd.BOX.BOX_BXN, (uint)eCmd.BOX.BOX_BN, (uint)eCmd.BOX.BOX_PN, ref macrostring);
                        }
                        break;
                    default:
                        // Any other EPA command type is reported at DEBUG level, and macrostring
                        // is not set in this branch.
                        _Common.ThrowNotImplementedException("GetMacroString",
                            _Common.MyFormat(
                                "EPayloadType {0} not implemented for SetValue", ((BeltaRex.Constants.EPayloadType)P.CommandType).ToString()),
                            LogLevel.DEBUG);
                        break;
                }
            }
            else
            {
                error = EErrorCodes.MacroTranslationFailed;
            }
            return retval;
        }

        /// <summary>
        /// Shelving-filter line. Its tail has five fields, ending with gain and no bandwidth.
        /// </summary>
        private bool GetMacroString(CShelvingFilterCmd robj, ref string macrostring, ref EErrorCodes error)
        {
            bool retval = true;
            CFILTERCmd eobj = new CFILTERCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, Kernel);
            string macro = string.Format("{0},{1},{2},{3},{4}", eobj.FILTER.FILTER_FN, eobj.FILTER.FILTER_FE,
            eobj.FILTER.FILTER_FT, eobj.FILTER.FILTER_FCY, eobj.FILTER.FILTER_GAIN);
            if (eobj.FILTER.FILTER_GN == string.Empty)
            {//FILTER,EPT,EPN,FN,FE,FT,FCY,GAIN

                macrostring = E2RCommon.MyFormat("{0},{1},{2},{3}", _FilterPrefix, eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN, macro);
            }
            else
            {//FILTER,FILTERGROUPNAME,FN,FE,FT,FCY,GAIN

                macrostring = E2RCommon.MyFormat("{0},{1},{2}", _FilterPrefix, eobj.FILTER.FILTER_GN, macro);
            }
            return retval;
        }

        /// <summary>
        /// Factory-default line. The command is copied with "*" as its name argument. The helper
        /// then writes macrostring from the factory-default prefix with zero for both numeric
        /// arguments.
        /// </summary>
        private bool GetMacroString(CSystemDefault robj, ref string macrostring, ref EErrorCodes error)
        {
            bool retval = true;
            CFACTORYDEFAULTCmd eobj = new CFACTORYDEFAULTCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, "*");

            eobj.FACTORYDEFAULT.GetEPAMacroString(_FactoryDefaultPrefix, 0, 0, ref macrostring);
            return retval;
        }

        /// <summary>
        /// Reset line. It is the reset prefix followed by the box name copied into RESET_BXN.
        /// </summary>
        private bool GetMacroString(CSystemReset robj, ref string macrostring, ref EErrorCodes error)
        {
            bool retval = true;
            CRESETCmd eobj = new CRESETCmd();
            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj);
            macrostring = E2RCommon.MyFormat("{0},{1}", _ResetPrefix, eobj.RESET.RESET_BXN);
            return retval;
        }
        #endregion Cmd Specific Conversion
        #endregion RoomR to EPA
    }
}
