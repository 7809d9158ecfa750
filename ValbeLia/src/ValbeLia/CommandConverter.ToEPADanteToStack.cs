/*
 * Translates incoming RoomR packets (C1Packet.SPacket) into serialized EPA frames for
 * CommandConverter, with one private converter per command kind. Each converter parses the packet
 * into a typed command with SetPacketData and maps it onto an EPA command through a
 * CopyRoomRCmdToEPACmd overload. It then renders that command's text with GetEPACommandPayload and
 * sets CommandType, PacketType and PayloadData on a CommPacketStructure before GetDataStream
 * serializes it. Converters that address several devices walk Kernel.TimpDevicePropObjs and join
 * one frame per device into the single epaPacket output with CombineArrays. Each converter first
 * sets epaPacket to null and returns false when an exception is caught or the input has no
 * mapping.
 */
using System;
using System.IO;
using BrivaVik;
using Common;
using RenneMex;

namespace ValbeLia
{
    partial class CommandConverter
    {
        #region RR2EPA Conversions

        /// <summary>
        /// Builds one ParameterGroupCommand frame per device known to Kernel, each carrying that
        /// device's Name, sent as MessageDanteAssgn with packet type 2. Frames appear in the output
        /// in the order TimpDevicePropObjs yields the devices. When the device collection is empty
        /// the loop body never runs, so the method returns true with epaPacket still null.
        /// </summary>
        private bool GetEPAForDanteGlobalPortCmd(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                // The same payload string is passed by ref to every device's command, so each
                // frame carries whatever GetEPACommandPayload leaves in it on that iteration.
                string payload = string.Empty;

                CDanteGlobalPortCmd cmd = new CDanteGlobalPortCmd();
                // The packet is parsed once; the same cmd is copied into a fresh EPA command for
                // every device, so only the device name differs between iterations.
                cmd.SetPacketData(roomrPacket);

                // Per-device addressing needs Kernel. Without it no frame is built and failure is
                // reported, unlike the live-value and log converters, which fall back to a single
                // frame addressed to "*".
                if (Kernel != null)
                {
                    foreach (CTimpDeviceProps device in Kernel.TimpDevicePropObjs)
                    {
                        // A new EPA command per device keeps one device's name and fields from
                        // leaking into the next device's frame.
                        AlmeLia.ParameterGroupCommand epaCmd = new AlmeLia.ParameterGroupCommand();
                        E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, device.Name);
                        epaCmd.GetEPACommandPayload(ref payload);

                        CommPacketStructure commPacket = new CommPacketStructure();
                        commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageDanteAssgn;
                        commPacket.PacketType = 2; //Packet
                        commPacket.PayloadData = payload;

                        // On the first pass CombineArrays receives the initial null; after that it
                        // receives the stream built so far. With two devices the result is the
                        // first device's frame bytes followed by the second's.
                        epaPacket = CombineArrays(epaPacket, commPacket.GetDataStream());
                    }
                }
                else
                {
                    E2RCommon.ThrowNotImplementedException("GetEPAForDanteGlobalPortCmd", "Kernel is null");
                    status = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown while parsing the packet, ends here with
                // false. Because epaPacket is an out parameter, frames appended before the throw
                // are still visible to the caller.
                E2RCommon.ThrowNotImplementedException("GetEPAForDanteGlobalPortCmd", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Same per-device fan-out as GetEPAForDanteGlobalPortCmd, but each frame is a CDELFILECmd
        /// sent as MessageDELFILE with packet type 3, which the inline comment labels File.
        /// </summary>
        private bool GetEPAForDeleteFiles(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CDeleteFiles cmd = new CDeleteFiles();
                cmd.SetPacketData(roomrPacket);

                // A null Kernel means no device names are known, so the method reports the problem
                // and returns false rather than sending an unaddressed delete.
                if (Kernel != null)
                {
                    foreach (CTimpDeviceProps device in Kernel.TimpDevicePropObjs)
                    {
                        AlmeLia.CDELFILECmd epaCmd = new AlmeLia.CDELFILECmd();
                        E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, device.Name);
                        epaCmd.GetEPACommandPayload(ref payload);

                        CommPacketStructure commPacket = new CommPacketStructure();
                        commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageDELFILE;
                        commPacket.PacketType = 3; //File
                        commPacket.PayloadData = payload;

                        // Each device's frame is appended after the previous ones, so the output
                        // order matches the enumeration order of TimpDevicePropObjs.
                        epaPacket = CombineArrays(epaPacket, commPacket.GetDataStream());
                    }
                }
                else
                {
                    E2RCommon.ThrowNotImplementedException("GetEPAForDeleteFiles", "Kernel is null");
                    status = false;
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForDeleteFiles", ex.Message);
                status = false;
            }

            return status;
        }

        private bool GetEPAForDisconnect(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            return status;
        }

        /// <summary>
        /// Builds exactly one frame with no device addressing: the copy overload takes only the
        /// command, and the result is a CDISCCmd sent as MessageDISC with packet type 3.
        /// </summary>
        private bool GetEPAForDiscovery(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CDiscovery cmd = new CDiscovery();
                cmd.SetPacketData(roomrPacket);

                AlmeLia.CDISCCmd epaCmd = new AlmeLia.CDISCCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd);
                epaCmd.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageDISC;
                commPacket.PacketType = 3; //File
                commPacket.PayloadData = payload;

                // The stream is assigned directly rather than appended because only one frame is
                // ever produced here.
                epaPacket = commPacket.GetDataStream();

            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForDiscovery", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Expands one divider state change into the frames of two CROOMCmd objects, each sent as
        /// MessageROOM with packet type 3 and concatenated in array order.
        /// </summary>
        private bool GetEPAForDividerStateChange(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CDividerStateChange cmd = new CDividerStateChange();
                cmd.SetPacketData(roomrPacket);

                // The two-slot array goes to the copier by ref, and the loop follows
                // epaCmd.Length, so it also covers an array the copier replaces. Slots are not
                // null-checked; an unfilled slot throws inside the loop and ends in the catch with
                // false.
                AlmeLia.CROOMCmd[] epaCmd = new AlmeLia.CROOMCmd[2];
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd);

                for (int x = 0; x < epaCmd.Length; x++)
                {
                    // The shared payload string is refilled from each array element before its
                    // frame is built.
                    epaCmd[x].GetEPACommandPayload(ref payload);

                    CommPacketStructure commPacket = new CommPacketStructure();
                    commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageROOM;
                    commPacket.PacketType = 3; //File
                    commPacket.PayloadData = payload;

                    // CombineArrays starts from null, so the first room frame leads and the second
                    // follows it.
                    epaPacket = CombineArrays(epaPacket, commPacket.GetDataStream());
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForDividerStateChange", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Wraps the firmware update as a CDNLOADCmd sent as MessageDNLOAD with packet type 2.
        /// GetEPAForSetSystemFile uses the same command class and message type but packet type 1,
        /// so the packet type is what separates the two on the wire.
        /// </summary>
        private bool GetEPAForFirmwareUpdate(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CFirmwareUpdate cmd = new CFirmwareUpdate();
                cmd.SetPacketData(roomrPacket);

                BrivaVik.CDNLOADCmd epaCmd = new BrivaVik.CDNLOADCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd);
                epaCmd.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageDNLOAD;
                commPacket.PacketType = 2; //Packet
                commPacket.PayloadData = payload;

                epaPacket = commPacket.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForFirmwareUpdate", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Per-device fan-out of load-status requests: one CLOADSTATCmd per device name, sent as
        /// MessageLOADSTAT with packet type 2. A null Kernel is reported and returns false, and an
        /// empty device list returns true with no frames.
        /// </summary>
        private bool GetEPAForFirmwareUpgradeStatus(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CFirmwareUpgradeStatus cmd = new CFirmwareUpgradeStatus();
                cmd.SetPacketData(roomrPacket);

                if (Kernel != null)
                {
                    foreach (CTimpDeviceProps device in Kernel.TimpDevicePropObjs)
                    {
                        AlmeLia.CLOADSTATCmd epaCmd = new AlmeLia.CLOADSTATCmd();
                        E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, device.Name);
                        epaCmd.GetEPACommandPayload(ref payload);

                        CommPacketStructure commPacket = new CommPacketStructure();
                        commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageLOADSTAT;
                        commPacket.PacketType = 2; //Packet
                        commPacket.PayloadData = payload;

                        epaPacket = CombineArrays(epaPacket, commPacket.GetDataStream());
                    }
                }
                else
                {
                    E2RCommon.ThrowNotImplementedException("GetEPAForFirmwareUpgradeStatus", "Kernel is null");
                    status = false;
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForFirmwareUpgradeStatus", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Sends one gate command addressed to "*" rather than one per device, as MessageGATE with
        /// packet type 1. CombineArrays receives the initial null, so only this single frame is
        /// appended.
        /// </summary>
        private bool GetEPAForGatePresence(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CGatePresenceCmd cmd = new CGatePresenceCmd();
                cmd.SetPacketData(roomrPacket);

                AlmeLia.CGATECmd epaCmd = new AlmeLia.CGATECmd();
                // The "*" device name stands in for per-device addressing, so Kernel is not
                // consulted here.
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, "*");
                epaCmd.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageGATE;
                commPacket.PacketType = 1; //Command
                commPacket.PayloadData = payload;

                epaPacket = CombineArrays(epaPacket, commPacket.GetDataStream());
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForAudioPresence", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Requests live values from each device with a CUPLOADCmd sent as MessageUPLOAD with
        /// packet type 2. Unlike the Dante, delete and load-status converters, a missing Kernel is
        /// not treated as an error: one frame addressed to "*" is built instead and true is
        /// returned.
        /// </summary>
        private bool GetEPAForGetLiveValues(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CGetLiveValues cmd = new CGetLiveValues();
                cmd.SetPacketData(roomrPacket);

                //This command is to all devices
                if (Kernel != null)
                {
                    foreach (CTimpDeviceProps device in Kernel.TimpDevicePropObjs)
                    {
                        BrivaVik.CUPLOADCmd epaCmd = new BrivaVik.CUPLOADCmd();
                        // Each device's name is copied into its own upload command, so every frame
                        // targets exactly one device.
                        E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, device.Name);
                        epaCmd.GetEPACommandPayload(ref payload);

                        CommPacketStructure commPacket = new CommPacketStructure();
                        commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageUPLOAD;
                        commPacket.PacketType = 2; //Packet
                        commPacket.PayloadData = payload;

                        epaPacket = CombineArrays(epaPacket, commPacket.GetDataStream());
                    }
                }
                else
                {
                    //If the Kernel device is not able to be accessed, at least send the message out
                    BrivaVik.CUPLOADCmd epaCmd = new BrivaVik.CUPLOADCmd();
                    // The fallback uses the same message and packet type as the per-device path;
                    // only the "*" address differs.
                    E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, "*");
                    epaCmd.GetEPACommandPayload(ref payload);

                    CommPacketStructure commPacket = new CommPacketStructure();
                    commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageUPLOAD;
                    commPacket.PacketType = 2; //Packet
                    commPacket.PayloadData = payload;

                    // Only one frame exists on this path, so the stream is assigned rather than
                    // appended.
                    epaPacket = commPacket.GetDataStream();

                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForGetLiveValues", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Same shape and framing as GetEPAForGetLiveValues: MessageUPLOAD frames with packet type
        /// 2, one per device or a single "*" frame when Kernel is null. The two differ only in
        /// parsing with CGetLog, whose static type selects the CopyRoomRCmdToEPACmd overload.
        /// </summary>
        private bool GetEPAForGetLog(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CGetLog cmd = new CGetLog();
                cmd.SetPacketData(roomrPacket);

                //This command is to all devices
                if (Kernel != null)
                {
                    foreach (CTimpDeviceProps device in Kernel.TimpDevicePropObjs)
                    {
                        BrivaVik.CUPLOADCmd epaCmd = new BrivaVik.CUPLOADCmd();
                        // Each device's name goes into its own upload command, so one frame is
                        // produced per device.
                        E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, device.Name);
                        epaCmd.GetEPACommandPayload(ref payload);

                        CommPacketStructure commPacket = new CommPacketStructure();
                        commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageUPLOAD;
                        commPacket.PacketType = 2; //Packet
                        commPacket.PayloadData = payload;

                        epaPacket = CombineArrays(epaPacket, commPacket.GetDataStream());
                    }
                }
                else
                {
                    //If the Kernel device is not able to be accessed, at least send the message out
                    BrivaVik.CUPLOADCmd epaCmd = new BrivaVik.CUPLOADCmd();
                    // As in the live-value converter, a missing Kernel still yields one frame
                    // addressed to "*", and true is returned.
                    E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, "*");
                    epaCmd.GetEPACommandPayload(ref payload);

                    CommPacketStructure commPacket = new CommPacketStructure();
                    commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageUPLOAD;
                    commPacket.PacketType = 2; //Packet
                    commPacket.PayloadData = payload;

                    epaPacket = commPacket.GetDataStream();

                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForGetLog", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Both the message type and the payload come from GetGetValuePayloadFomPacket. The frame
        /// is always packet type 2. An empty payload means the type had no mapping, so no frame is
        /// built and status is false.
        /// </summary>
        private bool GetEPAForGetValue(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CGetValue cmd = new CGetValue();
                cmd.SetPacketData(roomrPacket);

                // cmdType is a byte filled by the helper and then widened into the uint
                // CommandType, so the message type reaching the frame is at most 255.
                byte cmdType = 0;
                payload = GetGetValuePayloadFomPacket(cmd, ref cmdType);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = cmdType;
                commPacket.PacketType = 2; //Packet
                commPacket.PayloadData = payload;

                // The frame is assembled before this check but serialized only for a non-empty
                // payload. Unlike GetEPAForSetValue, an empty payload returns false without
                // calling ThrowNotImplementedException.
                if (payload != string.Empty)
                {
                    epaPacket = commPacket.GetDataStream();
                }
                else
                {
                    status = false;
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForGetValue", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Builds a single CHEARTBEATCmd frame sent as MessageHEARTBEAT with packet type 1. The
        /// copy takes neither a device name nor Kernel.
        /// </summary>
        private bool GetEPAForHeartBeat(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CHeartBeat cmd = new CHeartBeat();
                cmd.SetPacketData(roomrPacket);

                AlmeLia.CHEARTBEATCmd epaCmd = new AlmeLia.CHEARTBEATCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd);
                epaCmd.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageHEARTBEAT;
                commPacket.PacketType = 1; //Command
                commPacket.PayloadData = payload;

                epaPacket = commPacket.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForHeartBeat", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Builds a single CBOXCmd frame sent as MessageBOX with packet type 1. Kernel is handed to
        /// the copier without a null check here, so how a null Kernel is handled is up to that
        /// overload.
        /// </summary>
        private bool GetEPAForIdentify(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            
            try
            {
                string payload = string.Empty;

                CIdentify cmd = new CIdentify();
                cmd.SetPacketData(roomrPacket);

                AlmeLia.CBOXCmd epaCmd = new AlmeLia.CBOXCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, Kernel);
                epaCmd.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageBOX;
                commPacket.PacketType = 1; //Command
                commPacket.PayloadData = payload;

                epaPacket = commPacket.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForHeartBeat", ex.Message);
                status = false;
            }
            

            return status;
        }


        /// <summary>
        /// Horn, notch, pass, PEQ and shelving filters share one shape: a CFILTERCmd built with
        /// Kernel and sent as MessageFILTER with packet type 1. They differ only in the parsed
        /// command class, which selects the copier overload.
        /// </summary>
        private bool GetEPAForHornFilterCmd(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CHornFilterCmd cmd = new CHornFilterCmd();
                cmd.SetPacketData(roomrPacket);

                AlmeLia.CFILTERCmd epaCmd = new AlmeLia.CFILTERCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, Kernel);
                epaCmd.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageFILTER;
                commPacket.PacketType = 1; //Command
                commPacket.PayloadData = payload;

                epaPacket = commPacket.GetDataStream();

            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForHornFilterCmd", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Builds a single CWAITCmd frame for a macro delay, sent as MessageWAIT with packet type
        /// 2, with no device addressing.
        /// </summary>
        private bool GetEPAForMacroDelay(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CMacroDelay cmd = new CMacroDelay();
                cmd.SetPacketData(roomrPacket);

                AlmeLia.CWAITCmd epaCmd = new AlmeLia.CWAITCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd);
                epaCmd.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageWAIT;
                commPacket.PacketType = 2; //Packet
                commPacket.PayloadData = payload;

                epaPacket = commPacket.GetDataStream();

            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForMacroDelay", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Chooses the EPA command from the parsed matrix command, testing gain change first, so
        /// for a gain change the crosspoint type is never consulted. Otherwise the output-reference
        /// crosspoint type selects CMTXCmd for MATRIX or CEPCmd sent as MessageEP for ME. Any other
        /// type returns false with no frame and no reported error.
        /// </summary>
        private bool GetEPAForMatrixCmd(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;
                CMatrixCmd cmd = new CMatrixCmd();
                cmd.SetPacketData(roomrPacket);

                //Change Gain
                if (cmd.MatrixCmdType == (byte)CMatrixCmd.MATRIXCMD.iCHANGEGAIN)
                {
                    BrivaVik.CMTXCmd epaCmd = new BrivaVik.CMTXCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, Kernel);

                    epaCmd.GetEPACommandPayload(ref payload);

                    CommPacketStructure commPacket = new CommPacketStructure();
                    commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageMTX;
                    // Query true gives packet type 2 (Packet); false gives 1 (Command). Both
                    // matrix branches and the ME branch follow the same rule.
                    commPacket.PacketType = (uint)(cmd.Query ? 2: 1); //Packet or command
                    commPacket.PayloadData = payload;

                    epaPacket = commPacket.GetDataStream();
                }
                //Change Input Ref to Output Ref Crosspoint
                else if (cmd.OutputRefCpt.OutputRefCrosspointType == (byte)CMatrixCmd.OUTPUTREFCROSSPOINTTYPE.MATRIX)
                { 
                    // The code here matches the gain branch line for line, so the difference
                    // between the two cases rests on the fields of cmd that the copier reads.
                    BrivaVik.CMTXCmd epaCmd = new BrivaVik.CMTXCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, Kernel);

                    epaCmd.GetEPACommandPayload(ref payload);

                    CommPacketStructure commPacket = new CommPacketStructure();
                    commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageMTX;
                    commPacket.PacketType = (uint)(cmd.Query ? 2 : 1); //Packet or command
                    commPacket.PayloadData = payload;

                    epaPacket = commPacket.GetDataStream();
                }
                //Change Input Ref to Mix Engine Ref Crosspoint
                else if (cmd.OutputRefCpt.OutputRefCrosspointType == (byte)CMatrixCmd.OUTPUTREFCROSSPOINTTYPE.ME)
                {
                    // Mix-engine crosspoints use CEPCmd and MessageEP instead of the matrix
                    // message, but Query still sets the packet type.
                    AlmeLia.CEPCmd epaCmd = new AlmeLia.CEPCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, Kernel);

                    epaCmd.GetEPACommandPayload(ref payload);

                    CommPacketStructure commPacket = new CommPacketStructure();
                    commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageEP;
                    commPacket.PacketType = (uint)(cmd.Query ? 2 : 1); //Packet or command
                    commPacket.PayloadData = payload;

                    epaPacket = commPacket.GetDataStream();
                }
                else
                {
                    // Reached only when the command is not a gain change and the crosspoint type
                    // is neither MATRIX nor ME; epaPacket stays null.
                    status = false;
                }

            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForMatrixCmd", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Builds a single CMETERTABLECmd frame from the meter command with Kernel passed to the
        /// copier, sent as MessageMETERTABLE with packet type 1.
        /// </summary>
        private bool GetEPAForMeterCmd(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CMeterCmd cmd = new CMeterCmd();
                cmd.SetPacketData(roomrPacket);

                BrivaVik.CMETERTABLECmd epaCmd = new BrivaVik.CMETERTABLECmd();
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, Kernel);
                epaCmd.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageMETERTABLE;
                commPacket.PacketType = 1; //Command
                commPacket.PayloadData = payload;

                epaPacket = commPacket.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForMeterCmd", ex.Message);
                status = false;
            }
            

            return status;
        }

        /// <summary>
        /// Notch filter variant of the shared filter shape: a CFILTERCmd built with Kernel, sent as
        /// MessageFILTER with packet type 1.
        /// </summary>
        private bool GetEPAForNotchFilterCmd(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CNotchFilterCmd cmd = new CNotchFilterCmd();
                cmd.SetPacketData(roomrPacket);

                AlmeLia.CFILTERCmd epaCmd = new AlmeLia.CFILTERCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, Kernel);
                epaCmd.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageFILTER;
                commPacket.PacketType = 1; //Command
                commPacket.PayloadData = payload;

                epaPacket = commPacket.GetDataStream();

            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForNotchFilterCmd", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Produces a single MessageROOM frame with packet type 3, the same message and packet type
        /// as each frame of GetEPAForDividerStateChange.
        /// </summary>
        private bool GetEPAForPartitionPresetChange(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CPartitionPresetChange cmd = new CPartitionPresetChange();
                cmd.SetPacketData(roomrPacket);

                AlmeLia.CROOMCmd epaCmd = new AlmeLia.CROOMCmd();
                epaCmd.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageROOM;
                commPacket.PacketType = 3; //File
                commPacket.PayloadData = payload;

                epaPacket = commPacket.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForDividerStateChange", ex.Message);
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Pass filter variant of the shared filter shape; only the parsed command class, and so
        /// the copier overload, differs from the other filter converters.
        /// </summary>
        private bool GetEPAForPassFilterCmd(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CPassFilterCmd cmd = new CPassFilterCmd();
                cmd.SetPacketData(roomrPacket);

                AlmeLia.CFILTERCmd epaCmd = new AlmeLia.CFILTERCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, Kernel);
                epaCmd.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageFILTER;
                commPacket.PacketType = 1; //Command
                commPacket.PayloadData = payload;

                epaPacket = commPacket.GetDataStream();

            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForPassFilterCmd", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// PEQ filter variant of the shared filter shape: a CFILTERCmd built with Kernel, sent as
        /// MessageFILTER with packet type 1.
        /// </summary>
        private bool GetEPAForPeqFilterCmd(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CPeqFilterCmd cmd = new CPeqFilterCmd();
                cmd.SetPacketData(roomrPacket);

                AlmeLia.CFILTERCmd epaCmd = new AlmeLia.CFILTERCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, Kernel);
                epaCmd.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageFILTER;
                commPacket.PacketType = 1; //Command
                commPacket.PayloadData = payload;

                epaPacket = commPacket.GetDataStream();

            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForPeqFilterCmd", ex.Message);
                status = false;
            }


            return status;
        }

        /// <summary>
        /// Dispatches on cmd.CommandType. 0 runs a macro as a ParameterMessageCommand sent as
        /// MessageMCCF with packet type 2; 1 runs a room as MessageROOM; 4 sets output activity
        /// detection as MessageEBUSSATU; 2 runs a macro confidence test as MessageMCCF. Any other
        /// value, including 3, is reported as not implemented and returns false.
        /// </summary>
        private bool GetEPAForRunCommand(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CRunCommand cmd = new CRunCommand();
                cmd.SetPacketData(roomrPacket);

                // Case labels are listed as 0, 1, 4, 2; switch order has no effect on which case
                // runs.
                switch (cmd.CommandType)
                {
                    //RunMacro
                    case 0:
                        {
                            CommPacketStructure commPacket = new CommPacketStructure();
                            // Each case builds its own frame and EPA command inside a block, so
                            // the names can repeat without clashing.
                            AlmeLia.ParameterMessageCommand epaCmd = new AlmeLia.ParameterMessageCommand();
                            E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd);
                            epaCmd.GetEPACommandPayload(ref payload);

                            commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageMCCF;
                            commPacket.PacketType = 2; //Packet
                            commPacket.PayloadData = payload;

                            epaPacket = commPacket.GetDataStream();
                        }
                        break;

                    //RunRoom
                    case 1:
                        {
                            CommPacketStructure commPacket = new CommPacketStructure();
                            AlmeLia.CROOMCmd epaCmd = new AlmeLia.CROOMCmd();
                            E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd);
                            epaCmd.GetEPACommandPayload(ref payload);
                            commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageROOM;
                            commPacket.PayloadData = payload;
                            epaPacket = commPacket.GetDataStream();
                        }
                        break;

                    //RunOutputActivityDetectionSetting
                    case 4:
                        {
                            CommPacketStructure commPacket = new CommPacketStructure();
                            // Output activity detection uses the CEBUSSATUCmd mapping and the
                            // MessageEBUSSATU message type.
                            AlmeLia.CEBUSSATUCmd epaCmd = new AlmeLia.CEBUSSATUCmd();
                            E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd);

                            epaCmd.GetEPACommandPayload(ref payload);

                            commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageEBUSSATU;
                            commPacket.PayloadData = payload;

                            epaPacket = commPacket.GetDataStream();
                        }    
                        break;

                    //Macro Confidence Test
                    case 2:
                        {
                            CommPacketStructure commPacket = new CommPacketStructure();
                            AlmeLia.ParameterMessageCommand epaCmd = new AlmeLia.ParameterMessageCommand();

                            E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd);
                            // The confidence test reuses the run-macro mapping but appends "_Run"
                            // to the message name. MCCF_MSGL must then be recomputed from the new
                            // length, or the length field would describe the old name. For
                            // example, "Macro1" has 6 characters, "Macro1_Run" has 10, and
                            // MCCF_MSGL is derived from 10.
                            epaCmd.MCCF.MCCF_MSG += "_Run";
                            epaCmd.MCCF.MCCF_MSGL = E2RCommon.AdjustStringLength(epaCmd.MCCF.MCCF_MSG.Length);

                            epaCmd.GetEPACommandPayload(ref payload);

                            commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageMCCF;
                            commPacket.PayloadData = payload;

                            epaPacket = commPacket.GetDataStream();
                        }
                        break;

                    default:
                        E2RCommon.ThrowNotImplementedException("GetEPAForRunCommand", string.Format("Command Type {0} not implemented", ((BrivaVik.Constants.EPayloadType)cmd.CommandType).ToString()));
                        status = false;
                        break;
                }

            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForRunCommand", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Wraps the system file as a CDNLOADCmd sent as MessageDNLOAD with packet type 1, in
        /// contrast to packet type 2 for the firmware update that uses the same command class.
        /// </summary>
        private bool GetEPAForSetSystemFile(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CSetSystemFileCmd cmd = new CSetSystemFileCmd();
                cmd.SetPacketData(roomrPacket);

                BrivaVik.CDNLOADCmd epaCmd = new BrivaVik.CDNLOADCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd);
                epaCmd.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageDNLOAD;
                commPacket.PacketType = 1; //Command
                commPacket.PayloadData = payload;

                epaPacket = commPacket.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForSetSystemFile", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// As in GetEPAForGetValue, the helper supplies both the message type and the payload. Here
        /// the frame uses packet type 1, and an empty payload is reported through
        /// ThrowNotImplementedException before false is returned.
        /// </summary>
        private bool GetEPAForSetValue(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CSetValue cmd = new CSetValue();
                cmd.SetPacketData(roomrPacket);

                // The byte filled by the helper is widened into the uint CommandType, so values
                // above 255 cannot come from this path.
                byte commandType = 0;
                payload = GetSetValuePayloadFomPacket(cmd, ref commandType);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = commandType;
                commPacket.PacketType = 1; //Command
                commPacket.PayloadData = payload;

                // An empty payload means the helper found no mapping for this set value, so
                // nothing is serialized and epaPacket stays null.
                if (payload != string.Empty)
                {
                    epaPacket = commPacket.GetDataStream();
                }
                else
                {
                    E2RCommon.ThrowNotImplementedException("GetEPAForSetValue", "Set value payload is empty");
                    status = false;
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForSetValue", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Shelving filter variant of the shared filter shape: a CFILTERCmd built with Kernel, sent
        /// as MessageFILTER with packet type 1.
        /// </summary>
        private bool GetEPAForShelvingFilterCmd(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CShelvingFilterCmd cmd = new CShelvingFilterCmd();
                cmd.SetPacketData(roomrPacket);

                AlmeLia.CFILTERCmd epaCmd = new AlmeLia.CFILTERCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd, Kernel);
                epaCmd.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageFILTER;
                commPacket.PacketType = 1; //Command
                commPacket.PayloadData = payload;

                epaPacket = commPacket.GetDataStream();

            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForShelvingFilterCmd", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// The copier creates the CEPCmd array itself through an out parameter, so it decides how
        /// many frames there are. Null entries are skipped. If every entry is null, the method
        /// returns true with epaPacket still null. Each kept entry becomes a MessageEP frame whose
        /// packet type follows Query, and the frames are concatenated in array order.
        /// </summary>
        private bool GetEPAForSignalGeneratorCmd(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CSignalGeneratorCmd cmd = new CSignalGeneratorCmd();
                cmd.SetPacketData(roomrPacket);

                AlmeLia.CEPCmd[] epaCmd;
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, out epaCmd, Kernel);


                // If the copier returns a null array, the foreach throws and the method ends in
                // the catch with false.
                foreach (AlmeLia.CEPCmd e in epaCmd)
                {
                    if (e != null)
                    {
                        e.GetEPACommandPayload(ref payload);

                        CommPacketStructure commPacket = new CommPacketStructure();
                        commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageEP;
                        // As in the matrix converter, Query true gives packet type 2 and false
                        // gives 1.
                        commPacket.PacketType = (uint)(cmd.Query ? (uint)2 : (uint)1); //Packet or command
                        commPacket.PayloadData = payload;

                        epaPacket = CombineArrays(epaPacket, commPacket.GetDataStream());
                    }
                }

            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForShelvingFilterCmd", ex.Message);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Builds a single CSTACKCmd frame sent as MessageSTACK. The packet type depends on the
        /// direction of the date-time command.
        /// </summary>
        private bool GetEPAForStackDateTime(C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool status = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;

                CStackDateTimeCmd cmd = new CStackDateTimeCmd();
                cmd.SetPacketData(roomrPacket);

                AlmeLia.CSTACKCmd epaCmd = new AlmeLia.CSTACKCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(cmd, ref epaCmd);
                epaCmd.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacket = new CommPacketStructure();
                commPacket.CommandType = (uint)BrivaVik.Constants.EPayloadType.MessageSTACK;
                // ToDevice maps in the opposite sense to Query elsewhere in this class: true gives
                // packet type 1 (Command), false gives 2 (Packet).
                commPacket.PacketType = (uint)(cmd.ToDevice? (uint)1 : (uint)2); //Command or packet
                commPacket.PayloadData = payload;

                epaPacket = commPacket.GetDataStream();

            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException("GetEPAForStackDateTime", ex.Message);
                status = false;
            }


            return status;
        }

        #endregion

    }
}
