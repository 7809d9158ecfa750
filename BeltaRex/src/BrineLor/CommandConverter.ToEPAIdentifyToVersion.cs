/*
 * Translates room-reservation commands into framed EPA byte streams, and turns two kinds of EPA
 * response back into room-reservation packets. Most GetEPAFor methods follow one pattern. They
 * decode the incoming SPacket into a typed RenneMex command with SetPacketData, then copy its
 * fields into the matching EPA command through an E2RCommon.CopyRoomRCmdToEPACmd overload. They
 * serialize that command to a payload string, set CommandType, PacketType and PayloadData on a new
 * CommPacketStructure, and take GetDataStream as the output bytes. Any caught exception makes a
 * method return false. The GetSPacketFor methods run the other way: they load an EPA payload,
 * convert it with CopyEPACmdToRoomRCmd and set a success flag from the packet status. Every
 * CommPacketStructure built here receives the instance's _Common and Kernel.
 */
using System;
using System.Collections.Generic;

using Slf;
using RenneMex;
using CFILTERCmd = AlmeLia.CFILTERCmd;
using CROOMCmd = AlmeLia.CROOMCmd;
using CBOXCmd = AlmeLia.CBOXCmd;
using CUPLOADCmd = AlmeLia.CUPLOADCmd;
using CEPCmd = AlmeLia.CEPCmd;
using CFACTORYDEFAULTCmd = AlmeLia.CFACTORYDEFAULTCmd;
using CRESETCmd = AlmeLia.CRESETCmd;
using CRAMPCmd = AlmeLia.CRAMPCmd;
using CEPRCmd = AlmeLia.CEPRCmd;
using CSHUTDOWNCmd = AlmeLia.CSHUTDOWNCmd;
using CSYSTEMCHECKCmd = AlmeLia.CSYSTEMCHECKCmd;
using CMETERTABLECmd = AlmeLia.CMETERTABLECmd;
using CEBUSSATUCmd = AlmeLia.CEBUSSATUCmd;
using CAUTHCmd = AlmeLia.CAUTHCmd;
using CDNLOADCmd = GardeLor.CDNLOADCmd;
using CMTXCmd = GardeLor.CMTXCmd;
using CMCCFCmd = GardeLor.CMCCFCmd;
using CBXCFCmd = GardeLor.CBXCFCmd;

namespace BrineLor
{
    internal partial class CommandConverter
    {
        /*
         * GetEPA* routines convert Room Reservation packet into EPA packet behind default boundary header and checksums
         */
        private bool GetEPAForIdentify(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            // Starts as true; only the catch block turns it false, so true means every step
            // through GetDataStream completed.
            bool retVal = true;

            // An out parameter must be assigned on every path, so null is set before the try; if
            // anything throws, the caller gets null together with false.
            epaPacket = null;

            try
            {
                // Filled by reference from GetEPACommandPayload below; the empty string is only
                // its starting value.
                string cmd = string.Empty;
                RenneMex.CIdentify roomrCmd = new RenneMex.CIdentify();
                // SetPacketData decodes the raw SPacket into the typed command's fields, and this
                // must happen before they are copied across.
                roomrCmd.SetPacketData(roomrPacket);

                CBOXCmd epaCmd = new CBOXCmd();
                // The Identify command is carried by a CBOXCmd, filled in place through ref using
                // the overload that also takes Kernel.
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);
                // Serialization runs only after the copy, so the payload reflects the copied
                // fields.
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                // Command type 12 with packet type 1 frames this payload;
                // GetEPAForIPAddressChanged uses the same pair for each of its CBOXCmd payloads.
                epaPacketStruct.CommandType = 12;
                epaPacketStruct.PacketType = 1;
                epaPacketStruct.PayloadData = cmd;

                // GetDataStream builds the bytes from the three properties set above, so all of
                // them must be assigned before this call.
                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForHeartBeat", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForIPAddressChanged(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            // Besides satisfying the out rule, this null is the starting buffer handed to
            // CombineArrays on the loop's first pass.
            epaPacket = null;

            try
            {
                RenneMex.CIPAddressChanged roomrCmd = new RenneMex.CIPAddressChanged();
                roomrCmd.SetPacketData(roomrPacket);

                //Translate to EPA
                List<CBOXCmd> epaCmds = new List<CBOXCmd>();
                // This overload fills a list instead of a single command, so one room-reservation
                // packet can yield any number of CBOXCmd commands, including none.
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmds);
                //Pack payload into EPA packet
                foreach (CBOXCmd epaCmd in epaCmds)
                {
                    // A fresh payload string per command keeps each framed packet's payload
                    // separate from the previous iteration's.
                    string payload = string.Empty;
                    epaCmd.GetEPACommandPayload(ref payload);

                    // Each command gets its own frame, so every element of the list becomes a
                    // complete packet with its own framing.
                    CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                    epaPacketStruct.CommandType = 12;
                    epaPacketStruct.PacketType = 1;
                    epaPacketStruct.PayloadData = payload;

                    // Each framed packet is combined with the bytes built so far, in list order.
                    // If the list is empty the loop never runs, and the method returns true with
                    // epaPacket still null.
                    epaPacket = CombineArrays(epaPacket, epaPacketStruct.GetDataStream());
                }
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForHeartBeat", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForMacroDelay(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CMacroDelay roomrCmd = new RenneMex.CMacroDelay();
                roomrCmd.SetPacketData(roomrPacket);

                // The delay is carried by a CWAITCmd from the BeltaRex namespace, copied with the
                // overload that takes no Kernel.
                BeltaRex.CWAITCmd epaCmd = new BeltaRex.CWAITCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                // Command type 11 with packet type 2, unlike the packet type 1 used by the
                // identify and filter conversions.
                epaPacketStruct.CommandType = 11;
                epaPacketStruct.PacketType = 2;
                epaPacketStruct.PayloadData = cmd;

                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForMacroDelay", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForMatrixCmd(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CMatrixCmd roomrCmd = new RenneMex.CMatrixCmd();
                roomrCmd.SetPacketData(roomrPacket);

                // MatrixCmdType 0 goes straight to a CMTXCmd. Otherwise the output crosspoint type
                // decides: 2 also produces a CMTXCmd, and 1 produces a CEPCmd. For example,
                // MatrixCmdType 3 with crosspoint type 1 takes the CEPCmd branch and is framed as
                // command type 1.
                if (roomrCmd.MatrixCmdType == 0)
                {

                    CMTXCmd epaCmd = new CMTXCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);
                    epaCmd.GetEPACommandPayload(ref cmd);

                    CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                    epaPacketStruct.CommandType = 6;
                    // A query is sent as packet type 2 and a plain set as packet type 1; the same
                    // mapping is repeated in the other two branches.
                    epaPacketStruct.PacketType = (uint)(roomrCmd.Query == false ? 1 : 2);
                    epaPacketStruct.PayloadData = cmd;

                    epaPacket = epaPacketStruct.GetDataStream();
                }
                else if(roomrCmd.OutputRefCpt.OutputRefCrosspointType == 2)
                {
                    // Reached only when MatrixCmdType is nonzero, yet it builds the same command
                    // type 6 packet as the first branch.
                    CMTXCmd epaCmd = new CMTXCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);
                    epaCmd.GetEPACommandPayload(ref cmd);

                    CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                    epaPacketStruct.CommandType = 6;
                    epaPacketStruct.PacketType = (uint)(roomrCmd.Query == false ? 1 : 2);
                    epaPacketStruct.PayloadData = cmd;

                    epaPacket = epaPacketStruct.GetDataStream();
                }
                else if(roomrCmd.OutputRefCpt.OutputRefCrosspointType == 1)
                {
                    // Crosspoint type 1 is carried by a CEPCmd and framed with command type 1
                    // instead of 6.
                    CEPCmd epaCmd = new CEPCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);
                    epaCmd.GetEPACommandPayload(ref cmd);

                    CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                    epaPacketStruct.CommandType = 1;
                    epaPacketStruct.PacketType = (uint)(roomrCmd.Query == false ? 1 : 2);
                    epaPacketStruct.PayloadData = cmd;

                    epaPacket = epaPacketStruct.GetDataStream();
                }
                else 
                {
                    // Any other crosspoint type fails without an exception or a log entry, leaving
                    // epaPacket null.
                    retVal = false;
                }
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForMatrixCmd", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForMeterCmd(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CMeterCmd roomrCmd = new RenneMex.CMeterCmd();
                roomrCmd.SetPacketData(roomrPacket);

                CMETERTABLECmd epaCmd = new CMETERTABLECmd();
                // Meter requests are carried by CMETERTABLECmd, copied with the Kernel-taking
                // overload.
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                // Meter requests are framed as command type 33 with packet type 1.
                epaPacketStruct.CommandType = 33;
                epaPacketStruct.PacketType = 1;
                epaPacketStruct.PayloadData = cmd;

                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForMeterCmd", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForNotchFilterCmd(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CNotchFilterCmd roomrCmd = new RenneMex.CNotchFilterCmd();
                roomrCmd.SetPacketData(roomrPacket);

                CFILTERCmd epaCmd = new CFILTERCmd();
                // The overload chosen by the CNotchFilterCmd argument type fills the filter
                // fields; CFILTERCmd is the shared carrier for all four filter kinds in this
                // class.
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                // Command type 5 and packet type 1 are shared by the notch, pass, PEQ and shelving
                // filter conversions and by the ramp conversion; only the EPA command class
                // differs.
                epaPacketStruct.CommandType = 5;
                epaPacketStruct.PacketType = 1;
                epaPacketStruct.PayloadData = cmd;

                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForNotchFilterCmd", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForPartitionPresetChange(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            // No retVal is kept here because the result is fixed at false at the end, whether or
            // not a packet was built.
            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CPartitionPresetChange roomrCmd = new RenneMex.CPartitionPresetChange();
                roomrCmd.SetPacketData(roomrPacket);

                CROOMCmd epaCmd = new CROOMCmd();
                // The CROOMCmd is serialized without first receiving any fields from roomrCmd, so
                // its payload is whatever a newly constructed CROOMCmd produces.
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                // Command type 50 is also used by GetEPAForRunCommand's CROOMCmd case; this method
                // adds packet type 3.
                epaPacketStruct.CommandType = 50;
                epaPacketStruct.PacketType = 3;
                epaPacketStruct.PayloadData = cmd;

                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForDividerStateChange", ex.Message, LogLevel.Exception);
            }
            // Runs after the try/catch on every path, including after an exception was already
            // logged. The method therefore reports false even when epaPacket was set.
            E2RCommon.ThrowNotImplementedException("GetEPAForDividerStateChange", "Not translating on purpose.", LogLevel.Information);
            return false;
        }

        private bool GetEPAForPassFilterCmd(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CPassFilterCmd roomrCmd = new RenneMex.CPassFilterCmd();
                roomrCmd.SetPacketData(roomrPacket);

                // Same CFILTERCmd carrier as the notch conversion; the pass-filter argument type
                // selects the matching copy overload.
                CFILTERCmd epaCmd = new CFILTERCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                epaPacketStruct.CommandType = 5;
                epaPacketStruct.PacketType = 1;
                epaPacketStruct.PayloadData = cmd;

                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForPassFilterCmd", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForPeqFilterCmd(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CPeqFilterCmd roomrCmd = new RenneMex.CPeqFilterCmd();
                roomrCmd.SetPacketData(roomrPacket);

                // PEQ filters also reuse CFILTERCmd, with the overload chosen by the CPeqFilterCmd
                // argument type.
                CFILTERCmd epaCmd = new CFILTERCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                epaPacketStruct.CommandType = 5;
                epaPacketStruct.PacketType = 1;
                epaPacketStruct.PayloadData = cmd;

                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForPeqFilterCmd", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForRamp(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CRamp roomrCmd = new RenneMex.CRamp();
                roomrCmd.SetPacketData(roomrPacket);

                // Ramps use CRAMPCmd but share command type 5 and packet type 1 with the filter
                // conversions.
                CRAMPCmd epaCmd = new CRAMPCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                epaPacketStruct.CommandType = 5;
                epaPacketStruct.PacketType = 1;
                epaPacketStruct.PayloadData = cmd;

                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForPeqFilterCmd", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForRunCommand(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CRunCommand roomrCmd = new RenneMex.CRunCommand();
                roomrCmd.SetPacketData(roomrPacket);

                // The run command's CommandType picks both the EPA command class and the frame's
                // command type. Values 0 and 2 give CMCCFCmd with type 10, 1 gives CROOMCmd with
                // type 50, 4 gives CEBUSSATUCmd with type 9, and any other value goes to the
                // default case.
                switch (roomrCmd.CommandType)
                {
                    case 0:
                        {
                            // Each case declares its own frame and command inside braces, so the
                            // same variable names can be reused across cases.
                            CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                            CMCCFCmd epaCmd = new CMCCFCmd();
                            E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);
                            epaCmd.GetEPACommandPayload(ref cmd);
                            epaPacketStruct.CommandType = 10;
                            // Case 0 is the only branch of this switch that sets PacketType; the
                            // other cases leave it at whatever value a new CommPacketStructure
                            // starts with.
                            epaPacketStruct.PacketType = 2;
                            epaPacketStruct.PayloadData = cmd;

                            epaPacket = epaPacketStruct.GetDataStream();
                        }
                        break;
                    case 1:
                        {
                            CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                            CROOMCmd epaCmd = new CROOMCmd();
                            // All four cases use the copy overloads without Kernel, unlike most
                            // conversions in this class.
                            E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);
                            epaCmd.GetEPACommandPayload(ref cmd);
                            epaPacketStruct.CommandType = 50;
                            epaPacketStruct.PayloadData = cmd;
                            epaPacket = epaPacketStruct.GetDataStream();
                        }
                        break;
                    case 4:
                        {
                            CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                            CEBUSSATUCmd epaCmd = new CEBUSSATUCmd();
                            E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);
                            epaCmd.GetEPACommandPayload(ref cmd);
                            epaPacketStruct.CommandType = 9;
                            epaPacketStruct.PayloadData = cmd;
                            epaPacket = epaPacketStruct.GetDataStream();
                        }
                        break;
                    case 2:
                        {
                            CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                            CMCCFCmd epaCmd = new CMCCFCmd();
                            E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);
                            // After the copy and before serialization, MCCF_MSGL is recomputed
                            // from the message length through E2RCommon.AdjustStringLength. This
                            // keeps the length field in the payload consistent with the copied
                            // message, and it is the only step that separates case 2 from case 0.
                            epaCmd.MCCF.MCCF_MSGL = E2RCommon.AdjustStringLength(epaCmd.MCCF.MCCF_MSG.Length);
                            epaCmd.GetEPACommandPayload(ref cmd);
                            epaPacketStruct.CommandType = 10;
                            epaPacketStruct.PayloadData = cmd;
                            epaPacket = epaPacketStruct.GetDataStream();
                        }
                        break;
                    default:
                        // The unsupported value is cast to BeltaRex.Constants.EPayloadType only to
                        // name it in the log text; epaPacket stays null and the result becomes
                        // false.
                        E2RCommon.ThrowNotImplementedException("GetEPAForRunCommand", E2RCommon.MyFormat("Command Type {0} not implemented",((BeltaRex.Constants.EPayloadType)roomrCmd.CommandType).ToString()), LogLevel.Exception);
                        retVal = false;
                        break;
                }
                
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForRunCommand", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForSetRelativeValue(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CSetRelativeValue roomrCmd = new RenneMex.CSetRelativeValue();
                roomrCmd.SetPacketData(roomrPacket);

                // Relative changes are carried by CEPRCmd and framed as command type 2 with packet
                // type 1.
                CEPRCmd epaCmd = new CEPRCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                epaPacketStruct.CommandType = 2;
                epaPacketStruct.PacketType = 1;
                epaPacketStruct.PayloadData = cmd;

                // An empty payload counts as a failed conversion even though nothing threw:
                // GetDataStream is skipped, epaPacket stays null and the result is false.
                if (cmd != string.Empty)
                {
                    epaPacket = epaPacketStruct.GetDataStream();
                }
                else
                {
                    E2RCommon.ThrowNotImplementedException("GetEPAForSetValue", "Set value payload is empty", LogLevel.Exception);
                    retVal = false;
                }
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForSetValue", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForSetSystemFile(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CSetSystemFileCmd roomrCmd = new RenneMex.CSetSystemFileCmd();
                roomrCmd.SetPacketData(roomrPacket);

                CDNLOADCmd epaCmd = new CDNLOADCmd();
                // System-file downloads use the copy overload without Kernel.
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                // Framed as 0x0F with packet type 1 here, whereas GetEPAForTransferFile frames its
                // downloads with the same command type but packet type 2.
                epaPacketStruct.CommandType = 0x0F;
                epaPacketStruct.PacketType = 1;
                epaPacketStruct.PayloadData = cmd;

                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForSetSystemFile", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForSetValue(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CSetValue roomrCmd = new RenneMex.CSetValue();
                roomrCmd.SetPacketData(roomrPacket);

                // Zero is only the starting value; GetSetValuePayloadFomPacket fills it by
                // reference while it also returns the payload string.
                byte packetType = 0;
                // Unlike the other conversions, both the payload and the frame's command type come
                // from GetSetValuePayloadFomPacket, so this method never names an EPA command
                // class itself.
                cmd = GetSetValuePayloadFomPacket(roomrCmd, ref packetType);
                
                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                // The command type is whatever the helper left in packetType; only packet type 1
                // is fixed here.
                epaPacketStruct.CommandType = packetType;
                epaPacketStruct.PacketType = 1;
                epaPacketStruct.PayloadData = cmd;

                // Same empty-payload rule as GetEPAForSetRelativeValue: no stream is produced and
                // false is returned.
                if (cmd != string.Empty)
                {
                    epaPacket = epaPacketStruct.GetDataStream();
                }
                else
                {
                    E2RCommon.ThrowNotImplementedException("GetEPAForSetValue", "Set value payload is empty", LogLevel.Exception);
                    retVal = false;
                }
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForSetValue", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForShelvingFilterCmd(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CShelvingFilterCmd roomrCmd = new RenneMex.CShelvingFilterCmd();
                roomrCmd.SetPacketData(roomrPacket);

                // Shelving filters are the fourth user of the shared CFILTERCmd carrier.
                CFILTERCmd epaCmd = new CFILTERCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                epaPacketStruct.CommandType = 5;
                epaPacketStruct.PacketType = 1;
                epaPacketStruct.PayloadData = cmd;

                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForShelvingFilterCmd", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForStackDateTime(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CStackDateTimeCmd roomrCmd = new RenneMex.CStackDateTimeCmd();
                roomrCmd.SetPacketData(roomrPacket);

                // Date and time travel in a CCLOCKCmd from the BeltaRex namespace, copied without
                // Kernel.
                BeltaRex.CCLOCKCmd epaCmd = new BeltaRex.CCLOCKCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                epaPacketStruct.CommandType = 0x3D;
                // Direction picks the packet type: ToDevice true gives 1 and false gives 2. This
                // is the opposite sense of the Query mapping in GetEPAForMatrixCmd, where true
                // gives 2.
                epaPacketStruct.PacketType = (uint)(roomrCmd.ToDevice == true ? 1 : 2);
                epaPacketStruct.PayloadData = cmd;

                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForStackDateTime", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForSystemChecks(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CSystemChecks roomrCmd = new RenneMex.CSystemChecks();
                roomrCmd.SetPacketData(roomrPacket);

                CSYSTEMCHECKCmd epaCmd = new CSYSTEMCHECKCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel);
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                // System checks are framed as command type 24 with packet type 2.
                epaPacketStruct.CommandType = 24;
                epaPacketStruct.PacketType = 2;
                epaPacketStruct.PayloadData = cmd;

                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForStackDateTime", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForSystemDefault(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CSystemDefault roomrCmd = new RenneMex.CSystemDefault();
                roomrCmd.SetPacketData(roomrPacket);

                // With a Kernel available, one factory-default command is built for each entry in
                // Kernel.TimpDevicePropObjs. Without one, a single command addressed to "*" is
                // built instead.
                if (Kernel != null)
                {
                    foreach (RenneMex.CTimpDeviceProps tdp in Kernel.TimpDevicePropObjs)
                    {
                        CFACTORYDEFAULTCmd epaCmd = new CFACTORYDEFAULTCmd();
                        // The device's Name is passed as the target, so each command in the loop
                        // addresses exactly one device.
                        E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, tdp.Name);
                        epaCmd.GetEPACommandPayload(ref cmd);

                        CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                        epaPacketStruct.CommandType = 0x14;
                        epaPacketStruct.PacketType = 2;
                        epaPacketStruct.PayloadData = cmd;

                        // Per-device packets are combined in the list's order. An empty device
                        // list leaves epaPacket null while the method still returns true.
                        epaPacket = CombineArrays(epaPacket, epaPacketStruct.GetDataStream());
                    }
                }
                else
                {
                    CFACTORYDEFAULTCmd epaCmd = new CFACTORYDEFAULTCmd();
                    // The "*" target takes the place of per-device names when there is no Kernel
                    // to enumerate.
                    E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, "*");
                    epaCmd.GetEPACommandPayload(ref cmd);

                    CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                    epaPacketStruct.CommandType = 0x14;
                    epaPacketStruct.PacketType = 2;
                    epaPacketStruct.PayloadData = cmd;

                    // Only one packet is produced on this path, so no combining is needed.
                    epaPacket = epaPacketStruct.GetDataStream();
                }
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForSystemDefault", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForGetSystemFileCmd(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CGetSystemFileCmd roomrCmd = new RenneMex.CGetSystemFileCmd();
                roomrCmd.SetPacketData(roomrPacket);

                // With a Kernel, the upload targets only the first entry of TimpDevicePropObjs; an
                // empty list makes that index throw, which the catch turns into false. Without a
                // Kernel the target is "*".
                if (Kernel != null)
                {
                    CUPLOADCmd epaCmd = new CUPLOADCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, Kernel.TimpDevicePropObjs[0].Name);
                    epaCmd.GetEPACommandPayload(ref cmd);

                    // Both branches frame the upload the same way, as command type 0x0E with
                    // packet type 2; only the target name differs.
                    CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                    epaPacketStruct.CommandType = 0x0E;
                    epaPacketStruct.PacketType = 2;
                    epaPacketStruct.PayloadData = cmd;

                    epaPacket = epaPacketStruct.GetDataStream();
                }
                else
                {
                    CUPLOADCmd epaCmd = new CUPLOADCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, "*");
                    epaCmd.GetEPACommandPayload(ref cmd);

                    CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                    epaPacketStruct.CommandType = 0x0E;
                    epaPacketStruct.PacketType = 2;
                    epaPacketStruct.PayloadData = cmd;

                    epaPacket = epaPacketStruct.GetDataStream();
                }
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForGetSystemFileCmd", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForSystemReset(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CSystemReset roomrCmd = new RenneMex.CSystemReset();
                roomrCmd.SetPacketData(roomrPacket);

                CRESETCmd epaCmd = new CRESETCmd();
                // Reset is copied with no target argument, unlike shutdown, which is explicitly
                // addressed to "*".
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                // Resets are framed as command type 0x13 with packet type 2.
                epaPacketStruct.CommandType = 0x13;
                epaPacketStruct.PacketType = 2;
                epaPacketStruct.PayloadData = cmd;

                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForSystemReset", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForSystemShutdown(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CSystemShutdown roomrCmd = new RenneMex.CSystemShutdown();
                roomrCmd.SetPacketData(roomrPacket);

                CSHUTDOWNCmd epaCmd = new CSHUTDOWNCmd();
                // Shutdown is always addressed to "*"; unlike the factory-default conversion,
                // there is no per-device path even when a Kernel exists.
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd, "*");
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                epaPacketStruct.CommandType = 0x16;
                epaPacketStruct.PacketType = 2;
                epaPacketStruct.PayloadData = cmd;

                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForSystemShutdown", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForTransferFile(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CTransferFile roomrCmd = new RenneMex.CTransferFile();
                roomrCmd.SetPacketData(roomrPacket);

                // The frame is created before branching because both directions share it; each
                // branch sets only its own command type.
                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);

                // ToDevice true sends a CDNLOADCmd as command type 0x0F, the same command type
                // GetEPAForSetSystemFile uses. Otherwise a CUPLOADCmd is sent as 0x0E, matching
                // GetEPAForGetSystemFileCmd.
                if (roomrCmd.ToDevice == true)
                {
                    CDNLOADCmd epaCmd = new CDNLOADCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);
                    epaCmd.GetEPACommandPayload(ref cmd);
                    epaPacketStruct.CommandType = 0x0F;
                }
                else //ToPc
                {
                    CUPLOADCmd epaCmd = new CUPLOADCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);
                    epaCmd.GetEPACommandPayload(ref cmd);
                    epaPacketStruct.CommandType = 0x0E;
                }

                // Packet type 2 applies to both transfer directions and is set after the branch.
                epaPacketStruct.PacketType = 2;
                epaPacketStruct.PayloadData = cmd;

                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForTransferFile", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetEPAForVersionCmd(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;

            epaPacket = null;

            try
            {
                string cmd = string.Empty;
                RenneMex.CVersionCmd roomrCmd = new RenneMex.CVersionCmd();
                roomrCmd.SetPacketData(roomrPacket);

                BeltaRex.CVERSIONCmd epaCmd = new BeltaRex.CVERSIONCmd();
                // The version request is carried by a CVERSIONCmd from the BeltaRex namespace,
                // copied without Kernel.
                E2RCommon.CopyRoomRCmdToEPACmd(roomrCmd, ref epaCmd);
                epaCmd.GetEPACommandPayload(ref cmd);

                CommPacketStructure epaPacketStruct = new CommPacketStructure(_Common, Kernel);
                // Version requests are framed as command type 0x11 with packet type 2.
                epaPacketStruct.CommandType = 0x11;
                epaPacketStruct.PacketType = 2;
                epaPacketStruct.PayloadData = cmd;

                epaPacket = epaPacketStruct.GetDataStream();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForVersionCmd", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        /*
         * GetSPacket* routines convert EPA packet behind boundary header, checksum, and Deck type into Room Reservation packet
         */
        private bool GetSPacketForAUTHCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            // Defaults to true so that the result of CopyEPACmdToRoomRCmd below decides the
            // outcome.
            bool retVal = true;
            // Assigned first so the out value is defined even if an exception occurs before
            // CopyEPACmdToRoomRCmd runs.
            commandNotSupported = false;

            // An empty SPacket is the out value on every failure path; it is replaced only when
            // the copy succeeds.
            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                CAUTHCmd epaCmd = new CAUTHCmd();
                // SetEPACommandPayload parses the raw payload string into the CAUTHCmd fields that
                // the copy step reads.
                epaCmd.SetEPACommandPayload(packet.PayloadData);

                RenneMex.CConnect roomrCmd = new RenneMex.CConnect();
                // CopyEPACmdToRoomRCmd decides both the result and the unsupported flag. A false
                // result still lets the status lines below run but skips packing.
                retVal = CopyEPACmdToRoomRCmd(epaCmd, ref roomrCmd, out commandNotSupported);
                // A status of 1 is read as success and any other value as failure; for example, a
                // status of 0 yields false.
                roomrCmd.Connection.SuccessStatus = (packet.Status == 1 ? true : false); //Response SUCCESS
                // The connection's flag is mirrored onto the command's own SuccessStatus. Both are
                // set before GetPacketData, so the packed packet carries them.
                roomrCmd.SuccessStatus = roomrCmd.Connection.SuccessStatus;
                if (retVal)
                    roomrPacket = roomrCmd.GetPacketData();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetSPacketForAUTHCmd", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }

        private bool GetSPacketForBXCFCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            bool retVal = true;
            commandNotSupported = false;

            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                // The CBXCFCmd is filled from the response payload before conversion, following
                // the same order as the AUTH conversion.
                CBXCFCmd epaCmd = new CBXCFCmd();
                epaCmd.SetEPACommandPayload(packet.PayloadData);

                // The response is converted into a RenneMex.CRunCommand, the same room-reservation
                // type that GetEPAForRunCommand reads in the other direction.
                RenneMex.CRunCommand roomrCmd = new RenneMex.CRunCommand();
                retVal = CopyEPACmdToRoomRCmd(epaCmd, ref roomrCmd, out commandNotSupported);
                // Status 1 means success; the flag is set before GetPacketData so it is packed
                // into the outgoing SPacket.
                roomrCmd.SuccessStatus = (packet.Status == 1 ? true : false); //Response SUCCESS
                // Packing happens only when the copy succeeded; otherwise the empty SPacket
                // created above is returned along with false.
                if (retVal)
                    roomrPacket = roomrCmd.GetPacketData();
            }
            catch (System.Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetSPacketForBXCFCmd", ex.Message, LogLevel.Exception);
                retVal = false;
            }

            return retVal;
        }
    }
}
