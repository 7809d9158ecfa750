/*
 * Turns incoming EPA command packets into RoomR SPacket structures, with one GetSPacketFor method
 * per command kind. Each method parses the raw payload into a typed EPA command through
 * SetEPACommandPayload and picks a target RoomR command class, sometimes by a field of the parsed
 * command. It fills that target through a CopyEPACmdToRoomRCmd overload, some of which also take a
 * CVTable, then sets SuccessStatus from the incoming status and takes the result from
 * GetPacketData. The result returns through an out parameter that starts as an empty SPacket,
 * alongside a bool status, and caught exceptions go to E2RCommon.ThrowNotImplementedException with
 * the method's name.
 */
using static ValbeLia.EPAT2RoomR;
using RenneMex;
using System;

namespace ValbeLia
{
    /// <summary>
    /// Convert an EPA command structure into a Dante controller command 
    /// structure.
    /// </summary>
    internal partial class CommandConverter
    {
        /// <summary>
        /// Converts a gate report into a CGatePresenceCmd; the vtable is handed to the copy
        /// overload, while the copy's own bool result is not used here, so only an exception makes
        /// this return false.
        /// </summary>
        private bool GetSPacketForGATEREPORTCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            bool rtnStatus = true;
            // The out parameter must be assigned on every path, including the catch, so it is set
            // before the try; a caller that sees false still receives this empty SPacket.
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.CGATEREPORTCmd epaPacket = new AlmeLia.CGATEREPORTCmd();
                // The typed EPA command reads its fields from the raw payload bytes here, and the
                // copy step below reads those parsed fields rather than the bytes.
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CGatePresenceCmd rmrPacket = new CGatePresenceCmd();
                // The compile-time types of the EPA command and the ref target pick which
                // CopyEPACmdToRoomRCmd overload runs; the target is passed by ref so the overload
                // can fill it in place.
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket, vtable);
                // Only a status of exactly 1 counts as success, so 0, 2 or any other value gives
                // false; it is set before GetPacketData so the built packet carries it.
                rmrPacket.SuccessStatus = packet.Status == 1;
                // Serialization comes last, after the copy and the status, because fields changed
                // after GetPacketData would not be in the returned packet.
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                // The method name and the exception text are passed to the shared handler; if
                // control comes back, the method reports false with the packet from before the
                // failure.
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForGATEREPORTCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        private bool GetSPacketForGATINGGROUPMEMBERUPDATECmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.CGATECmd epaPacket = new AlmeLia.CGATECmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CGate rmrPacket = new CGate();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForGATINGGROUPMEMBERUPDATECmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a parameter group command into a CDanteGlobalPortCmd through the copy overload
        /// without a vtable, ignoring the copy's bool result.
        /// </summary>
        private bool GetSPacketForGPCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            bool rtnStatus = true; ;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.ParameterGroupCommand epaPacket = new AlmeLia.ParameterGroupCommand();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CDanteGlobalPortCmd rmrPacket = new CDanteGlobalPortCmd();
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForGPCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a GPIO command into a CRunCommand; the MCCF and MTCF converters below produce
        /// the same RoomR type from different EPA commands.
        /// </summary>
        private bool GetSPacketForGPIOATUCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.CGPIOATUCmd epaPacket = new AlmeLia.CGPIOATUCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CRunCommand rmrPacket = new CRunCommand();
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForGPIOATUCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a heartbeat into a CHeartBeat, following the same parse, copy, status and
        /// serialize order as the other converters.
        /// </summary>
        private bool GetSPacketForHEARTBEATCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.CHEARTBEATCmd epaPacket = new AlmeLia.CHEARTBEATCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CHeartBeat rmrPacket = new CHeartBeat();
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForHEARTBEATCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a level command into a CMeterCmd using the vtable; unlike the gate report, the
        /// copy's bool result becomes the return value.
        /// </summary>
        private bool GetSPacketForLEVELCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                BrivaVik.CLEVELCmd epaPacket = new BrivaVik.CLEVELCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CMeterCmd rmrPacket = new CMeterCmd();
                // A false result from the copy is returned to the caller, yet the status and
                // serialization below still run, so the caller gets a built packet together with
                // false.
                rtnStatus = this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket, vtable);
                rmrPacket.SuccessStatus = packet.Status == 1; 
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForLEVELCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a level presence command into a CAudioPresenceCmd with the vtable and returns
        /// the copy's result; the meter presence converter builds the same type without a vtable.
        /// </summary>
        private bool GetSPacketForLEVELPRESENTCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                BrivaVik.CLEVELPRESENTCmd epaPacket = new BrivaVik.CLEVELPRESENTCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CAudioPresenceCmd rmrPacket = new CAudioPresenceCmd();
                rtnStatus = this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket, vtable);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForLEVELPRESENTCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a level table command into a CMeterCmd with the vtable, returning the copy's
        /// result while still serializing the packet.
        /// </summary>
        private bool GetSPacketForLEVELTABLECmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                BrivaVik.CLEVELTABLECmd epaPacket = new BrivaVik.CLEVELTABLECmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CMeterCmd rmrPacket = new CMeterCmd();
                rtnStatus = this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket, vtable);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForLEVELTABLECmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a load status command into a CFirmwareUpgradeStatus; only an exception makes it
        /// return false.
        /// </summary>
        private bool GetSPacketForLOADSTATCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.CLOADSTATCmd epaPacket = new AlmeLia.CLOADSTATCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CFirmwareUpgradeStatus rmrPacket = new CFirmwareUpgradeStatus();
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForLOADSTATCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a parameter message command into a CRunCommand through the copy overload for
        /// ParameterMessageCommand.
        /// </summary>
        private bool GetSPacketForMCCFCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.ParameterMessageCommand epaPacket = new AlmeLia.ParameterMessageCommand();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CRunCommand rmrPacket = new CRunCommand();
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForMCCFCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a meter command into a CMeterCmd with the vtable; the copy's bool result is
        /// returned while the packet is still built.
        /// </summary>
        private bool GetSPacketForMETERCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                BrivaVik.CMETERCmd epaPacket = new BrivaVik.CMETERCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CMeterCmd rmrPacket = new CMeterCmd();
                rtnStatus = this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket, vtable);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForMETERCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a meter presence command into a CAudioPresenceCmd using the copy overload
        /// without a vtable, ignoring its result.
        /// </summary>
        private bool GetSPacketForMETERPRESENTCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                BrivaVik.CMETERPRESENTCmd epaPacket = new BrivaVik.CMETERPRESENTCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CAudioPresenceCmd rmrPacket = new CAudioPresenceCmd();
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForMETERPRESENTCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a meter table command into a CMeterCmd; unlike the level table converter, this
        /// one passes no vtable and does not use the copy's result.
        /// </summary>
        private bool GetSPacketForMETERTABLECmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                BrivaVik.CMETERTABLECmd epaPacket = new BrivaVik.CMETERTABLECmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CMeterCmd rmrPacket = new CMeterCmd();
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForMETERTABLECmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Returns false with an empty packet and does not read the payload.
        /// </summary>
        private bool GetSPacketForMFGCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            roomrPacket = new C1Packet.SPacket();
            return false;
        }
        /// <summary>
        /// Converts an MTCF command into a CRunCommand, the same RoomR type as the GPIO and MCCF
        /// converters.
        /// </summary>
        private bool GetSPacketForMTCFCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            bool rtnStatus = true; 
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.MtcfCommand epaPacket = new AlmeLia.MtcfCommand();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CRunCommand rmrPacket = new CRunCommand();
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForMTCFCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a port notification into a CStackChanged filled by the copy overload with the
        /// vtable; the stack converter below builds the same type by hand for one board and
        /// parameter pair.
        /// </summary>
        private bool GetSPacketForPlinkPortNOTIFICATION(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.CPLNCmd epaPacket = new AlmeLia.CPLNCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CStackChanged rmrPacket = new CStackChanged();
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket, vtable);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForPlinkPortNOTIFICATION", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a matrix command into a CMatrixCmd with the vtable, leaving MatrixCmdType as
        /// the constructor sets it.
        /// </summary>
        private bool GetSPacketForMTXCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                BrivaVik.CMTXCmd epaPacket = new BrivaVik.CMTXCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CMatrixCmd rmrPacket = new CMatrixCmd();
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket, vtable);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForMTXCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Parses the payload as a generic CEPCmd and builds a CMatrixCmd from it; the signal
        /// generator converter parses the same class but builds a different target.
        /// </summary>
        private bool GetSPacketForReference(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.CEPCmd epaPacket = new AlmeLia.CEPCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CMatrixCmd rmrPacket = new CMatrixCmd();
                // The type is set before the copy; the matrix converter above does not set it, so
                // this value sets this packet apart from that one.
                rmrPacket.MatrixCmdType = 1;
                // Here the copy's result gates the rest: only when it succeeds are the status set
                // and the packet built.
                if(this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket, vtable))
                { 
                    rmrPacket.SuccessStatus = packet.Status == 1;
                    roomrPacket = rmrPacket.GetPacketData();
                }
                else
                {
                    // When the copy fails, the method returns false and the out packet stays the
                    // empty one set before the try.
                    rtnStatus = false;
                }
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForReference", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a reset command into a CSystemReset; only an exception makes it return false.
        /// </summary>
        private bool GetSPacketForRESETCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.CRESETCmd epaPacket = new AlmeLia.CRESETCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CSystemReset rmrPacket = new CSystemReset();
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForRESETCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Chooses the RoomR type from the parsed ROOM_OPT value, and both branches use copy
        /// overloads without the vtable, which goes unused here.
        /// </summary>
        private bool GetSPacketForROOMCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.CROOMCmd epaPacket = new AlmeLia.CROOMCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                // Options up to and including 2 become a divider state change, so ROOM_OPT 2 takes
                // this branch while 3 or more becomes a partition preset change.
                if (epaPacket.ROOM.ROOM_OPT <= 2)
                {
                    CDividerStateChange rmrPacket = new CDividerStateChange();
                    this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket);
                    rmrPacket.SuccessStatus = packet.Status == 1;
                    roomrPacket = rmrPacket.GetPacketData();
                }
                else
                {
                    // Each branch declares its own rmrPacket of a different type, so each calls a
                    // different copy overload.
                    CPartitionPresetChange rmrPacket = new CPartitionPresetChange();
                    this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket);
                    rmrPacket.SuccessStatus = packet.Status == 1;
                    roomrPacket = rmrPacket.GetPacketData();
                }
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForROOMCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a shutdown command into a CSystemShutdown through the copy overload without a
        /// vtable.
        /// </summary>
        private bool GetSPacketForSHUTDOWNCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.CSHUTDOWNCmd epaPacket = new AlmeLia.CSHUTDOWNCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CSystemShutdown rmrPacket = new CSystemShutdown();
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForSHUTDOWNCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Builds a CSignalGeneratorCmd from the parsed CEPCmd with the vtable; as with the
        /// reference converter, a failed copy leaves the empty packet and returns false.
        /// </summary>
        private bool GetSPacketForSignalGenerator(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.CEPCmd epaPacket = new AlmeLia.CEPCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CSignalGeneratorCmd rmrPacket = new CSignalGeneratorCmd();
                rtnStatus = this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket, vtable);
                // The status and serialization run only after a successful copy; otherwise the
                // copy's false is returned as it is.
                if (rtnStatus)
                {
                    rmrPacket.SuccessStatus = packet.Status == 1;
                    roomrPacket = rmrPacket.GetPacketData();
                }
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForSignalGenerator", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a system check command into CSystemChecks without the vtable; the stats
        /// converter below produces the same RoomR type from a different EPA class.
        /// </summary>
        private bool GetSPacketForSYSTEMCHECKCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                BrivaVik.CSYSTEMCHECKCmd epaPacket = new BrivaVik.CSYSTEMCHECKCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CSystemChecks rmrPacket = new CSystemChecks();
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForSYSTEMCHECKCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts system check statistics into CSystemChecks using the vtable overload, ignoring
        /// the copy's result.
        /// </summary>
        private bool GetSPacketForSYSTEMCHECKSTATSCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.CSYSTEMCHECKSTATSCmd epaPacket = new AlmeLia.CSYSTEMCHECKSTATSCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CSystemChecks rmrPacket = new CSystemChecks();
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket, vtable);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForSYSTEMCHECKSTATSCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Picks one of three RoomR types by the board and parameter numbers in the parsed STACK
        /// block; the enum values are cast to decimal so they can be compared with those fields.
        /// </summary>
        private bool GetSPacketForSTACKCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.CSTACKCmd epaPacket = new AlmeLia.CSTACKCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                // Both numbers must match for this branch; a DCM board with any other parameter
                // number falls through to the later tests.
                if(epaPacket.STACK.STACK_BN == (decimal)BN.DCM && epaPacket.STACK.STACK_PN == (decimal)PN.STACK)
                {
                    CStackChanged rmrPacket = new CStackChanged();
                    // This branch does not use a copy overload: it fills the event code and
                    // message by hand from STACK_MSG.
                    rmrPacket.StackChangedEvent = 0;
                    rmrPacket.Message = epaPacket.STACK.STACK_MSG;
                    rmrPacket.SuccessStatus = packet.Status == 1;
                    roomrPacket = rmrPacket.GetPacketData();
                }
                else if (epaPacket.STACK.STACK_BN == (decimal)BN.RMP && epaPacket.STACK.STACK_PN == (decimal)PN.SETDATETIME)
                {
                    // An RMP board with the set-date-time parameter becomes a date and time
                    // command filled by its own copy overload.
                    CStackDateTimeCmd rmrPacket = new CStackDateTimeCmd();
                    this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket);
                    rmrPacket.SuccessStatus = packet.Status == 1;
                    roomrPacket = rmrPacket.GetPacketData();
                }
                else
                {
                    // Every other board and parameter pair becomes a CSetValue.
                    CSetValue rmrPacket = new CSetValue();
                    // Only this branch returns the copy's result, while the status and
                    // serialization still run when it is false.
                    rtnStatus = this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket);
                    rmrPacket.SuccessStatus = packet.Status == 1;
                    roomrPacket = rmrPacket.GetPacketData();
                }
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForSTACKCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Picks the RoomR transfer command by the file type in the parsed upload block, and each
        /// handled case fills its own variable through a matching copy overload.
        /// </summary>
        private bool GetSPacketForUPLOADCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                BrivaVik.CUPLOADCmd epaPacket = new BrivaVik.CUPLOADCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                // The numeric file type is cast to the enum; the cast does not check the value, so
                // a number with no named member reaches the default case.
                switch((EUploadDownloadFileTypes)epaPacket.UPLOAD.UPLOAD_FT)
                {
                    // Application, kernel and firmware bundle uploads fall through to one label
                    // and all become a CFirmwareUpdate.
                    case EUploadDownloadFileTypes.Application:
                    case EUploadDownloadFileTypes.Kernel:
                    case EUploadDownloadFileTypes.FirmwareBundle:
                        CFirmwareUpdate fwFirmwareUpdateCmd = new CFirmwareUpdate();
                        this.CopyEPACmdToRoomRCmd(epaPacket, ref fwFirmwareUpdateCmd);
                        fwFirmwareUpdateCmd.SuccessStatus = packet.Status == 1;
                        roomrPacket = fwFirmwareUpdateCmd.GetPacketData();
                        break;
                    // Software uploads become a system file request instead of a firmware update.
                    case EUploadDownloadFileTypes.Software:
                        CGetSystemFileCmd fwGetSystemFileCmd = new CGetSystemFileCmd();
                        this.CopyEPACmdToRoomRCmd(epaPacket, ref fwGetSystemFileCmd);
                        fwGetSystemFileCmd.SuccessStatus = packet.Status == 1;
                        roomrPacket = fwGetSystemFileCmd.GetPacketData();
                        break;
                    // Live uploads become a CGetLiveValues command.
                    case EUploadDownloadFileTypes.Live:
                        CGetLiveValues fwGetLiveValuesCmd = new CGetLiveValues();
                        this.CopyEPACmdToRoomRCmd(epaPacket, ref fwGetLiveValuesCmd);
                        fwGetLiveValuesCmd.SuccessStatus = packet.Status == 1;
                        roomrPacket = fwGetLiveValuesCmd.GetPacketData();
                        break;
                    // Syslog uploads become a CGetLog command.
                    case EUploadDownloadFileTypes.Syslog:
                        CGetLog fwGetLog = new CGetLog();
                        this.CopyEPACmdToRoomRCmd(epaPacket, ref fwGetLog);
                        fwGetLog.SuccessStatus = packet.Status == 1;
                        roomrPacket = fwGetLog.GetPacketData();
                        break;
                    // VBOX and LABELS uploads share one CTransferFile path.
                    case EUploadDownloadFileTypes.VBOX:
                    case EUploadDownloadFileTypes.LABELS:
                        CTransferFile fwTransferFile = new CTransferFile();
                        this.CopyEPACmdToRoomRCmd(epaPacket, ref fwTransferFile);
                        fwTransferFile.SuccessStatus = packet.Status == 1;
                        roomrPacket = fwTransferFile.GetPacketData();
                        break;
                    case EUploadDownloadFileTypes.Config:
                        
                        break;

                    default:
                       // An unlisted file type is reported to the shared error handler with its
                       // enum text and returns false; the out packet remains the empty one.
                       this.E2RCommon.ThrowNotImplementedException("GetSPacketForUPLOADCmd", 
                           string.Format("EUploadDownloadFileTypes {0} not implemented", ((EUploadDownloadFileTypes)epaPacket.UPLOAD.UPLOAD_FT).ToString()));
                        rtnStatus = false;
                        break;
                }
                
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForUPLOADCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Converts a version command into a CVersionCmd using the vtable overload; only an
        /// exception makes it return false.
        /// </summary>
        private bool GetSPacketForVERSIONCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
            try
            {
                AlmeLia.CVERSIONCmd epaPacket = new AlmeLia.CVERSIONCmd();
                epaPacket.SetEPACommandPayload(packet.PayloadData);
                CVersionCmd rmrPacket = new CVersionCmd();
                this.CopyEPACmdToRoomRCmd(epaPacket, ref rmrPacket, vtable);
                rmrPacket.SuccessStatus = packet.Status == 1;
                roomrPacket = rmrPacket.GetPacketData();
            }
            catch (Exception e)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForVERSIONCmd", e.Message);
                rtnStatus = false;
            }
            return rtnStatus;
        }
        /// <summary>
        /// Returns true with the empty SPacket and does not read the payload.
        /// </summary>
        private bool GetSPacketForVOIPUPDATECmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            bool rtnStatus = true;
            roomrPacket = new C1Packet.SPacket();
			
			//No need to do anything here. This is sent by the VoIP engine and should never come to this program.
		
            return rtnStatus;
        }
        /// <summary>
        /// Concatenate two byte arrays.
        /// </summary>
        /// <param name="ary1">array Number 1</param>
        /// <param name="ary2">array Number 2</param>
        /// <returns>A combination of the two arrays</returns>
        private byte[] CombineArrays(byte[] ary1, byte[] ary2)
        {
            // A null first array counts as empty, so CombineArrays(null, {3}) gives {3}, while {1,
            // 2} with {3} gives {1, 2, 3}.
            int length1 = ((ary1 != null) ? ary1.Length : 0);
            // The second array is dereferenced without a null check, so it must not be null.
            Byte[] rtnArray = new Byte[length1 + ary2.Length];
            if (ary1 != null)
            {
                ary1.CopyTo(rtnArray, 0);
            }
            // The second array starts right after the first one's length, which is 0 when the
            // first is null.
            ary2.CopyTo(rtnArray, length1);
            return rtnArray;
        }
    }
}
