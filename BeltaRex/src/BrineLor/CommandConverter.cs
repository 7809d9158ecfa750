/*
 * Translates commands in both directions between RoomR packets (RenneMex.C1Packet.SPacket) and raw
 * EPA byte streams. ConvertToEPA switches on the RoomR payload header type and hands the packet to
 * a per-type EPA builder. ConvertFromEpa first parses the byte stream into a CommPacketStructure,
 * then switches on its command type to a per-type SPacket builder. Many of those branches need
 * Kernel to be set and return false while it is null. The CopyEPACmdToRoomRCmd overloads fill
 * RoomR command objects from parsed EPA BOX and AUTH commands, using the shared EPPT2RoomRCommon
 * helper and the caller's vtable to resolve location and property ids.
 */
using System;
using System.Collections.Generic;
using Slf;
using RenneMex;
using CBOXCmd = AlmeLia.CBOXCmd;
using CEPCmd = AlmeLia.CEPCmd;
using CAUTHCmd = AlmeLia.CAUTHCmd;

namespace BrineLor
{
    partial class CommandConverter
    {
        /// <summary>
        /// Read-only access to the helper passed to the constructor, used here for logging through
        /// ThrowNotImplementedException and MyFormat, and for location, property and value-array
        /// lookups.
        /// </summary>
        internal EPPT2RoomRCommon E2RCommon { get { return _Common; } }
        /// <summary>
        /// Set once by the constructor and not reassigned in this class. Every conversion path
        /// dereferences it, so it must be non-null before any conversion is called.
        /// </summary>
        EPPT2RoomRCommon _Common;

        // RoomR comms kernel.
        public RenneMex.CKernel Kernel { get; set; }

        // Gating Group types received from RoomR KERNEL (if any).
        public Dictionary<string, RenneMex.Constants.EDataType> GroupTypes { get; set; }

        /// <summary>
        /// Only the common helper is injected here. Kernel and GroupTypes stay unset until a caller
        /// assigns them, and while Kernel is null every Kernel-gated branch of ConvertFromEpa
        /// returns false.
        /// </summary>
        public CommandConverter(EPPT2RoomRCommon _Common)
        {
            // The parameter has the same name as the field, so "this." is what makes the
            // assignment reach the field rather than the parameter itself.
            this._Common = _Common;
        }

        /// <summary>
        /// Converts roomr packet to epa packet
        /// </summary>
        public bool ConvertToEPA(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            // This starting value is never the result, because every case of the switch, including
            // default, assigns bret.
            bool bret = true;
            // The out parameter must be assigned before any path can return. Branches that skip
            // conversion leave it null, so callers must test the returned bool before using the
            // array.
            epaPacket = null;

            // The raw header value is cast to the enum. A number with no matching case lands in
            // default, where ToString prints the bare number.
            switch ((RenneMex.Constants.EPayloadType)roomrPacket.Payload.Header.PayloadType)
            {
                case RenneMex.Constants.EPayloadType.Discovery:
                    bret = GetEPAForDiscovery(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.Disconnect:
                    bret = GetEPAForDisconnect(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.Connect:
                    bret = GetEPAForConnect(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.FirmwareUpload:
                    bret = GetEPAForFirmwareUpdate(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.FirmwareStatus:
                    bret = GetEPAForFirmwareUpgradeStatus(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.SystemReset:
                    bret = GetEPAForSystemReset(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.Meter:
                    bret = GetEPAForMeterCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.GetValue:
                    bret = GetEPAForGetValue(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.SetValue:
                    bret = GetEPAForSetValue(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.GetLog:
                    bret = GetEPAForGetLog(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.GetSystemFile:
                    bret = GetEPAForGetSystemFileCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.SetSystemFile:
                    bret = GetEPAForSetSystemFile(roomrPacket, out epaPacket);
                    break;
                // Deliberately skipped types are logged at Verbose level, not Error, and return
                // false with epaPacket still null.
                case RenneMex.Constants.EPayloadType.eRemoteCmd:
                     E2RCommon.ThrowNotImplementedException("ConvertToEPA", E2RCommon.MyFormat("Not converting RoomR command {0} on purpose",
                        ((RenneMex.Constants.EPayloadType)roomrPacket.Payload.Header.PayloadType).ToString()), LogLevel.Verbose);
                    bret = false;
                    break;
                case RenneMex.Constants.EPayloadType.SystemShutdown:
                    bret = GetEPAForSystemShutdown(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.SystemDefault:
                    bret = GetEPAForSystemDefault(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.MatrixCmd:
                    bret = GetEPAForMatrixCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.VersionCmd:
                    bret = GetEPAForVersionCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.MacroDelay:
                    bret = GetEPAForMacroDelay(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.GetLiveValues:
                    bret = GetEPAForGetLiveValues(roomrPacket, out epaPacket);
                    break;
                // Same deliberate skip as eRemoteCmd: Verbose log, false result, null packet.
                case RenneMex.Constants.EPayloadType.eGetAllOnlineDevices:
                    E2RCommon.ThrowNotImplementedException("ConvertToEPA", E2RCommon.MyFormat("Not converting RoomR command {0} on purpose",
                        ((RenneMex.Constants.EPayloadType)roomrPacket.Payload.Header.PayloadType).ToString()), LogLevel.Verbose);
                    bret = false;
                    break;
                case RenneMex.Constants.EPayloadType.RunCommand:
                    bret = GetEPAForRunCommand(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.DanteGlobalPortCmd:
                    bret = GetEPAForDanteGlobalPortCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.DeleteFiles:
                    bret = GetEPAForDeleteFiles(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.ClearMatrix:
                    bret = GetEPAForClearMatrix(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.TransferFile:
                    bret = GetEPAForTransferFile(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.HeartBeat:
                    bret = GetEPAForHeartBeat(roomrPacket, out epaPacket);
                    break;
                // Also skipped on purpose, with the same Verbose log and false result.
                case RenneMex.Constants.EPayloadType.eSystemCheckStats:
                    E2RCommon.ThrowNotImplementedException("ConvertToEPA", E2RCommon.MyFormat("Not converting RoomR command {0} on purpose",
                        ((RenneMex.Constants.EPayloadType)roomrPacket.Payload.Header.PayloadType).ToString()), LogLevel.Verbose);
                    bret = false;
                    break;
                case RenneMex.Constants.EPayloadType.PassFilterCmd:
                    bret = GetEPAForPassFilterCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.ShelvingFilterCmd:
                    bret = GetEPAForShelvingFilterCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.PeqFilterCmd:
                    bret = GetEPAForPeqFilterCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.HornFilterCmd:
                    bret = GetEPAForHornFilterCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.CrossoverFilterCmd:
                    bret = GetEPAForCrossoverFilterCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.NotchFilterCmd:
                    bret = GetEPAForNotchFilterCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.ClearFilter:
                    bret = GetEPAForClearFilter(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.StackDateTime:
                    bret = GetEPAForStackDateTime(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.AudioPresence:
                    bret = GetEPAForAudioPresence(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.GatePresence:
                    bret = GetEPAForGatePresence(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.Identify:
                    bret = GetEPAForIdentify(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.SystemChecks:
                    bret = GetEPAForSystemChecks(roomrPacket, out epaPacket);
                    break;
                // Logic commands get the same deliberate Verbose skip and false result.
                case RenneMex.Constants.EPayloadType.eLogicCommands:
                    E2RCommon.ThrowNotImplementedException("ConvertToEPA", E2RCommon.MyFormat("Not converting RoomR command {0} on purpose",
                        ((RenneMex.Constants.EPayloadType)roomrPacket.Payload.Header.PayloadType).ToString()), LogLevel.Verbose);
                    bret = false;
                    break;
                case RenneMex.Constants.EPayloadType.DividerStateChange:
                    bret = GetEPAForDividerStateChange(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.PartitionPresetChange:
                    bret = GetEPAForPartitionPresetChange(roomrPacket, out epaPacket);
                    break;
                // In-room RTS status changes get the same deliberate Verbose skip and false
                // result.
                case RenneMex.Constants.EPayloadType.eInroomRTSStatusChange:
                    E2RCommon.ThrowNotImplementedException("ConvertToEPA", E2RCommon.MyFormat("Not converting RoomR command {0} on purpose",
                        ((RenneMex.Constants.EPayloadType)roomrPacket.Payload.Header.PayloadType).ToString()), LogLevel.Verbose);
                    bret = false;
                    break;
                case RenneMex.Constants.EPayloadType.FeedbackControl:
                    bret = GetEPAForFeedbackControl(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.IPAddressChanged:
                    bret = GetEPAForIPAddressChanged(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.SetRelativeValue:
                    bret = GetEPAForSetRelativeValue(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.Ramp:
                    bret = GetEPAForRamp(roomrPacket, out epaPacket);
                    break;
                // Types with no case are logged at Error level. This separates truly unknown
                // payloads from the deliberate Verbose skips above, although both return false.
                default:
                    E2RCommon.ThrowNotImplementedException("ConvertToEPA", E2RCommon.MyFormat("EPayloadType {0} not implemented.",
                        ((RenneMex.Constants.EPayloadType)roomrPacket.Payload.Header.PayloadType).ToString()), LogLevel.Error);
                    bret = false;
                    break;
            }
            return bret;
        }



        /// <summary>
        /// Converts epa raw stream data to roomr packet
        /// </summary>
        public bool ConvertFromEpa(RenneMex.CVTable vtable, byte[] epaPacket, out RenneMex.C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            // Overwritten straight away by the stream parse result, so the starting value has no
            // effect.
            bool bret = true;
            // The flag stays false on parse failures and Kernel-null failures. Callers can
            // therefore tell "not supported" apart from "failed".
            commandNotSupported = false;
            // Any branch that builds nothing leaves this default value behind, so callers must
            // check the result and the flag before using it.
            roomrPacket = default(RenneMex.C1Packet.SPacket);

            // A new parser is built on each call from _Common and the current Kernel, so no parse
            // state carries over between packets.
            CommPacketStructure commStruct = new CommPacketStructure(_Common, Kernel);
            // If the stream cannot be parsed, the switch is skipped entirely. The method then
            // returns false with commandNotSupported false and a default roomrPacket.
            bret = commStruct.SetDataFromStream(epaPacket);

            if (bret)
            {
                // The parsed command type is cast to the BeltaRex enum, which is a different enum
                // from the RoomR one used in ConvertToEPA.
                switch ((BeltaRex.Constants.EPayloadType)commStruct.CommandType)
                {
                    #region File Commands (NOT NEEDED)
                    // GGCFCmd produces nothing. bret keeps the true value from parsing, so the
                    // caller sees success with a default packet and commandNotSupported false.
                    case BeltaRex.Constants.EPayloadType.GGCFCmd:
                        break;
                    #endregion

                    #region Sound Commands
                    // EP commands are decoded a second time into a CEPCmd object only to pick a
                    // handler. Both chosen handlers then work from commStruct, not from obj.
                    case BeltaRex.Constants.EPayloadType.EPCmd:
                        // A null Kernel gives false without setting commandNotSupported, which
                        // marks it as a failure rather than an unsupported command. The same
                        // pattern repeats for every Kernel-gated case below.
                        if (Kernel != null)
                        {
                            CEPCmd obj = new CEPCmd();
                            obj.SetEPACommandPayload(commStruct.PayloadData);
                            // A command type other than SetValue or Reference matches no case.
                            // bret then stays true from parsing and roomrPacket stays default.
                            switch (GetCommandType(obj))
                            {
                                case eCommandType.SetValue:
                                    bret = GetSPacketForEPCmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                                    break;
                                case eCommandType.Reference:
                                    bret = GetSPacketForReference(commStruct, out roomrPacket, vtable, out commandNotSupported);
                                    break;
                            }
                        }
                        else
                            bret = false;
                        break;
                    // Reference-style EP commands take the EPR handler and, like the other
                    // Kernel-gated cases, need Kernel set.
                    case BeltaRex.Constants.EPayloadType.EPRCmd:
                        if (Kernel != null)
                            bret = GetSPacketForEPRCmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    // EPCFCmd and RAMPCmd go to their handlers without a Kernel check, even though
                    // RAMPCmd is also given the vtable.
                    case BeltaRex.Constants.EPayloadType.EPCFCmd:
                        bret = GetSPacketForEPCFCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    case BeltaRex.Constants.EPayloadType.RAMPCmd:
                        bret = GetSPacketForRAMPCmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        break;
                    // Filter commands are Kernel-gated and resolved against the vtable.
                    case BeltaRex.Constants.EPayloadType.FILTERCmd:
                        if (Kernel != null)
                            bret = GetSPacketForFILTERCmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    #endregion

                    #region Matrix Commands
                    // Matrix commands are Kernel-gated. MTCFCmd just below is not, and
                    // CLRMATRIXCmd needs Kernel but is not given the vtable.
                    case BeltaRex.Constants.EPayloadType.MTXCmd:
                        if (Kernel != null)
                            bret = GetSPacketForMTXCmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    case BeltaRex.Constants.EPayloadType.MTCFCmd:
                        bret = GetSPacketForMTCFCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    case BeltaRex.Constants.EPayloadType.CLRMATRIXCmd:
                        if (Kernel != null)
                            bret = GetSPacketForCLRMATRIXCmd(commStruct, out roomrPacket, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    #endregion

                    #region EBUS Commands
                    // EBUS, misc and box-config handlers below take neither the vtable nor a
                    // Kernel check.
                    case BeltaRex.Constants.EPayloadType.EBUSSATUCmd:
                        bret = GetSPacketForEBUSSATUCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    #endregion

                    #region Misc Commands
                    case BeltaRex.Constants.EPayloadType.MCCFCmd:
                        bret = GetSPacketForMCCFCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    case BeltaRex.Constants.EPayloadType.WAITCmd:
                        bret = GetSPacketForWAITCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    #endregion

                    #region Message Commands
                    // BOX commands need Kernel because resolving a location id, as the
                    // CopyEPACmdToRoomRCmd overloads show, uses both the vtable and Kernel.
                    case BeltaRex.Constants.EPayloadType.BOXCmd:
                        if (Kernel != null)
                            bret = GetSPacketForBOXCmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    case BeltaRex.Constants.EPayloadType.BXCFCmd:
                        bret = GetSPacketForBXCFCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;

                    #endregion

                    #region File Commands
                    // The file transfer handlers here are not Kernel-gated. Only VERSIONCmd
                    // receives the vtable.
                    case BeltaRex.Constants.EPayloadType.UPLOADCmd:
                        bret = GetSPacketForUPLOADCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    case BeltaRex.Constants.EPayloadType.DNLOADCmd:
                        bret = GetSPacketForDNLOADCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    case BeltaRex.Constants.EPayloadType.LOADSTATCmd:
                        bret = GetSPacketForLOADSTATCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    case BeltaRex.Constants.EPayloadType.VERSIONCmd:
                        bret = GetSPacketForVERSIONCmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        break;
                    case BeltaRex.Constants.EPayloadType.DELFILECmd:
                        bret = GetSPacketForDELFILECmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    #endregion

                    #region System Commands
                    // The system-level handlers in this region are called without a Kernel check,
                    // except STACKCmd.
                    case BeltaRex.Constants.EPayloadType.RESETCmd:
                        bret = GetSPacketForRESETCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    case BeltaRex.Constants.EPayloadType.FACTORYDEFAULTCmd:
                        bret = GetSPacketForFACTORYDEFAULTCMDCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    case BeltaRex.Constants.EPayloadType.DEFAULTCMDCmd:
                        bret = GetSPacketForDEFAULTCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    case BeltaRex.Constants.EPayloadType.SHUTDOWNCmd:
                        bret = GetSPacketForSHUTDOWNCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    case BeltaRex.Constants.EPayloadType.MFGCmd:
                        bret = GetSPacketForMFGCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    // STACKCmd is the only system command gated on Kernel, and it is not given the
                    // vtable.
                    case BeltaRex.Constants.EPayloadType.STACKCmd:
                        if (Kernel != null)
                            bret = GetSPacketForSTACKCmd(commStruct, out roomrPacket, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    case BeltaRex.Constants.EPayloadType.HEARTBEATCmd:
                        bret = GetSPacketForHEARTBEATCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    #endregion

                    #region GPIO/GPIOATU Commands
                    // GPCmd and GPIOATUCmd are converted. The IN and OUT variants below are
                    // skipped on purpose.
                    case BeltaRex.Constants.EPayloadType.GPCmd:
                        bret = GetSPacketForGPCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    case BeltaRex.Constants.EPayloadType.GPIOATUCmd:
                        bret = GetSPacketForGPIOATUCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;

                    case BeltaRex.Constants.EPayloadType.GPIOATU_INCmd:
                    case BeltaRex.Constants.EPayloadType.GPIOATU_OUTCmd:
                        // These cases flag the command as unsupported but leave bret true from
                        // parsing. That differs from default, which also returns false.
                        commandNotSupported = true;
                        E2RCommon.ThrowNotImplementedException("ConvertFromEPA", E2RCommon.MyFormat("Not converting RoomR command {0} on purpose",
                            ((BeltaRex.Constants.EPayloadType)commStruct.CommandType).ToString()), LogLevel.Verbose);
                        break;
                    #endregion

                    #region Timed event commands
                    case BeltaRex.Constants.EPayloadType.TIMEDEVENTSCmd:
                        // Setting bret to true here gives the same result the parse already
                        // produced: success, unsupported, and a default packet.
                        bret = true;
                        commandNotSupported = true;
                        E2RCommon.ThrowNotImplementedException("ConvertFromEPA", E2RCommon.MyFormat("Not converting RoomR command {0} on purpose",
                            ((BeltaRex.Constants.EPayloadType)commStruct.CommandType).ToString()), LogLevel.Verbose);
                        break;
                    #endregion

                    #region Meter/Level Commands
                    // All six meter and level variants below are Kernel-gated. Only the METERTABLE
                    // and METERPRESENT handlers are called without the vtable.
                    case BeltaRex.Constants.EPayloadType.METERCmd:
                        if (Kernel != null)
                            bret = GetSPacketForMETERCmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    case BeltaRex.Constants.EPayloadType.LEVELCmd:
                        if (Kernel != null)
                            bret = GetSPacketForLEVELCmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    case BeltaRex.Constants.EPayloadType.METERTABLECmd:
                        if (Kernel != null)
                            bret = GetSPacketForMETERTABLECmd(commStruct, out roomrPacket, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    case BeltaRex.Constants.EPayloadType.LEVELTABLECmd:
                        if (Kernel != null)
                            bret = GetSPacketForLEVELTABLECmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    case BeltaRex.Constants.EPayloadType.METERPRESENTCmd:
                        if (Kernel != null)
                            bret = GetSPacketForMETERPRESENTCmd(commStruct, out roomrPacket, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    case BeltaRex.Constants.EPayloadType.LEVELPRESENTCmd:
                        if (Kernel != null)
                            bret = GetSPacketForLEVELPRESENTCmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    #endregion

                    #region Gate Commands
                    // Gate, gate report and VOIP update are Kernel-gated and vtable-resolved.
                    case BeltaRex.Constants.EPayloadType.GATECmd:
                        if (Kernel != null)
                            bret = GetSPacketForGATECmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    case BeltaRex.Constants.EPayloadType.GATEREPORTCmd:
                        if (Kernel != null)
                            bret = GetSPacketForGATEREPORTCmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    case BeltaRex.Constants.EPayloadType.VOIPUPDATECmd:
                        if (Kernel != null)
                            bret = GetSPacketForVOIPUPDATECmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    #endregion

                    #region System Monitoring Commands
                    // SYSTEMCHECKCmd is not Kernel-gated. SYSTEMCHECKSTATSCmd also takes the
                    // vtable.
                    case BeltaRex.Constants.EPayloadType.SYSTEMCHECKCmd:
                        bret = GetSPacketForSYSTEMCHECKCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;

                    case BeltaRex.Constants.EPayloadType.SYSTEMCHECKSTATSCmd:
                        bret = GetSPacketForSYSTEMCHECKSTATSCmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        break;
                    #endregion
                    #region Authentication commands
                    // Disconnect and auth handlers need neither Kernel nor the vtable. AUTH
                    // payloads are mapped by the CAUTHCmd overload of CopyEPACmdToRoomRCmd further
                    // down.
                    case BeltaRex.Constants.EPayloadType.DISCCmd:
                        bret = GetSPacketForDISCCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    case BeltaRex.Constants.EPayloadType.AUTHCmd:
                        bret = GetSPacketForAUTHCmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    #endregion
                    #region Gating Groups
                    // GGMUCmd is converted without a Kernel check. The five gating-group variants
                    // after it are skipped on purpose.
                    case BeltaRex.Constants.EPayloadType.GGMUCmd:
                        bret = GetSPacketForGATINGGROUPMEMBERUPDATECmd(commStruct, out roomrPacket, out commandNotSupported);
                        break;
                    case BeltaRex.Constants.EPayloadType.ROOMATUCmd:
                    case BeltaRex.Constants.EPayloadType.NAME_UPDATECmd:
                    case BeltaRex.Constants.EPayloadType.NAME_CREATECmd:
                    case BeltaRex.Constants.EPayloadType.MEMBER_UPDATECmd:
                    case BeltaRex.Constants.EPayloadType.SWDCmd:
                        // As with the GPIOATU variants, bret stays true here, so callers must rely
                        // on commandNotSupported rather than the return value.
                        commandNotSupported = true;
                        E2RCommon.ThrowNotImplementedException("ConvertFromEPA", E2RCommon.MyFormat("Not converting RoomR command {0} on purpose",
                            ((BeltaRex.Constants.EPayloadType)commStruct.CommandType).ToString()), LogLevel.Verbose);
                        break;
                    #endregion
                    #region Plugin port responses
                    // ROOMCmd and GGMICCmd need Kernel. PLNCmd below is handled without that check
                    // even though it gets the vtable.
                    case BeltaRex.Constants.EPayloadType.ROOMCmd:
                        if (Kernel != null)
                            bret = GetSPacketForROOMCmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    case BeltaRex.Constants.EPayloadType.GGMICCmd:
                        if (Kernel != null)
                            bret = GetSPacketForGGMICCmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    case BeltaRex.Constants.EPayloadType.PLNCmd:
                        bret = GetSPacketForPlinkPortNOTIFICATION(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        break;
                    #endregion

                    #region Fader's memory libs commands
                    // These two types are skipped on purpose: flagged unsupported while bret stays
                    // true.
                    case BeltaRex.Constants.EPayloadType.EPOCmd:
                    case BeltaRex.Constants.EPayloadType.TIMEDEVENTSCHECKCmd:
                        commandNotSupported = true;
                        E2RCommon.ThrowNotImplementedException("ConvertFromEPA", E2RCommon.MyFormat("Not converting RoomR command {0} on purpose",
                            ((BeltaRex.Constants.EPayloadType)commStruct.CommandType).ToString()), LogLevel.Verbose);
                        break;
                    // FBECmd is Kernel-gated and vtable-resolved.
                    case BeltaRex.Constants.EPayloadType.FBECmd:
                        if (Kernel != null)
                            bret = GetSPacketForFBECmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        else
                            bret = false;
                        break;
                    #endregion

                    #region Fader's clock output
                    // The clock command is not Kernel-gated.
                    case BeltaRex.Constants.EPayloadType.CLOCKCmd:
                        bret = GetSPacketForCLOCKCmd(commStruct, out roomrPacket, vtable, out commandNotSupported);
                        break;
                    #endregion

                    // Unknown types are both flagged unsupported and returned as false, and logged
                    // at Error level rather than Verbose.
                    default:
                        commandNotSupported = true;
                        E2RCommon.ThrowNotImplementedException("ConvertFromEPA", E2RCommon.MyFormat("EPayloadType {0} not implemented.", ((BeltaRex.Constants.EPayloadType)commStruct.CommandType).ToString()), LogLevel.Error);
                        bret = false;
                        break;
                }
            }

            // True can mean a packet was built, or that the command was parsed but skipped. The
            // two are told apart by commandNotSupported and by whether roomrPacket is still
            // default.
            return bret;
        }


        /*
         * Copy information
         */
        #region EPA commands to roomr commands
        private bool CopyEPACmdToRoomRCmd(CAUTHCmd eobj, ref RenneMex.CConnect robj, out bool commandNotSupported)
        {
            // AUTH conversion never reports an unsupported command.
            commandNotSupported = false;

            // The message is copied through unchanged. Credentials come from the separate AUTH_PV
            // string.
            robj.Message = eobj.AUTH.AUTH_MSG;
            // All info is in there so split and check the count.
            string[] split = eobj.AUTH.AUTH_PV.Split(new char[] { ' ' });
            if (split[0] != null)
                robj.Connection.UsrName = split[0];
            // With one token, such as "admin", Password is not written and keeps whatever value
            // robj already had.
            if (split.Length >= 2)
                robj.Connection.Password = split[1];

            // This overload reports success for any input that reaches the end.
            return true;
        }

        /// <summary>
        /// Turns a BOX command into an identify request: it resolves the target location, then sets
        /// the enable byte.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CBOXCmd eobj, ref RenneMex.CIdentify robj, RenneMex.CVTable vtable, out bool commandNotSupported)
        {
            // Identify conversion never flags the command as unsupported. The only failure is a
            // location that cannot be resolved.
            commandNotSupported = false;

            // The location is looked up from the box name and number under the BOX type. The
            // remaining numeric arguments are passed as zero, and both the vtable and Kernel take
            // part in the lookup.
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, eobj.BOX.BOX_BXN, (ushort)BeltaRex.Constants.EType.BOX, 0, eobj.BOX.BOX_BN, 0);
            // An unresolved location returns false with commandNotSupported still false, and
            // leaves Enable unwritten.
            if (robj.LocationID == null)
                return false;

            // The BOX parameter value string becomes the Enable byte through MyConvert.ToByte.
            robj.Enable = MyConvert.ToByte(eobj.BOX.BOX_PV);

            return true;
        }

        /// <summary>
        /// Builds an IP-address-changed notice describing exactly one device, named after the box.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CBOXCmd eobj, ref RenneMex.CIPAddressChanged robj, out bool commandNotSupported)
        {
            // This overload never reports an unsupported command and always returns true.
            commandNotSupported = false;

            robj.Message = eobj.BOX.BOX_MSG;
            // A one-element array is allocated, so the notice always carries exactly one device
            // entry.
            robj.NewTimpDeviceProps = new RenneMex.CTimpDeviceProps[1];
            robj.NewTimpDeviceProps[0] = new RenneMex.CTimpDeviceProps();
            robj.NewTimpDeviceProps[0].Name = eobj.BOX.BOX_BXN;
            // DHCP is enabled only when the value is exactly "0". "1", an empty string or any
            // other text turns it off.
            robj.NewTimpDeviceProps[0].EthernetValues[0].DHCPEnable = (eobj.BOX.BOX_PV == "0" ? true : false);

            return true;
        }

        /// <summary>
        /// Turns a BOX set-value command into a RoomR set-value. It resolves the location, maps the
        /// parameter to a property, then encodes the value string by property type, with special
        /// handling for baud and model.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CBOXCmd eobj, ref RenneMex.CSetValue robj, RenneMex.CVTable vtable, out bool commandNotSupported)
        {
            // Starts as supported. Only an unmapped property id below switches it to true.
            commandNotSupported = false;
            bool isPidSupported;

            // Same location lookup as the identify overload. Failure returns false before any
            // property fields are written.
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, eobj.BOX.BOX_BXN, (ushort)BeltaRex.Constants.EType.BOX, 0, eobj.BOX.BOX_BN, 0);
            if (robj.LocationID == null)
                return false;

            // The property id is derived from the BOX type, box number and parameter number.
            // isPidSupported reports whether that mapping exists.
            robj.PropertyID = E2RCommon.GetRoomrPropertyIdFromEPA((decimal)BeltaRex.Constants.EType.BOX, eobj.BOX.BOX_BN, eobj.BOX.BOX_PN, out isPidSupported);
            // The type id is derived from the property id before the support check. It is what
            // GetValueArrayFromString uses to choose the value encoding.
            robj.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);
            // An unmapped parameter returns false with commandNotSupported true. Together these
            // separate it from a failed location lookup, which returns false with the flag false.
            if (!isPidSupported)
            {
                commandNotSupported = true;
                return false;
            }

            // For baud the value is not encoded as given. For example "9600" becomes "baud_9600",
            // which is parsed case-insensitively into EBaudRate, and that enum member's integer is
            // what gets encoded.
            if (robj.PropertyID == 0x6d) // BAUD
            {
                EPPT2RoomRCommon.EBaudRate baudRate;
                // The TryParse result is ignored. On a failed parse baudRate is the enum's zero
                // value, and that is what gets sent.
                Enum.TryParse<EPPT2RoomRCommon.EBaudRate>("baud_" + eobj.BOX.BOX_PV, true, out baudRate);
                byte[] data = E2RCommon.GetValueArrayFromString(((int)baudRate).ToString(), robj.PropertyTypeID);
                // ValueArrayLength is set from the encoded array in every branch so it always
                // equals ValueArray's length.
                robj.ValueArrayLength = (uint)data.Length;
                robj.ValueArray = data;
            }
            else if (robj.PropertyID == 0x10197) // MODEL
            {
                // The model text is first mapped to a product id by ConvertEPAModelToProductID,
                // then encoded with the property's type.
                byte[] data = E2RCommon.GetValueArrayFromString(ConvertEPAModelToProductID(eobj.BOX.BOX_PV), robj.PropertyTypeID);
                robj.ValueArrayLength = (uint)data.Length;
                robj.ValueArray = data;
            }
            else
            {
                // Every other property encodes the raw parameter string directly, using the
                // encoding selected by the property type id.
                byte[] data = E2RCommon.GetValueArrayFromString(eobj.BOX.BOX_PV, robj.PropertyTypeID);
                robj.ValueArrayLength = (uint)data.Length;
                robj.ValueArray = data;
            }

            // Reached once the location resolved and the property mapped, with ValueArray and
            // ValueArrayLength set by exactly one of the three branches.
            return true;
        }
        #endregion //EPA commands to roomr commands
    }
}
