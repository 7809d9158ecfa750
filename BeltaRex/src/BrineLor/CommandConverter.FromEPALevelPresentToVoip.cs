/*
 * Converts an incoming EPA command packet into a RoomR SPacket by choosing a RoomR command type
 * for each EPA command. Most converters follow one sequence: parse the packet payload into an EPA
 * command object, create the matching RoomR object, fill it through a CopyEPACmdToRoomRCmd
 * overload (with or without the CVTable), copy the packet's status into SuccessStatus, and
 * serialize only when the copy succeeded. Every converter reports success as a bool and uses
 * commandNotSupported to separate a deliberate refusal from a failure. Exceptions are logged
 * through E2RCommon and turned into false. ROOM, STACK and UPLOAD choose the RoomR type from a
 * payload field.
 */
using System;
using System.Collections.Generic;
using static BrineLor.EPAT2RoomR;
using RenneMex;
using BeltaRex;
using Slf;
using CROOMCmd = AlmeLia.CROOMCmd;
using CUPLOADCmd = AlmeLia.CUPLOADCmd;
using CEPCmd = AlmeLia.CEPCmd;
using CSTACKCmd = AlmeLia.CSTACKCmd;
using CRESETCmd = AlmeLia.CRESETCmd;
using CRAMPCmd = AlmeLia.CRAMPCmd;
using CSHUTDOWNCmd = AlmeLia.CSHUTDOWNCmd;
using CSYSTEMCHECKCmd = AlmeLia.CSYSTEMCHECKCmd;
using CMETERTABLECmd = AlmeLia.CMETERTABLECmd;
using CMETERPRESENTCmd = AlmeLia.CMETERPRESENTCmd;
using CLOADSTATCmd = AlmeLia.CLOADSTATCmd;
using CSYSTEMCHECKSTATSCmd = AlmeLia.CSYSTEMCHECKSTATSCmd;
using CLEVELTABLECmd = AlmeLia.CLEVELTABLECmd;
using CMTXCmd = GardeLor.CMTXCmd;
using CMCCFCmd = GardeLor.CMCCFCmd;
using CMTCFCmd = GardeLor.CMTCFCmd;
using CMETERCmd = GardeLor.CMETERCmd;
using CPLNCmd = AlmeLia.CPLNCmd;

namespace BrineLor
{
    partial class CommandConverter
    {
        #region CommandConversionFncts

        /// <summary>
        /// Converts a LEVELPRESENT command into a CAudioPresenceCmd, which METERPRESENT also
        /// produces, but this one passes the vtable to the copy overload. The return value is the
        /// result of the copy, or false if an exception was caught. roomrPacket holds serialized
        /// data only when that result is true; otherwise it stays the empty SPacket created at the
        /// start.
        /// </summary>
        bool GetSPacketForLEVELPRESENTCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            // res is only overwritten by the copy result or by the catch, so true here is never
            // returned unchecked.
            bool res = true;
            // Both out parameters are assigned before the try because C# requires them to be set
            // on every return path, including the catch path taken when SetEPACommandPayload
            // throws.
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                // The EPA command object is filled from the raw payload bytes; a payload it cannot
                // parse ends up in the catch below.
                CLEVELPRESENTCmd cmd = new CLEVELPRESENTCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CAudioPresenceCmd centacort = new CAudioPresenceCmd();

                // The overload that takes vtable is used here; it decides both res and
                // commandNotSupported, replacing the false set above.
                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, vtable, out commandNotSupported);

                // Only a status of exactly 1 counts as success: Status 1 gives true, while 0 or 2
                // give false. It is set before GetPacketData so the serialized packet carries it.
                centacort.SuccessStatus = packet.Status == 1u;

                // If the copy failed, centacort is discarded and the caller receives the empty
                // packet together with false.
                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions are logged at Error level with the method name and message, then
                // reported as false; commandNotSupported keeps whatever value it had when the
                // exception occurred.
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForLEVELPRESENTCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// A LEVELTABLE command maps to CMeterCmd, the same RoomR type that METER and METERTABLE
        /// produce. LEVELTABLE and METER pass the vtable to the copy, while METERTABLE does not.
        /// </summary>
        bool GetSPacketForLEVELTABLECmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CLEVELTABLECmd cmd = new CLEVELTABLECmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CMeterCmd centacort = new CMeterCmd();

                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, vtable, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForLEVELTABLECmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;

        }

        /// <summary>
        /// A LOADSTAT command becomes a CFirmwareUpgradeStatus through the copy overload without a
        /// vtable; apart from the types, the steps match the other converters.
        /// </summary>
        bool GetSPacketForLOADSTATCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CLOADSTATCmd cmd = new CLOADSTATCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CFirmwareUpgradeStatus centacort = new CFirmwareUpgradeStatus();

                // Without a vtable argument, the overload chosen for CFirmwareUpgradeStatus
                // depends only on the command and the target object.
                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForLOADSTATCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// An MCCF command becomes a CRunCommand, the same target type as MTCF; both use the copy
        /// overload without a vtable, so they differ only in the EPA command class that parses the
        /// payload.
        /// </summary>
        bool GetSPacketForMCCFCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CMCCFCmd cmd = new CMCCFCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CRunCommand centacort = new CRunCommand();

                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForMCCFCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;

        }

        /// <summary>
        /// A METER command becomes a CMeterCmd through the vtable overload, sharing its target type
        /// with LEVELTABLE and METERTABLE.
        /// </summary>
        bool GetSPacketForMETERCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CMETERCmd cmd = new CMETERCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CMeterCmd centacort = new CMeterCmd();

                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, vtable, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForMETERCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// A METERPRESENT command becomes a CAudioPresenceCmd like LEVELPRESENT, but it uses the
        /// copy overload without a vtable.
        /// </summary>
        bool GetSPacketForMETERPRESENTCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CMETERPRESENTCmd cmd = new CMETERPRESENTCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CAudioPresenceCmd centacort = new CAudioPresenceCmd();

                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForMETERPRESENTCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// A METERTABLE command becomes a CMeterCmd through the overload without a vtable, unlike
        /// LEVELTABLE and METER.
        /// </summary>
        bool GetSPacketForMETERTABLECmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CMETERTABLECmd cmd = new CMETERTABLECmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CMeterCmd centacort = new CMeterCmd();

                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForMETERTABLECmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// MFG is refused outright: no payload is parsed, commandNotSupported is true, the packet
        /// is empty and false is returned. This call is not inside a try block.
        /// </summary>
        bool GetSPacketForMFGCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            commandNotSupported = true;
            // The refusal is logged at Debug level, which sets it apart from the Error-level logs
            // of real conversion failures.
            this.E2RCommon.ThrowNotImplementedException("GetSPacketForMFGCmd", "Translation not implemented on purpose", LogLevel.Debug);
            roomrPacket = new C1Packet.SPacket();
            return false;
        }

        /// <summary>
        /// An MTCF command becomes a CRunCommand, following the same steps as MCCF.
        /// </summary>
        bool GetSPacketForMTCFCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CMTCFCmd cmd = new CMTCFCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CRunCommand centacort = new CRunCommand();

                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForMTCFCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// A PLN notification becomes a CStackChanged through the vtable overload. STACK also
        /// builds a CStackChanged in one of its branches, but fills it by hand instead of copying.
        /// </summary>
        bool GetSPacketForPlinkPortNOTIFICATION(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CPLNCmd cmd = new CPLNCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CStackChanged centacort = new CStackChanged();

                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, vtable, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForPlinkPortNOTIFICATION", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// An MTX command becomes a CMatrixCmd through the vtable overload; the target object keeps
        /// its default field values before the copy.
        /// </summary>
        bool GetSPacketForMTXCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CMTXCmd cmd = new CMTXCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CMatrixCmd centacort = new CMatrixCmd();

                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, vtable, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForMTXCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;

        }

        /// <summary>
        /// An EP command also becomes a CMatrixCmd, like MTX, but with MatrixCmdType preset before
        /// the copy runs.
        /// </summary>
        bool GetSPacketForReference(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CEPCmd cmd = new CEPCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                // The object initializer sets MatrixCmdType to 1 before CopyEPACmdToRoomRCmd
                // receives the object by ref. This is the only difference in the starting state
                // from the MTX path.
                CMatrixCmd centacort = new CMatrixCmd()
                {
                    MatrixCmdType = (byte)1
                };

                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, vtable, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForReference", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;

        }

        /// <summary>
        /// A RAMP command becomes a CRamp through the vtable overload, using the shared parse,
        /// copy, status and serialize steps.
        /// </summary>
        bool GetSPacketForRAMPCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CRAMPCmd cmd = new CRAMPCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CRamp centacort = new CRamp();

                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, vtable, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForRAMPCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// A RESET command becomes a CSystemReset through the copy overload without a vtable.
        /// </summary>
        bool GetSPacketForRESETCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CRESETCmd cmd = new CRESETCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CSystemReset centacort = new CSystemReset();

                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForRESETCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// A ROOM command maps to one of two RoomR types, chosen by the parsed ROOM_OPT field. Each
        /// branch runs the full copy, status and serialize sequence on its own object.
        /// </summary>
        bool GetSPacketForROOMCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CROOMCmd cmd = new CROOMCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                // ROOM_OPT 2 (or any lower value) takes the CDividerStateChange branch; ROOM_OPT 3
                // or higher takes the CPartitionPresetChange branch. The payload must be parsed
                // first because the choice reads the parsed field.
                if (cmd.ROOM.ROOM_OPT <= 2)
                {
                    // The same cmd object goes to a different copy overload in each branch, chosen
                    // by the type of centacort.
                    CDividerStateChange centacort = new CDividerStateChange();

                    res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                    centacort.SuccessStatus = packet.Status == 1u;

                    if (res)
                    {
                        roomrPacket = centacort.GetPacketData();
                    }
                }
                else
                {
                    CPartitionPresetChange centacort = new CPartitionPresetChange();

                    res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                    centacort.SuccessStatus = packet.Status == 1u;

                    if (res)
                    {
                        roomrPacket = centacort.GetPacketData();
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForROOMCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// A SHUTDOWN command becomes a CSystemShutdown through the copy overload without a vtable.
        /// </summary>
        bool GetSPacketForSHUTDOWNCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CSHUTDOWNCmd cmd = new CSHUTDOWNCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CSystemShutdown centacort = new CSystemShutdown();

                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForSHUTDOWNCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// A SYSTEMCHECK command becomes a CSystemChecks through the overload without a vtable.
        /// SYSTEMCHECKSTATS targets the same type but passes the vtable.
        /// </summary>
        bool GetSPacketForSYSTEMCHECKCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CSYSTEMCHECKCmd cmd = new CSYSTEMCHECKCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CSystemChecks centacort = new CSystemChecks();

                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForSYSTEMCHECKCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// A SYSTEMCHECKSTATS command becomes a CSystemChecks through the vtable overload.
        /// </summary>
        bool GetSPacketForSYSTEMCHECKSTATSCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CSYSTEMCHECKSTATSCmd cmd = new CSYSTEMCHECKSTATSCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CSystemChecks centacort = new CSystemChecks();

                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, vtable, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForSYSTEMCHECKSTATSCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// A STACK command is checked against one specific pair of STACK_BN and STACK_PN values.
        /// That pair produces a CStackChanged built directly from the message, and every other pair
        /// produces a CSetValue filled by the copy.
        /// </summary>
        bool GetSPacketForSTACKCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            commandNotSupported = false;

            bool res = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CSTACKCmd cmd = new CSTACKCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                // Both fields must match: STACK_BN 2 with STACK_PN 1 takes this branch, while
                // STACK_BN 2 with STACK_PN 3, or STACK_BN 1 with STACK_PN 1, goes to CSetValue.
                if (cmd.STACK.STACK_BN == 2 && cmd.STACK.STACK_PN == 1)
                {
                    // No copy overload is called in this branch, so commandNotSupported keeps the
                    // false set at the top.
                    CStackChanged centacort = new CStackChanged();

                    // The event byte is fixed at 0 and the message is taken directly from the
                    // parsed STACK command.
                    centacort.StackChangedEvent = (byte)0;
                    centacort.Message = cmd.STACK.STACK_MSG;
                    centacort.SuccessStatus = packet.Status == 1u;

                    // res has not been changed since it was set to true, so on this path the
                    // packet is serialized whenever no exception occurs.
                    if (res)
                    {
                        roomrPacket = centacort.GetPacketData();
                    }
                }
                else
                {
                    // Every other STACK command becomes a CSetValue, and the copy result decides
                    // whether a packet is produced.
                    CSetValue centacort = new CSetValue();

                    res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                    centacort.SuccessStatus = packet.Status == 1u;

                    if (res)
                    {
                        roomrPacket = centacort.GetPacketData();
                    }
                }

            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForSTACKCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// An UPLOAD command maps to one of several RoomR types, chosen by its file-type field. One
        /// type is refused, and unknown types are logged as errors.
        /// </summary>
        bool GetSPacketForUPLOADCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CUPLOADCmd cmd = new CUPLOADCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                // The raw UPLOAD_FT value is cast without a range check. A value with no named
                // enum member still casts and falls through to the default case.
                EUploadDownloadFileTypes uploadType = (EUploadDownloadFileTypes)cmd.UPLOAD.UPLOAD_FT;

                switch (uploadType)
                {
                    // Application, Kernel and FirmwareBundle uploads all become a CFirmwareUpdate,
                    // so the copy overload for that type must handle all three file types.
                    case (EUploadDownloadFileTypes.Application):
                    case (EUploadDownloadFileTypes.Kernel):
                    case (EUploadDownloadFileTypes.FirmwareBundle):
                        {
                            CFirmwareUpdate centacort = new CFirmwareUpdate();

                            res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                            centacort.SuccessStatus = packet.Status == 1u;

                            if (res)
                            {
                                roomrPacket = centacort.GetPacketData();
                            }
                        }
                        break;

                    // Config is refused without logging. It returns false with commandNotSupported
                    // set to true, so callers can treat it as unsupported rather than failed.
                    case (EUploadDownloadFileTypes.Config):
                        {
                            res = false;
                            commandNotSupported = true;
                        }
                        break;
                    // Software uploads become a CGetSystemFileCmd.
                    case (EUploadDownloadFileTypes.Software):
                        {
                            CGetSystemFileCmd centacort = new CGetSystemFileCmd();

                            res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                            centacort.SuccessStatus = packet.Status == 1u;

                            if (res)
                            {
                                roomrPacket = centacort.GetPacketData();
                            }
                        }
                        break;
                    // Live uploads become a CGetLiveValues.
                    case (EUploadDownloadFileTypes.Live):
                        {
                            CGetLiveValues centacort = new CGetLiveValues();

                            res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                            centacort.SuccessStatus = packet.Status == 1u;

                            if (res)
                            {
                                roomrPacket = centacort.GetPacketData();
                            }
                        }
                        break;
                    // Syslog uploads become a CGetLog.
                    case (EUploadDownloadFileTypes.Syslog):
                        {

                            CGetLog centacort = new CGetLog();

                            res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                            centacort.SuccessStatus = packet.Status == 1u;
                            
                            if (res)
                            {
                                roomrPacket = centacort.GetPacketData();
                            }
                        }
                        break;
                    // VBOX and LABELS uploads share a CTransferFile target, so one copy overload
                    // serves both file types.
                    case (EUploadDownloadFileTypes.VBOX):
                    case (EUploadDownloadFileTypes.LABELS):
                        {

                            CTransferFile centacort = new CTransferFile();

                            res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, out commandNotSupported);

                            centacort.SuccessStatus = packet.Status == 1u;

                            if (res)
                            {
                                roomrPacket = centacort.GetPacketData();
                            }
                        }
                        break;

                    default:
                        // An unknown file type is logged here and res becomes false.
                        // commandNotSupported keeps the value set at the top of the method, and
                        // roomrPacket stays empty.
                        this.E2RCommon.ThrowNotImplementedException("GetSPacketForUPLOADCmd", E2RCommon.MyFormat("EUploadDownloadFileTypes {0} not implemented", ((EUploadDownloadFileTypes)cmd.UPLOAD.UPLOAD_FT).ToString()), LogLevel.Error);
                        res = false;
                        break;
                }

            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForUPLOADCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// A VERSION command becomes a CVersionCmd through the vtable overload, using the same
        /// parse, copy, status and serialize steps.
        /// </summary>
        bool GetSPacketForVERSIONCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool res = true;
            commandNotSupported = false;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                CVERSIONCmd cmd = new CVERSIONCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);

                CVersionCmd centacort = new CVersionCmd();

                res = this.CopyEPACmdToRoomRCmd(cmd, ref centacort, vtable, out commandNotSupported);

                centacort.SuccessStatus = packet.Status == 1u;

                if (res)
                {
                    roomrPacket = centacort.GetPacketData();
                }
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForVERSIONCmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// VOIPUPDATE is refused. res starts false and commandNotSupported starts true, and nothing
        /// in the method changes either value, so the result is always false with an empty packet.
        /// </summary>
        bool GetSPacketForVOIPUPDATECmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool res = false;
            commandNotSupported = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                // The refusal is logged at Debug level inside a try. If that logging call throws,
                // the catch logs the message again at Error level and the method still returns
                // false.
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForVOIPUPDATECmd", "Translation not implemented on purpose", LogLevel.Debug);
            }
            catch (System.Exception ex)
            {
                this.E2RCommon.ThrowNotImplementedException("GetSPacketForVOIPUPDATECmd", ex.Message, LogLevel.Error);
                res = false;
            }

            return res;
        }

        #endregion

        /// <summary>
        /// Returns a new array holding ary1's bytes followed by ary2's bytes. For example, {1,2}
        /// and {3} give {1,2,3}, and null with {3} gives a new {3}.
        /// </summary>
        byte[] CombineArrays(byte[] ary1, byte[] ary2)
        {
            // A null ary1 is treated as empty, so its length counts as 0 and nothing is copied
            // from it. ary2 has no such check, so a null ary2 makes ary2.Length throw.
            int nlen1 = (ary1 != null) ? ary1.Length : 0;
            byte[] newArray = new byte[nlen1 + ary2.Length];

            if (ary1 != null) ary1.CopyTo(newArray, 0);
            // ary2 is written starting right after ary1's bytes; with nlen1 0 it fills the new
            // array from index 0.
            ary2.CopyTo(newArray, nlen1);

            return newArray;
        }
    }
}
