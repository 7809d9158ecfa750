/*
 * Turns incoming EPA set commands, each carried as a CommPacketStructure, into RoomR SPacket
 * values, with one private converter per EPA command kind. Each converter parses PayloadData into
 * an EPA command object and picks a RoomR command class, sometimes by inspecting a payload field.
 * It copies fields across with an overload of CopyEPACmdToRoomRCmd, some overloads also taking a
 * CVTable, and marks success when packet.Status equals 1. Only after that does it take
 * GetPacketData. Every converter returns a bool and a commandNotSupported flag, and assigns an
 * empty SPacket first so the out parameter is set on every path. Exceptions go to
 * E2RCommon.ThrowNotImplementedException with the converter's name and the return becomes false,
 * except in the filter converter, which has no try block.
 */
using System;
using static BrineLor.EPAT2RoomR;
using BeltaRex;
using RenneMex;
using static RenneMex.C1Packet;
using CFILTERCmd = AlmeLia.CFILTERCmd;
using CBOXCmd = AlmeLia.CBOXCmd;
using CEPCmd = AlmeLia.CEPCmd;
using CFACTORYDEFAULTCmd = AlmeLia.CFACTORYDEFAULTCmd;
using CEPRCmd = AlmeLia.CEPRCmd;
using CCLRMATRIXCmd = AlmeLia.CCLRMATRIXCmd;
using CGATECmd = AlmeLia.CGATECmd;
using CGGMICCmd = AlmeLia.CGGMICCmd;
using CEBUSSATUCmd = AlmeLia.CEBUSSATUCmd;
using CDELFILECmd = AlmeLia.CDELFILECmd;
using CDISCCmd = AlmeLia.CDISCCmd;
using CGATEREPORTCmd = AlmeLia.CGATEREPORTCmd;
using CGPIOATUCmd = AlmeLia.CGPIOATUCmd;
using CDNLOADCmd = GardeLor.CDNLOADCmd;
using CEPCFCmd = GardeLor.CEPCFCmd;
using CGPCmd = GardeLor.CGPCmd;

namespace BrineLor
{
    internal partial class CommandConverter
    {
        #region Methods for converting EPA Commands

        #region SET
        /// <summary>
        /// Converts a BOX command by selecting the RoomR command from the BOX_BN and BOX_PN pair in
        /// the payload: identify, IP-address-changed, or a generic set-value. The vtable argument
        /// is passed to the identify and set-value copies but not to the IP-address copy. A
        /// trailing check for one pair overrides the outcome after the packet has been built.
        /// </summary>
        private bool GetSPacketForBOXCmd(CommPacketStructure packet, out SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            // rc starts true and is cleared only by a failed copy, the save-settings check below,
            // or the catch block.
            bool rc = true;
            commandNotSupported = false;
            // Assigned before anything can throw, so callers always receive an initialized, empty
            // packet when rc ends up false.
            roomrPacket = new SPacket();

            try
            {
                CBOXCmd cmd = new CBOXCmd();
                // Parsing must happen before the BOX_BN/BOX_PN tests below, since those fields
                // come from the decoded payload.
                cmd.SetEPACommandPayload(packet.PayloadData);
                // Two distinct number pairs both map to identify: (1,7) or (8,1). For example,
                // BN=8 and PN=1 takes this branch, while BN=8 and PN=2 falls to the generic
                // set-value branch.
                if (((cmd.BOX.BOX_BN == 1) && (cmd.BOX.BOX_PN == 7)) || ((cmd.BOX.BOX_BN == 8) && (cmd.BOX.BOX_PN == 1))) //Find Me
                {
                    RenneMex.CIdentify identifyRmrCmd = new RenneMex.CIdentify();
                    rc = CopyEPACmdToRoomRCmd(cmd, ref identifyRmrCmd, vtable, out commandNotSupported);
                    // SuccessStatus is true only when the raw status is exactly 1, so any other
                    // status (0, 2, 255, ...) yields false. It is set after the copy and before
                    // GetPacketData, so the built packet reflects it.
                    identifyRmrCmd.SuccessStatus = (packet.Status == 1);
                    {
                        if (rc)
                        { // Make sure method returned valid data
                            // On a failed copy this line is skipped and roomrPacket stays the
                            // empty SPacket from the top of the method.
                            roomrPacket = identifyRmrCmd.GetPacketData();
                        }
                    }
                }
                else if ((cmd.BOX.BOX_BN == 6) && (cmd.BOX.BOX_PN == 8))  //IPADDRESS
                {
                    RenneMex.CIPAddressChanged cipaCmd = new RenneMex.CIPAddressChanged();
                    // This overload takes no CVTable, unlike the identify and set-value copies in
                    // the neighbouring branches.
                    rc = CopyEPACmdToRoomRCmd(cmd, ref cipaCmd, out commandNotSupported);
                    cipaCmd.SuccessStatus = (packet.Status == 1);
                    {
                        if (rc)
                        { // Make sure method returned valid data
                            roomrPacket = cipaCmd.GetPacketData();
                        }
                    }
                }
                else
                {
                    // Every BN/PN pair not matched above lands here, including (6,2), which is
                    // then flagged by the check after this if/else chain.
                    RenneMex.CSetValue setValueCmd = new RenneMex.CSetValue();
                    rc = CopyEPACmdToRoomRCmd(cmd, ref setValueCmd, vtable, out commandNotSupported);
                    setValueCmd.SuccessStatus = (packet.Status == 1);
                    {
                        if (rc)
                        { // Make sure method returned valid data
                            roomrPacket = setValueCmd.GetPacketData();
                        }
                    }
                }
                // Runs after the branch above has already built a set-value packet for (6,2). Only
                // rc and commandNotSupported are changed here, so roomrPacket may still hold that
                // packet while the method returns false.
                if ((cmd.BOX.BOX_BN == 6 && cmd.BOX.BOX_PN == 2))   // BOXDNETSETTINGS_Save
                {
                    //BOXENABLEDNET_Save not implemented in RoomR
                    commandNotSupported = true;
                    rc = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing or copying ends up here. The method name and
                // exception message are handed to E2RCommon, and the method reports failure.
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForBOXCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts a CLOCK command into a RoomR stack date/time command, using the vtable-aware
        /// copy overload. It follows the usual sequence: parse, copy, set status, then build the
        /// packet only if the copy succeeded.
        /// </summary>
        private bool GetSPacketForCLOCKCmd(CommPacketStructure packet, out SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();

            try
            {
                CCLOCKCmd cmd = new CCLOCKCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CStackDateTimeCmd setValueCmd = new RenneMex.CStackDateTimeCmd();
                // The vtable is forwarded unchanged; this converter does not inspect it itself.
                rc = CopyEPACmdToRoomRCmd(cmd, ref setValueCmd, vtable, out commandNotSupported);
                setValueCmd.SuccessStatus = (packet.Status == 1);
                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = setValueCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForCLOCKCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts a CLRMATRIX command into a RoomR clear-matrix command. There is no CVTable
        /// parameter, so the copy overload without a vtable is used.
        /// </summary>
        private bool GetSPacketForCLRMATRIXCmd(CommPacketStructure packet, out SPacket roomrPacket, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();

            try
            {
                CCLRMATRIXCmd cmd = new CCLRMATRIXCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CClearMatrix setValueCmd = new RenneMex.CClearMatrix();
                rc = CopyEPACmdToRoomRCmd(cmd, ref setValueCmd, out commandNotSupported);
                // Status is applied after the copy, matching the order used in most converters in
                // this region.
                setValueCmd.SuccessStatus = (packet.Status == 1);
                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = setValueCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForCLRMATRIXCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Handles DEFAULT by refusing it outright: the payload is never parsed,
        /// commandNotSupported is true and the return is false on every call. The roomrPacket stays
        /// empty.
        /// </summary>
        private bool GetSPacketForDEFAULTCmd(CommPacketStructure packet, out SPacket roomrPacket, out bool commandNotSupported)
        {
            // rc starts false here, unlike the other converters, because no conversion is
            // attempted at all.
            bool rc = false;
            commandNotSupported = true;
            roomrPacket = new SPacket();

            // RoomR V7 doesn't have this type of command
            // This command would need to be sent to each group.
            E2RCommon.ThrowNotImplementedException(@"GetSPacketForDEFAULTCmd", "Command not implemented at this time", Slf.LogLevel.DEBUG_LEVEL);

            return rc;
        }

        /// <summary>
        /// Converts a FACTORYDEFAULT command into a RoomR system-default command, using the copy
        /// overload without a vtable.
        /// </summary>
        private bool GetSPacketForFACTORYDEFAULTCMDCmd(CommPacketStructure packet, out SPacket roomrPacket, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CFACTORYDEFAULTCmd cmd = new CFACTORYDEFAULTCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CSystemDefault setValueCmd = new RenneMex.CSystemDefault();
                // commandNotSupported is an out argument of the copy, so its final value comes
                // from CopyEPACmdToRoomRCmd rather than from the false assigned at the top.
                rc = CopyEPACmdToRoomRCmd(cmd, ref setValueCmd, out commandNotSupported);
                setValueCmd.SuccessStatus = (packet.Status == 1);
                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = setValueCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForFACTORYDEFAULTCMDCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts a WAIT command into a RoomR macro-delay command, with the usual parse, copy,
        /// status, build sequence and no vtable.
        /// </summary>
        private bool GetSPacketForWAITCmd(CommPacketStructure packet, out SPacket roomrPacket, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CWAITCmd cmd = new CWAITCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CMacroDelay setValueCmd = new RenneMex.CMacroDelay();
                // If this copy returns false, the built packet is never requested and the method
                // returns false with an empty SPacket.
                rc = CopyEPACmdToRoomRCmd(cmd, ref setValueCmd, out commandNotSupported);
                setValueCmd.SuccessStatus = (packet.Status == 1);
                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = setValueCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForWAITCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts a DELFILE command into a RoomR delete-files command, using the copy overload
        /// without a vtable.
        /// </summary>
        private bool GetSPacketForDELFILECmd(CommPacketStructure packet, out SPacket roomrPacket, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CDELFILECmd cmd = new CDELFILECmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CDeleteFiles setValueCmd = new RenneMex.CDeleteFiles();
                rc = CopyEPACmdToRoomRCmd(cmd, ref setValueCmd, out commandNotSupported);
                setValueCmd.SuccessStatus = (packet.Status == 1);
                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = setValueCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForDELFILECmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts a DISC command into a RoomR discovery command. Unlike its neighbours, it
        /// assigns the status fields before the copy rather than after, and it also stores the raw
        /// status into the command's VTable.
        /// </summary>
        private bool GetSPacketForDISCCmd(CommPacketStructure packet, out SPacket roomrPacket, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CDISCCmd cmd = new CDISCCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CDiscovery setValueCmd = new RenneMex.CDiscovery();
                // Both status assignments precede CopyEPACmdToRoomRCmd, so they are already in
                // place when the copy runs.
                setValueCmd.SuccessStatus = (packet.Status == 1);
                // The raw numeric status is kept as-is. For example, status 2 is stored as 2 here
                // while SuccessStatus on the previous line becomes false.
                setValueCmd.VTable.Status = packet.Status;
                rc = CopyEPACmdToRoomRCmd(cmd, ref setValueCmd, out commandNotSupported);
                {
                    if (rc)
                    { // Make sure method returned valid data
                        // Packet data is taken only after a successful copy; the early status
                        // assignments do not change that rule.
                        roomrPacket = setValueCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForDISCCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts a DNLOAD command by switching on its file-type field. Firmware-like types
        /// become a firmware update; Config becomes a file transfer; Software becomes a system-file
        /// set; Live becomes a live-values fetch; Syslog becomes a log fetch. Any other type is
        /// rejected via the default branch.
        /// </summary>
        private bool GetSPacketForDNLOADCmd(CommPacketStructure packet, out SPacket roomrPacket, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CDNLOADCmd cmd = new CDNLOADCmd();
                // The payload must be parsed before DNLOAD_FT can be read for the switch below.
                cmd.SetEPACommandPayload(packet.PayloadData);

                // DNLOAD_FT is cast straight to the enum. A value with no named member reaches the
                // default branch, and rc is set to false there.
                EUploadDownloadFileTypes dnloadType = (EUploadDownloadFileTypes)cmd.DNLOAD.DNLOAD_FT;
                switch (dnloadType)
                {
                    // Four firmware-related file types share one RoomR firmware-update command, so
                    // they fall through to a single handler.
                    case EUploadDownloadFileTypes.Application:
                    case EUploadDownloadFileTypes.Kernel:
                    case EUploadDownloadFileTypes.FirmwareBundle:
                    case EUploadDownloadFileTypes.BFMFirmwareBundle:
                        {
                            RenneMex.CFirmwareUpdate firmwareUpdateCmd = new RenneMex.CFirmwareUpdate();
                            rc = CopyEPACmdToRoomRCmd(cmd, ref firmwareUpdateCmd, out commandNotSupported);
                            // Status is set after the copy, so a failed copy still leaves
                            // SuccessStatus assigned on the local command even though no packet is
                            // built from it.
                            firmwareUpdateCmd.SuccessStatus = (packet.Status == 1);
                            {
                                if (rc)
                                { // Make sure method returned valid data
                                    roomrPacket = firmwareUpdateCmd.GetPacketData();
                                }
                            }
                        }
                        break;
                    // Config files map to a generic file transfer rather than to a firmware
                    // update.
                    case EUploadDownloadFileTypes.Config:
                        {
                            RenneMex.CTransferFile transferCmd = new RenneMex.CTransferFile();
                            rc = CopyEPACmdToRoomRCmd(cmd, ref transferCmd, out commandNotSupported);
                            transferCmd.SuccessStatus = (packet.Status == 1);
                            {
                                if (rc)
                                { // Make sure method returned valid data
                                    roomrPacket = transferCmd.GetPacketData();
                                }
                            }
                        }
                        break;
                    // Software maps to a system-file set command, which is distinct from the
                    // firmware path above.
                    case EUploadDownloadFileTypes.Software:
                        {
                            RenneMex.CSetSystemFileCmd setFileCmd = new RenneMex.CSetSystemFileCmd();
                            rc = CopyEPACmdToRoomRCmd(cmd, ref setFileCmd, out commandNotSupported);
                            setFileCmd.SuccessStatus = (packet.Status == 1);
                            {
                                if (rc)
                                { // Make sure method returned valid data
                                    roomrPacket = setFileCmd.GetPacketData();
                                }
                            }
                        }
                        break;
                    // Live maps to a RoomR command that fetches live values, reusing the same
                    // copy-then-status pattern.
                    case EUploadDownloadFileTypes.Live:
                        {
                            RenneMex.CGetLiveValues getLiveCmd = new RenneMex.CGetLiveValues();
                            rc = CopyEPACmdToRoomRCmd(cmd, ref getLiveCmd, out commandNotSupported);
                            getLiveCmd.SuccessStatus = (packet.Status == 1);
                            {
                                if (rc)
                                { // Make sure method returned valid data
                                    roomrPacket = getLiveCmd.GetPacketData();
                                }
                            }
                        }
                        break;
                    // Syslog maps to a log fetch.
                    case EUploadDownloadFileTypes.Syslog:
                        {
                            RenneMex.CGetLog getLogCmd = new RenneMex.CGetLog();
                            rc = CopyEPACmdToRoomRCmd(cmd, ref getLogCmd, out commandNotSupported);
                            getLogCmd.SuccessStatus = (packet.Status == 1);
                            {
                                if (rc)
                                { // Make sure method returned valid data
                                    roomrPacket = getLogCmd.GetPacketData();
                                }
                            }
                        }
                        break;
                    // A report is made here and the return value is set to false in this
                    // branch.
                    default:
                        {
                            // For a file-type value with no named enum member, ToString yields the
                            // number itself, so the message carries the raw value.
                            E2RCommon.ThrowNotImplementedException(@"GetSPacketForDNLOADCmd", 
                                                E2RCommon.MyFormat("EUploadDownloadFileTypes {0} not implemented",dnloadType.ToString()));
                            rc = false;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Catches failures from parsing or from any branch of the switch; the method
                // returns false with whatever roomrPacket held at that point.
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForDNLOADCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts an EBUSSATU command into a RoomR run-command, using the copy overload without a
        /// vtable.
        /// </summary>
        private bool GetSPacketForEBUSSATUCmd(CommPacketStructure packet, out SPacket roomrPacket, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CEBUSSATUCmd cmd = new CEBUSSATUCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CRunCommand runCmdCmd = new RenneMex.CRunCommand();
                // The same CRunCommand class is also produced by the EPCF and GPIOATU converters;
                // which EPA type is passed selects the CopyEPACmdToRoomRCmd overload.
                rc = CopyEPACmdToRoomRCmd(cmd, ref runCmdCmd, out commandNotSupported);
                runCmdCmd.SuccessStatus = (packet.Status == 1);
                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = runCmdCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForEBUSSATUCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts an EPCF command into a RoomR run-command, following the same sequence as the
        /// EBUSSATU converter.
        /// </summary>
        private bool GetSPacketForEPCFCmd(CommPacketStructure packet, out SPacket roomrPacket, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CEPCFCmd cmd = new CEPCFCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CRunCommand runCmdCmd = new RenneMex.CRunCommand();
                rc = CopyEPACmdToRoomRCmd(cmd, ref runCmdCmd, out commandNotSupported);
                runCmdCmd.SuccessStatus = (packet.Status == 1);
                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = runCmdCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForEPCFCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts an EP command into a RoomR set-value command through the vtable-aware copy.
        /// When the status reports success, it also overrides the group name with the command's
        /// message text.
        /// </summary>
        private bool GetSPacketForEPCmd(CommPacketStructure packet, out SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CEPCmd cmd = new CEPCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CSetValue setValueCmd = new RenneMex.CSetValue();
                rc = CopyEPACmdToRoomRCmd(cmd, ref setValueCmd, vtable, out commandNotSupported);
                // SuccessStatus must be set before the test on the next line, because the
                // group-name override depends on it.
                setValueCmd.SuccessStatus = (packet.Status == 1);
                if (setValueCmd.SuccessStatus) 
                {
                    // An empty message leaves whatever GroupName the copy produced. A null message
                    // is not equal to String.Empty, so it would pass this test and be assigned.
                    if (cmd.EP.EP_MSG != String.Empty)
                    {
                        // Assigned after the copy, so this value replaces any GroupName that
                        // CopyEPACmdToRoomRCmd may have set.
                        setValueCmd.GroupName = cmd.EP.EP_MSG;
                    }
                }

                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = setValueCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForEPCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts an EPR command into a RoomR relative set-value command. It applies the same
        /// success-gated group-name override as the EP converter, here using EPR_MSG.
        /// </summary>
        private bool GetSPacketForEPRCmd(CommPacketStructure packet, out SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CEPRCmd cmd = new CEPRCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CSetRelativeValue setValueCmd = new RenneMex.CSetRelativeValue();
                rc = CopyEPACmdToRoomRCmd(cmd, ref setValueCmd, vtable, out commandNotSupported);
                setValueCmd.SuccessStatus = (packet.Status == 1);
                if (setValueCmd.SuccessStatus)
                {
                    // Only a non-empty message on a successful status replaces the group name; on
                    // a failed status (for example status 0), the message is ignored.
                    if (cmd.EPR.EPR_MSG != String.Empty)
                    {
                        setValueCmd.GroupName = cmd.EPR.EPR_MSG;
                    }
                }
                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = setValueCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForEPRCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts an FBE command, choosing the RoomR class from FBE_FBEO: values of 7 or more
        /// become a plain set-value, and lower values become a feedback-control command. Both paths
        /// use the vtable-aware copy.
        /// </summary>
        private bool GetSPacketForFBECmd(CommPacketStructure packet, out SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CFBECmd cmd = new CFBECmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                // The threshold is inclusive. For example, FBE_FBEO 7 or 9 takes the set-value
                // path, while 6 or 0 takes the feedback-control path.
                if (cmd.FBE.FBE_FBEO >= 7)
                {
                    RenneMex.CSetValue setValueCmd = new RenneMex.CSetValue();
                    rc = CopyEPACmdToRoomRCmd(cmd, ref setValueCmd, vtable, out commandNotSupported);
                    setValueCmd.SuccessStatus = (packet.Status == 1);
                    {
                        if (rc)
                        { // Make sure method returned valid data
                            roomrPacket = setValueCmd.GetPacketData();
                        }
                    }

                }
                else
                {
                    // Any value below 7 reaches this branch, so every lower value shares the
                    // feedback-control mapping.
                    RenneMex.CFeedbackControl feebackCtrlCmd = new RenneMex.CFeedbackControl();
                    rc = CopyEPACmdToRoomRCmd(cmd, ref feebackCtrlCmd, vtable, out commandNotSupported);
                    feebackCtrlCmd.SuccessStatus = (packet.Status == 1);
                    {
                        if (rc)
                        { // Make sure method returned valid data
                            roomrPacket = feebackCtrlCmd.GetPacketData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The name passed here is the string used by the EP converter, so messages from
                // this catch carry that label.
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForEPCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts a FILTER command by filter type: pass, crossover, horn, shelving, notch, PEQ,
        /// or a clear for None, each with its own RoomR command class and the vtable-aware copy.
        /// There is no try/catch here, so exceptions from parsing, conversion or copying leave the
        /// method instead of being turned into a false return.
        /// </summary>
        private bool GetSPacketForFILTERCmd(CommPacketStructure packet, out SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();

            CFILTERCmd cmd = new CFILTERCmd();
            cmd.SetEPACommandPayload(packet.PayloadData);
            // FILTER_FT goes through MyConvert.ToByte before the enum cast. A value with no named
            // EFilterTypes member reaches the default branch.
            EPPT2RoomRCommon.EFilterTypes filterType = (EPPT2RoomRCommon.EFilterTypes)MyConvert.ToByte(cmd.FILTER.FILTER_FT);
            switch (filterType)
            {
                // All-pass, low-pass and high-pass share one RoomR pass-filter command; any
                // difference between them must be carried by the copied fields.
                case EPPT2RoomRCommon.EFilterTypes.AllPass:
                case EPPT2RoomRCommon.EFilterTypes.LowPass:
                case EPPT2RoomRCommon.EFilterTypes.HighPass:
                    {
                        RenneMex.CPassFilterCmd passFilterCmd = new RenneMex.CPassFilterCmd();
                        rc = CopyEPACmdToRoomRCmd(cmd, ref passFilterCmd, vtable, out commandNotSupported); 
                        passFilterCmd.SuccessStatus = (packet.Status == 1);
                        {
                            if (rc)
                            { // Make sure method returned valid data
                                roomrPacket = passFilterCmd.GetPacketData();
                            }
                        }
                    }
                    break;

                // The three crossover families all share a single crossover-filter command.
                case EPPT2RoomRCommon.EFilterTypes.BesselCrossover:
                case EPPT2RoomRCommon.EFilterTypes.ButterworthCrossover:
                case EPPT2RoomRCommon.EFilterTypes.LinkwitzRileyCrossover:
                    {
                        RenneMex.CCrossoverFilterCmd crossoverFilterCmd = new RenneMex.CCrossoverFilterCmd();
                        rc = CopyEPACmdToRoomRCmd(cmd, ref crossoverFilterCmd, vtable, out commandNotSupported);
                        crossoverFilterCmd.SuccessStatus = (packet.Status == 1);
                        {
                            if (rc)
                            { // Make sure method returned valid data
                                roomrPacket = crossoverFilterCmd.GetPacketData();
                            }
                        }
                    }
                    break;

                // Horn is the only type mapped to the horn-filter command.
                case EPPT2RoomRCommon.EFilterTypes.CDHorn:
                    {
                        RenneMex.CHornFilterCmd hornFilterCmd = new RenneMex.CHornFilterCmd();
                        rc = CopyEPACmdToRoomRCmd(cmd, ref hornFilterCmd, vtable, out commandNotSupported);
                        hornFilterCmd.SuccessStatus = (packet.Status == 1);
                        {
                            if (rc)
                            { // Make sure method returned valid data
                                roomrPacket = hornFilterCmd.GetPacketData();
                            }
                        }
                    }
                    break;

                // Low and high shelving share one shelving-filter command.
                case EPPT2RoomRCommon.EFilterTypes.LowShelving:
                case EPPT2RoomRCommon.EFilterTypes.HighShelving:
                    {
                        RenneMex.CShelvingFilterCmd shelvingFilterCmd = new RenneMex.CShelvingFilterCmd();
                        rc = CopyEPACmdToRoomRCmd(cmd, ref shelvingFilterCmd, vtable, out commandNotSupported);
                        shelvingFilterCmd.SuccessStatus = (packet.Status == 1);
                        {
                            if (rc)
                            { // Make sure method returned valid data
                                roomrPacket = shelvingFilterCmd.GetPacketData();
                            }
                        }
                    }
                    break;

                // Notch has its own RoomR command class.
                case EPPT2RoomRCommon.EFilterTypes.Notch:
                    {
                        RenneMex.CNotchFilterCmd notchFilterCmd = new RenneMex.CNotchFilterCmd();
                        rc = CopyEPACmdToRoomRCmd(cmd, ref notchFilterCmd, vtable, out commandNotSupported);
                        notchFilterCmd.SuccessStatus = (packet.Status == 1);
                        {
                            if (rc)
                            { // Make sure method returned valid data
                                roomrPacket = notchFilterCmd.GetPacketData();
                            }
                        }
                    }
                    break;

                // PEQ maps to the parametric filter command class.
                case EPPT2RoomRCommon.EFilterTypes.PEQ:
                    {
                        RenneMex.CPeqFilterCmd peqFilterCmd = new RenneMex.CPeqFilterCmd();
                        rc = CopyEPACmdToRoomRCmd(cmd, ref peqFilterCmd, vtable, out commandNotSupported);
                        peqFilterCmd.SuccessStatus = (packet.Status == 1);
                        {
                            if (rc)
                            { // Make sure method returned valid data
                                roomrPacket = peqFilterCmd.GetPacketData();
                            }
                        }
                    }
                    break;

                // A filter type of None becomes a clear-filter command rather than a filter
                // definition.
                case EPPT2RoomRCommon.EFilterTypes.None:
                    {
                        RenneMex.CClearFilter clearFilterCmd = new RenneMex.CClearFilter();
                        rc = CopyEPACmdToRoomRCmd(cmd, ref clearFilterCmd, vtable, out commandNotSupported);
                        clearFilterCmd.SuccessStatus = (packet.Status == 1);
                        {
                            if (rc)
                            { // Make sure method returned valid data
                                roomrPacket = clearFilterCmd.GetPacketData();
                            }
                        }
                    }
                    break;

                default:
                    {
                        // The enum's ToString shows either the member name or, for unnamed values,
                        // the number, and that text is included in the message.
                        E2RCommon.ThrowNotImplementedException(@"GetSPacketForFILTERCmd",
                                                E2RCommon.MyFormat("EFilterTypes {0} not implemented", filterType.ToString()));
                        rc = false;
                    }
                    break;
            }

            return rc;
        }

        /// <summary>
        /// Converts a GATE command into a RoomR gate-presence command. It takes a vtable parameter
        /// but calls the copy overload that does not use one.
        /// </summary>
        private bool GetSPacketForGATECmd(CommPacketStructure packet, out SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CGATECmd cmd = new CGATECmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CGatePresenceCmd gatePresenceCmd = new RenneMex.CGatePresenceCmd();
                // The vtable argument is not forwarded here; the overload choice follows the EPA
                // command type and argument list.
                rc = CopyEPACmdToRoomRCmd(cmd, ref gatePresenceCmd, out commandNotSupported);
                gatePresenceCmd.SuccessStatus = (packet.Status == 1);
                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = gatePresenceCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForGATECmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts a GATEREPORT command into the same gate-presence command as GATE, but through
        /// the vtable-aware copy overload.
        /// </summary>
        private bool GetSPacketForGATEREPORTCmd(CommPacketStructure packet, out SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CGATEREPORTCmd cmd = new CGATEREPORTCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CGatePresenceCmd gatePresenceCmd = new RenneMex.CGatePresenceCmd();
                // Passing vtable selects a different CopyEPACmdToRoomRCmd overload from the one
                // used by the GATE converter, even though the target class is the same.
                rc = CopyEPACmdToRoomRCmd(cmd, ref gatePresenceCmd, vtable, out commandNotSupported);
                gatePresenceCmd.SuccessStatus = (packet.Status == 1);
                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = gatePresenceCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForGATEREPORTCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Accepts a gating-group member update without converting it. The payload is parsed as a
        /// GATE command and a gate object is created, but no copy is made and no packet is built.
        /// The method returns true with commandNotSupported true and an empty roomrPacket, and rc
        /// becomes false only through the catch block.
        /// </summary>
        private bool GetSPacketForGATINGGROUPMEMBERUPDATECmd(CommPacketStructure packet, out SPacket roomrPacket, out bool commandNotSupported)
        {
            bool rc = true;
            // Set to true up front and never changed, so every call reports the command as
            // unsupported.
            commandNotSupported = true;
            roomrPacket = new SPacket();
            try
            {
                CGATECmd cmd = new CGATECmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CGate gateCmd = new RenneMex.CGate();

                // Logged at debug level with a fixed message; nothing after this point in the try
                // block alters rc or roomrPacket.
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForGATINGGROUPMEMBERUPDATECmd", "Not Implementing this on purpose", Slf.LogLevel.DEBUG_LEVEL);

            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForGATINGGROUPMEMBERUPDATECmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts a GGMIC command into a RoomR set-value command through the vtable-aware copy,
        /// using the standard parse, copy, status, build sequence.
        /// </summary>
        private bool GetSPacketForGGMICCmd(CommPacketStructure packet, out SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CGGMICCmd cmd = new CGGMICCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CSetValue setValueCmd = new RenneMex.CSetValue();
                rc = CopyEPACmdToRoomRCmd(cmd, ref setValueCmd, vtable, out commandNotSupported);
                setValueCmd.SuccessStatus = (packet.Status == 1);
                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = setValueCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                // The label passed here is the gating-group member update method's name, so
                // failures from this converter appear under that name.
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForGATINGGROUPMEMBERUPDATECmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts a GP command into RoomR.CDanteGlobalPortCmd using the copy overload without a
        /// vtable.
        /// </summary>
        private bool GetSPacketForGPCmd(CommPacketStructure packet, out SPacket roomrPacket, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CGPCmd cmd = new CGPCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CDanteGlobalPortCmd danteGlobalPortCmd = new RenneMex.CDanteGlobalPortCmd();
                // The copy's out flag overwrites the false assigned at the top, so an unsupported
                // GP payload is reported through commandNotSupported.
                rc = CopyEPACmdToRoomRCmd(cmd, ref danteGlobalPortCmd, out commandNotSupported);
                danteGlobalPortCmd.SuccessStatus = (packet.Status == 1);
                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = danteGlobalPortCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForGPCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts a GPIOATU command into a RoomR run-command, the same target class used for
        /// EBUSSATU and EPCF.
        /// </summary>
        private bool GetSPacketForGPIOATUCmd(CommPacketStructure packet, out SPacket roomrPacket, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CGPIOATUCmd cmd = new CGPIOATUCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CRunCommand runCmdCmd = new RenneMex.CRunCommand();
                rc = CopyEPACmdToRoomRCmd(cmd, ref runCmdCmd, out commandNotSupported);
                runCmdCmd.SuccessStatus = (packet.Status == 1);
                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = runCmdCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForGPIOATUCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts a HEARTBEAT command into a RoomR heartbeat command, using the copy overload
        /// without a vtable.
        /// </summary>
        private bool GetSPacketForHEARTBEATCmd(CommPacketStructure packet, out SPacket roomrPacket, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                CHEARTBEATCmd cmd = new CHEARTBEATCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CHeartBeat heartBeatCmd = new RenneMex.CHeartBeat();
                rc = CopyEPACmdToRoomRCmd(cmd, ref heartBeatCmd, out commandNotSupported);
                // Even for a heartbeat, success is derived only from status 1; any other status
                // yields a packet with SuccessStatus false, provided the copy succeeded.
                heartBeatCmd.SuccessStatus = (packet.Status == 1);
                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = heartBeatCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForHEARTBEATCmd", ex.Message);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// Converts a LEVEL command into a RoomR meter command through the vtable-aware copy. The
        /// EPA command type is fully qualified as BeltaRex.CLEVELCmd.
        /// </summary>
        private bool GetSPacketForLEVELCmd(CommPacketStructure packet, out SPacket roomrPacket, CVTable vtable, out bool commandNotSupported)
        {
            bool rc = true;
            commandNotSupported = false;
            roomrPacket = new SPacket();
            try
            {
                BeltaRex.CLEVELCmd cmd = new BeltaRex.CLEVELCmd();
                cmd.SetEPACommandPayload(packet.PayloadData);
                RenneMex.CMeterCmd meterCmd = new RenneMex.CMeterCmd();
                // The meter conversion depends on vtable, which is passed straight through from
                // the caller.
                rc = CopyEPACmdToRoomRCmd(cmd, ref meterCmd, vtable, out commandNotSupported);
                meterCmd.SuccessStatus = (packet.Status == 1);
                {
                    if (rc)
                    { // Make sure method returned valid data
                        roomrPacket = meterCmd.GetPacketData();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures from parsing or copying the level command are reported under this
                // method's name, and the method returns false.
                E2RCommon.ThrowNotImplementedException(@"GetSPacketForLEVELCmd", ex.Message);
                rc = false;
            }

            return rc;
        }
        #endregion

        #endregion
    }
}
