/*
 * Converts commands between the RoomR SPacket form and the EPA wire form, in both directions. The
 * GetEPAFor* builders load a RoomR SPacket into its RoomR command object and copy its fields into
 * the matching EPA command through E2RCommon.CopyRoomRCmdToEPACmd. They then turn that command
 * into a payload string, wrap it in a CommPacketStructure with packet type 2 and a command type
 * chosen per command, and serialize it to bytes. The GetSPacketFor* parsers go the other way: they
 * load an EPA response payload into an EPA command, copy it into a RoomR command with
 * CopyEPACmdToRoomRCmd, set SuccessStatus from the response Status and return that command's
 * SPacket. Several builders read the shared Kernel member to decide which device names to address,
 * and the BOX, EP, EPR and FILTER parsers also take a CVTable. Each method returns a bool with its
 * packet in an out parameter and reports failures through E2RCommon.ThrowNotImplementedException.
 */
using static ValbeLia.EPAT2RoomR;
using System;
using System.Reflection;
using RenneMex;
using BrivaVik;
using static RenneMex.C1Packet;
using static ValbeLia.EPPT2RoomRCommon;

namespace ValbeLia
{
    /// <summary>
    /// Contains methods/props/fields to convert commands from the EPA protocol to the RoomR protocol
    /// </summary>
    internal partial class CommandConverter
    {
        #region <<< Private Methods >>>

        /// <summary>
        /// Builds the EPA byte stream for a RoomR system-checks command by parsing the SPacket into
        /// a CSystemChecks, copying it into a CSYSTEMCHECKCmd, getting its payload string and
        /// framing that in a CommPacketStructure. The result is true with epaPacket set when every
        /// step completes, or false with epaPacket null when a step throws.
        /// </summary>
        private bool GetEPAForSystemChecks(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;
            // An out parameter must be assigned on every path, so it is cleared first; the catch
            // path then hands back null together with false.
            epaPacket = null;

            try
            {
                string payload = string.Empty;
                CSystemChecks sysCheckCmd = new CSystemChecks();
                sysCheckCmd.SetPacketData(roomrPacket);
                CSYSTEMCHECKCmd epaSystemCheck = new CSYSTEMCHECKCmd();

                // Unlike the other builders, which pass a device name string or "*", this copy
                // receives the Kernel member itself as its last argument.
                E2RCommon.CopyRoomRCmdToEPACmd(sysCheckCmd, ref epaSystemCheck, Kernel);
                epaSystemCheck.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacketStructure = new CommPacketStructure();
                // Command type 24 with packet type 2 is the framing used for this command; the
                // other builders keep packet type 2 and change only the command type.
                commPacketStructure.CommandType = 24;
                commPacketStructure.PacketType = 2;
                commPacketStructure.PayloadData = payload;

                // GetDataStream serializes the header fields set above together with the payload
                // into the byte array returned to the caller.
                epaPacket = commPacketStructure.GetDataStream();
            }
            catch (Exception ex)
            {
                // Any exception from parsing, copying or serializing is passed on with this
                // method's name and the exception message; false is the result if that call
                // returns.
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Builds factory-default EPA traffic from a RoomR system-default SPacket. With Kernel set,
        /// one CFACTORYDEFAULTCmd packet is built for each device in Kernel.TimpDevicePropObjs, and
        /// the byte streams are joined in list order. Without a Kernel, a single packet addressed
        /// with "*" is built.
        /// </summary>
        private bool GetEPAForSystemDefault(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;
            epaPacket = null;
            
            try
            {
                string payload = string.Empty;
                CSystemDefault sysDefaultCmd = new CSystemDefault();
                sysDefaultCmd.SetPacketData(roomrPacket);

                // Handle all devices in the combined protocol
                if (Kernel != null)
                {
                    // Example: with devices A and B, the result is
                    // CombineArrays(CombineArrays(null, streamA), streamB), so A's packet comes
                    // before B's. With an empty device list the loop body never runs, and true is
                    // returned with epaPacket still null.
                    foreach (CTimpDeviceProps timpDevice in Kernel.TimpDevicePropObjs)
                    {
                        // A new EPA command is created for each device, so no fields from the
                        // previous device's command are carried into the next one. The payload
                        // local is shared and is passed by ref again on every pass.
                        CFACTORYDEFAULTCmd epaFactoryDefault = new CFACTORYDEFAULTCmd();

                        // The copy receives the device's Name, so each packet in the combined
                        // stream is addressed to one device.
                        E2RCommon.CopyRoomRCmdToEPACmd(sysDefaultCmd, ref epaFactoryDefault, timpDevice.Name);
                        epaFactoryDefault.GetEPACommandPayload(ref payload);

                        CommPacketStructure commPacketStructure = new CommPacketStructure();
                        commPacketStructure.CommandType = 20;
                        commPacketStructure.PacketType = 2;
                        commPacketStructure.PayloadData = payload;

                        // On the first pass epaPacket still holds the null set at the top of the
                        // method, so that null is what CombineArrays gets as its first argument.
                        epaPacket = CombineArrays(epaPacket, commPacketStructure.GetDataStream());
                    }
                }
                else
                {
                    CFACTORYDEFAULTCmd epaFactoryDefault = new CFACTORYDEFAULTCmd();

                    // Without a Kernel there is no device list to walk, so the literal "*" is
                    // passed where the loop passes a device name.
                    E2RCommon.CopyRoomRCmdToEPACmd(sysDefaultCmd, ref epaFactoryDefault, "*");
                    epaFactoryDefault.GetEPACommandPayload(ref payload);

                    CommPacketStructure commPacketStructure = new CommPacketStructure();
                    commPacketStructure.CommandType = 20;
                    commPacketStructure.PacketType = 2;
                    commPacketStructure.PayloadData = payload;

                    // A single packet is assigned directly here; no combining is needed.
                    epaPacket = commPacketStructure.GetDataStream();
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Builds an EPA upload command (command type 14) from a RoomR get-system-file SPacket.
        /// With Kernel set, the first entry of Kernel.TimpDevicePropObjs supplies the device name;
        /// otherwise "*" is used. The two branches differ only in that name argument.
        /// </summary>
        private bool GetEPAForGetSystemFileCmd(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;
                CGetSystemFileCmd sysFileCmd = new CGetSystemFileCmd();
                sysFileCmd.SetPacketData(roomrPacket);

                // Handle all devices in the combined protocol
                if (Kernel != null)
                {
                    CUPLOADCmd epaUploadFile = new CUPLOADCmd();

                    // Only index 0 is read, so just the first listed device is addressed, even
                    // when Kernel holds several devices.
                    E2RCommon.CopyRoomRCmdToEPACmd(sysFileCmd, ref epaUploadFile, Kernel.TimpDevicePropObjs[0].Name);
                    epaUploadFile.GetEPACommandPayload(ref payload);

                    CommPacketStructure commPacketStructure = new CommPacketStructure();
                    commPacketStructure.CommandType = 14;
                    commPacketStructure.PacketType = 2;
                    commPacketStructure.PayloadData = payload;

                    epaPacket = commPacketStructure.GetDataStream();
                }
                else
                {
                    CUPLOADCmd epaUploadFile = new CUPLOADCmd();

                    // This is the same fallback as in GetEPAForSystemDefault when there is no
                    // Kernel.
                    E2RCommon.CopyRoomRCmdToEPACmd(sysFileCmd, ref epaUploadFile, "*");
                    epaUploadFile.GetEPACommandPayload(ref payload);

                    CommPacketStructure commPacketStructure = new CommPacketStructure();
                    commPacketStructure.CommandType = 14;
                    commPacketStructure.PacketType = 2;
                    commPacketStructure.PayloadData = payload;

                    epaPacket = commPacketStructure.GetDataStream();
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Builds an EPA reset stream (command type 19) from a RoomR system-reset SPacket. This
        /// copy overload takes no device name argument.
        /// </summary>
        private bool GetEPAForSystemReset(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;
                CSystemReset sysResetCmd = new CSystemReset();
                sysResetCmd.SetPacketData(roomrPacket);
                CRESETCmd epaReset = new CRESETCmd();

                E2RCommon.CopyRoomRCmdToEPACmd(sysResetCmd, ref epaReset);
                epaReset.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacketStructure = new CommPacketStructure();
                commPacketStructure.CommandType = 19;
                commPacketStructure.PacketType = 2;
                commPacketStructure.PayloadData = payload;

                epaPacket = commPacketStructure.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Builds an EPA shutdown stream (command type 22) from a RoomR system-shutdown SPacket. It
        /// is addressed with "*" whether or not Kernel is set.
        /// </summary>
        private bool GetEPAForSystemShutdown(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;
                CSystemShutdown systemShutdownCmd = new CSystemShutdown();
                systemShutdownCmd.SetPacketData(roomrPacket);

                CSHUTDOWNCmd epaShutdown = new CSHUTDOWNCmd();
                E2RCommon.CopyRoomRCmdToEPACmd(systemShutdownCmd, ref epaShutdown, "*");

                epaShutdown.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacketStructure = new CommPacketStructure();
                commPacketStructure.CommandType = 22;
                commPacketStructure.PacketType = 2;
                commPacketStructure.PayloadData = payload;

                epaPacket = commPacketStructure.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Builds the EPA stream for a RoomR file transfer, with the direction set by
        /// transferFileCmd.ToDevice. True selects a download command (CDNLOADCmd, command type 14
        /// is not used here but 15), and false selects an upload command (CUPLOADCmd, command type
        /// 14).
        /// </summary>
        private bool GetEPAForTransferFile(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;
                CTransferFile transferFileCmd = new CTransferFile();
                transferFileCmd.SetPacketData(roomrPacket);
                // The packet structure is created before the branch, so each branch sets only its
                // command type. Packet type, payload and serialization are then done once after
                // the branch.
                CommPacketStructure commPacketStructure = new CommPacketStructure();

                if (transferFileCmd.ToDevice)
                {
                    CDNLOADCmd epaDnload = new CDNLOADCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(transferFileCmd, ref epaDnload);

                    epaDnload.GetEPACommandPayload(ref payload);
                    commPacketStructure.CommandType = 15;
                }
                else
                {
                    CUPLOADCmd epaUpload = new CUPLOADCmd();
                    E2RCommon.CopyRoomRCmdToEPACmd(transferFileCmd, ref epaUpload);

                    epaUpload.GetEPACommandPayload(ref payload);
                    commPacketStructure.CommandType = 14;
                }

                // Both branches reach this point with payload filled by their own EPA command
                // object.
                commPacketStructure.PacketType = 2;
                commPacketStructure.PayloadData = payload;
                epaPacket = commPacketStructure.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Builds an EPA version query stream (command type 17) from a RoomR version SPacket, using
        /// the same parse, copy and serialize sequence as the other builders.
        /// </summary>
        private bool GetEPAForVersionCmd(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            bool retVal = true;
            epaPacket = null;

            try
            {
                string payload = string.Empty;
                CVersionCmd versionCmd = new CVersionCmd();
                versionCmd.SetPacketData(roomrPacket);
                CVERSIONCmd epaVersion = new CVERSIONCmd();

                E2RCommon.CopyRoomRCmdToEPACmd(versionCmd, ref epaVersion);
                epaVersion.GetEPACommandPayload(ref payload);

                CommPacketStructure commPacketStructure = new CommPacketStructure();
                commPacketStructure.CommandType = 17;
                commPacketStructure.PacketType = 2;
                commPacketStructure.PayloadData = payload;

                epaPacket = commPacketStructure.GetDataStream();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Use this method to convert EPA packet to a RoomR packet.
        /// </summary>
        private bool GetSPacketForAUTHCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket)
        {
            // Parses an EPA AUTH response into a CAUTHCmd, copies it into a RoomR CConnect and
            // returns that command's SPacket.
            bool retVal = true;
            // roomrPacket starts as an empty SPacket, so callers always get a defined value, even
            // when false is returned.
            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                CAUTHCmd epaAuth = new CAUTHCmd();
                epaAuth.SetEPACommandPayload(packet.PayloadData);

                CConnect roomrConnnect = new CConnect();
                CopyEPACmdToRoomRCmd(epaAuth, ref roomrConnnect);

                // Only a Status of exactly 1 counts as success; a status of 0 or 2 yields false.
                // The flag is written to the nested Connection first and then copied to the
                // command's own SuccessStatus, so the two always agree.
                roomrConnnect.Connection.SuccessStatus = (packet.Status == 1u);
                roomrConnnect.SuccessStatus = roomrConnnect.Connection.SuccessStatus;

                roomrPacket = roomrConnnect.GetPacketData();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }


        /// <summary>
        /// Use this method to convert EPA packet to a RoomR packet.
        /// </summary>
        private bool GetSPacketForBXCFCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket)
        {
            // Maps an EPA BXCF response onto a RoomR CRunCommand. The EBUSSATU and EPCF parsers
            // below also produce this same RoomR type.
            bool retVal = true;
            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                CBXCFCmd epaBxcf = new CBXCFCmd();
                epaBxcf.SetEPACommandPayload(packet.PayloadData);

                CRunCommand roomrRunCommand = new CRunCommand();
                CopyEPACmdToRoomRCmd(epaBxcf, ref roomrRunCommand);

                roomrRunCommand.SuccessStatus = (packet.Status == 1u);

                roomrPacket = roomrRunCommand.GetPacketData();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Use this method to convert an EPA packet to a RoomR packet and we are passing in the vtable data
        /// taken from a response to the VTABLE packet request, particularly numInputs
        /// </summary>
        private bool GetSPacketForBOXCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            // Parses an EPA BOX response and picks its RoomR form from the BOX_BN and BOX_PN pair.
            // The vtable is passed into the copy, which can refuse the conversion by returning
            // false.
            bool retVal = true;
            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                CBOXCmd epaBox = new CBOXCmd();
                epaBox.SetEPACommandPayload(packet.PayloadData);

                // Identify command
                if ((epaBox.BOX.BOX_BN == 1 && epaBox.BOX.BOX_PN == 7) ||
                    (epaBox.BOX.BOX_BN == 8 && epaBox.BOX.BOX_PN == 1))
                {
                    // Only the pairs (1,7) and (8,1) become a CIdentify. If the copy returns
                    // false, no packet is built, roomrPacket stays empty and false is returned.
                    CIdentify roomrIdentify = new CIdentify();
                    if (CopyEPACmdToRoomRCmd(epaBox, ref roomrIdentify, vtable))
                    {
                        roomrIdentify.SuccessStatus = (packet.Status == 1u);

                        roomrPacket = roomrIdentify.GetPacketData();
                    }
                    else
                    {
                        retVal = false;
                    }
                }
                else
                {
                    // Example: BOX_BN 3 with BOX_PN 4 matches neither identify pair, so it is
                    // converted as a CSetValue. The same rule on a false copy applies here.
                    CSetValue roomrSetValue = new CSetValue();
                    if (CopyEPACmdToRoomRCmd(epaBox, ref roomrSetValue, vtable))
                    {
                        roomrSetValue.SuccessStatus = (packet.Status == 1u);

                        roomrPacket = roomrSetValue.GetPacketData();
                    }
                    else
                    {
                        retVal = false;
                    }
                }

                // Mixer RESET
                if (epaBox.BOX.BOX_BN == 6 && epaBox.BOX.BOX_PN == 2)
                {
                    // This check runs after conversion. For BOX_BN 6 with BOX_PN 2, roomrPacket
                    // can already hold the CSetValue packet built above while false is returned,
                    // so the caller receives both a filled packet and a failed result.
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Use this method to convert EPA packet to a RoomR packet.
        /// </summary>
        private bool GetSPacketForCLRMATRIXCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket)
        {
            // Maps an EPA CLRMATRIX response onto a RoomR CClearMatrix, with SuccessStatus set
            // from the same Status == 1 test.
            bool retVal = true;
            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                CCLRMATRIXCmd epaClrMatrix = new CCLRMATRIXCmd();
                epaClrMatrix.SetEPACommandPayload(packet.PayloadData);

                CClearMatrix roomrClearMatrix = new CClearMatrix();
                CopyEPACmdToRoomRCmd(epaClrMatrix, ref roomrClearMatrix);

                roomrClearMatrix.SuccessStatus = (packet.Status == 1u);

                roomrPacket = roomrClearMatrix.GetPacketData();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Use this method to convert EPA packet to a RoomR packet.
        /// </summary>
        private bool GetSPacketForDEFAULTCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket)
        {
            // No conversion is attempted and the packet argument is never read. The
            // not-implemented report is made unconditionally, and false with an empty SPacket is
            // the result if that call returns.
            bool retVal = false;
            roomrPacket = new RenneMex.C1Packet.SPacket();

            E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, "Command not implemented at this time");

            return retVal;
        }

        private bool GetSPacketForFACTORYDEFAULTCMDCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket)
        {
            // Maps an EPA FACTORYDEFAULT response back to a RoomR CSystemDefault. This is the
            // reverse of the conversion GetEPAForSystemDefault performs.
            bool retVal = true;
            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                CFACTORYDEFAULTCmd epaFactoryDefault = new CFACTORYDEFAULTCmd();
                epaFactoryDefault.SetEPACommandPayload(packet.PayloadData);

                CSystemDefault roomrSysDefaultCmd = new CSystemDefault();
                CopyEPACmdToRoomRCmd(epaFactoryDefault, ref roomrSysDefaultCmd);

                roomrSysDefaultCmd.SuccessStatus = (packet.Status == 1u);
                roomrPacket = roomrSysDefaultCmd.GetPacketData();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Use this method to convert EPA packet to a RoomR packet.
        /// </summary>
        private bool GetSPacketForWAITCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket)
        {
            // Maps an EPA WAIT response onto a RoomR CMacroDelay.
            bool retVal = true;
            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                CWAITCmd epaWait = new CWAITCmd();
                epaWait.SetEPACommandPayload(packet.PayloadData);

                CMacroDelay roomrMacroDelay = new CMacroDelay();
                CopyEPACmdToRoomRCmd(epaWait, ref roomrMacroDelay);

                roomrMacroDelay.SuccessStatus = (packet.Status == 1u);

                roomrPacket = roomrMacroDelay.GetPacketData();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Use this method to convert EPA packet to a RoomR packet.
        /// </summary>
        private bool GetSPacketForDELFILECmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket)
        {
            // Maps an EPA DELFILE response onto a RoomR CDeleteFiles.
            bool retVal = true;
            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                CDELFILECmd epaDelFile = new CDELFILECmd();
                epaDelFile.SetEPACommandPayload(packet.PayloadData);

                CDeleteFiles roomrDeleteFiles = new CDeleteFiles();
                CopyEPACmdToRoomRCmd(epaDelFile, ref roomrDeleteFiles);

                roomrDeleteFiles.SuccessStatus = (packet.Status == 1u);

                roomrPacket = roomrDeleteFiles.GetPacketData();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Use this method to convert EPA packet to a RoomR packet.
        /// </summary>
        private bool GetSPacketForDISCCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket)
        {
            // Maps an EPA DISC response onto a RoomR CDiscovery.
            bool retVal = true;
            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                CDISCCmd epaDisc = new CDISCCmd();
                epaDisc.SetEPACommandPayload(packet.PayloadData);

                CDiscovery roomrDiscovery = new CDiscovery();
                // The success flag and VTable.Status are both set before the copy, so the copy
                // runs with them already in place. VTable.Status receives the raw status number,
                // not the boolean.
                roomrDiscovery.SuccessStatus = (packet.Status == 1u);

                roomrDiscovery.VTable.Status = packet.Status;

                CopyEPACmdToRoomRCmd(epaDisc, ref roomrDiscovery);


                roomrPacket = roomrDiscovery.GetPacketData();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Use this method to convert EPA packet to a RoomR packet.
        /// </summary>
        private bool GetSPacketForDNLOADCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket)
        {
            // Parses an EPA DNLOAD response and chooses the RoomR command from the file type held
            // in DNLOAD_FT.
            bool retVal = true;
            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                CDNLOADCmd epaDnLoad = new CDNLOADCmd();
                epaDnLoad.SetEPACommandPayload(packet.PayloadData);

                // DNLOAD_FT is cast to int and then to the enum. That cast does not validate the
                // value, so a number with no enum member reaches the default case.
                switch ((EUploadDownloadFileTypes)(int)epaDnLoad.DNLOAD.DNLOAD_FT)
                {
                    // Four file types, Application, Kernel, FirmwareBundle and BFMFirmwareBundle,
                    // share the CFirmwareUpdate conversion.
                    case EUploadDownloadFileTypes.Application:
                    case EUploadDownloadFileTypes.Kernel:
                    case EUploadDownloadFileTypes.FirmwareBundle:
                    case EUploadDownloadFileTypes.BFMFirmwareBundle:
                        CFirmwareUpdate roomrFirmware = new CFirmwareUpdate();
                        CopyEPACmdToRoomRCmd(epaDnLoad, ref roomrFirmware);

                        roomrFirmware.SuccessStatus = (packet.Status == 1u);

                        roomrPacket = roomrFirmware.GetPacketData();
                        break;
                    // A Config file type becomes a RoomR CTransferFile.
                    case EUploadDownloadFileTypes.Config:
                        CTransferFile roomrTransferFile = new CTransferFile();
                        CopyEPACmdToRoomRCmd(epaDnLoad, ref roomrTransferFile);

                        roomrTransferFile.SuccessStatus = (packet.Status == 1u);

                        roomrPacket = roomrTransferFile.GetPacketData();
                        break;
                    // A Software file type becomes a RoomR CSetSystemFileCmd.
                    case EUploadDownloadFileTypes.Software:
                        CSetSystemFileCmd roomrSetSystemFile = new CSetSystemFileCmd();
                        CopyEPACmdToRoomRCmd(epaDnLoad, ref roomrSetSystemFile);

                        roomrSetSystemFile.SuccessStatus = (packet.Status == 1u);

                        roomrPacket = roomrSetSystemFile.GetPacketData();
                        break;
                    // A Live file type becomes a RoomR CGetLiveValues.
                    case EUploadDownloadFileTypes.Live:
                        CGetLiveValues roomrGetLiveValues = new CGetLiveValues();
                        CopyEPACmdToRoomRCmd(epaDnLoad, ref roomrGetLiveValues);

                        roomrGetLiveValues.SuccessStatus = (packet.Status == 1u);

                        roomrPacket = roomrGetLiveValues.GetPacketData();
                        break;
                    // A Syslog file type becomes a RoomR CGetLog.
                    case EUploadDownloadFileTypes.Syslog:
                        CGetLog roomrGetLog = new CGetLog();
                        CopyEPACmdToRoomRCmd(epaDnLoad, ref roomrGetLog);

                        roomrGetLog.SuccessStatus = (packet.Status == 1u);

                        roomrPacket = roomrGetLog.GetPacketData();
                        break;
                    default:
                        // Any other file type, including values outside the enum, is reported here
                        // and no packet is built, so roomrPacket stays the empty SPacket and false
                        // is returned.
                        E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, string.Format("EUploadDownloadFileTypes {0} not implemented", ((EUploadDownloadFileTypes)(int)epaDnLoad.DNLOAD.DNLOAD_FT).ToString()));
                        retVal = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Use this method to convert EPA packet to a RoomR packet.
        /// </summary>
        private bool GetSPacketForEBUSSATUCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket)
        {
            // Maps an EPA EBUSSATU response onto a RoomR CRunCommand, with the same Status == 1
            // success test as the other parsers.
            bool retVal = true;
            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                CEBUSSATUCmd epaSatellite = new CEBUSSATUCmd();
                epaSatellite.SetEPACommandPayload(packet.PayloadData);

                CRunCommand roomrRunCommand = new CRunCommand();
                CopyEPACmdToRoomRCmd(epaSatellite, ref roomrRunCommand);

                roomrRunCommand.SuccessStatus = (packet.Status == 1u);

                roomrPacket = roomrRunCommand.GetPacketData();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Use this method to convert EPA packet to a RoomR packet.
        /// </summary>
        private bool GetSPacketForEPCFCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket)
        {
            // Maps an EPA EPCF response onto a RoomR CRunCommand.
            bool retVal = true;
            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                CEPCFCmd epaCfg = new CEPCFCmd();
                epaCfg.SetEPACommandPayload(packet.PayloadData);

                CRunCommand roomrRunCmd = new CRunCommand();
                CopyEPACmdToRoomRCmd(epaCfg, ref roomrRunCmd);

                roomrRunCmd.SuccessStatus = (packet.Status == 1u);

                roomrPacket = roomrRunCmd.GetPacketData();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Use this method to convert EPA packet to a RoomR packet and specify the virtual table data.
        /// </summary>
        private bool GetSPacketForEPCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            // Parses an EP response into a CSetValue using the vtable. When the copy returns
            // false, no packet is built and false is returned with an empty roomrPacket.
            bool retVal = true;
            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                CEPCmd epaCmd = new CEPCmd();
                epaCmd.SetEPACommandPayload(packet.PayloadData);

                CSetValue roomrSetValue = new CSetValue();
                if (CopyEPACmdToRoomRCmd(epaCmd, ref roomrSetValue, vtable))
                {
                    // Sets whether the repsonse indicates it was successful or not
                    roomrSetValue.SuccessStatus = (packet.Status == 1u);
                    // Deals with the case of grouped commands getting name correct and spread across a factor of 7 bytes
                    if (roomrSetValue.SuccessStatus && epaCmd.EP.EP_MSG != string.Empty)
                    {
                        // GroupName is replaced only when the response succeeded and EP_MSG is not
                        // empty. Otherwise it keeps whatever value the copy set.
                        roomrSetValue.GroupName = epaCmd.EP.EP_MSG;
                    }

                    roomrPacket = roomrSetValue.GetPacketData();
                }
                else
                {
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Use this method to convert EPA packet to a RoomR packet.
        /// specifying the virtual table data.
        /// </summary>
        private bool GetSPacketForEPRCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            // Parses an EPR response into a CSetValue. Unlike the EP parser above, the packet is
            // built even when the copy returns false; in that case the copy's result becomes the
            // return value.
            bool retVal = true;
            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                CEPRCmd epaCmd = new CEPRCmd();
                epaCmd.SetEPACommandPayload(packet.PayloadData);

                CSetValue roomrSetValue = new CSetValue();
                retVal = CopyEPACmdToRoomRCmd(epaCmd, ref roomrSetValue, vtable);

                // Sets whether the repsonse indicates it was successful or not
                roomrSetValue.SuccessStatus = (packet.Status == 1u);
                // Deals with the case of grouped commands getting name correct and spread across a factor of 7 bytes
                if (roomrSetValue.SuccessStatus && epaCmd.EPR.EPR_MSG != string.Empty)
                {
                    roomrSetValue.GroupName = epaCmd.EPR.EPR_MSG;
                }

                // On a false copy, the returned roomrPacket holds whatever the copy left in
                // roomrSetValue, and it is paired with a false result.
                roomrPacket = roomrSetValue.GetPacketData();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Use this method to convert EPA packet to a RoomR packet. Note that we do not cast yet
        /// because we need to determine the actual filter type first
        /// </summary>
        /// <param name="packet">incoming response packet read from the comm port</param>
        /// <param name="roomrPacket">outgoing packet to pass to MCB parser</param>
        /// <param name="vtable">virtual table obtained in the discovery process</param>
        private bool GetSPacketForFILTERCmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket, CVTable vtable, bool useFilterCmd = true)
        {
            // Reads the filter type either from a FILTER response or from an EP response, chosen
            // by useFilterCmd. It then builds the RoomR filter command that matches that type.
            bool retVal = true;
            roomrPacket = new RenneMex.C1Packet.SPacket();
            // epaFilter is declared as object because it holds either a CFILTERCmd or a CEPCmd.
            // Every later use casts it back based on the same useFilterCmd flag, so the flag and
            // the object type always match.
            object epaFilter = null;
            EFilterTypes filterType = EFilterTypes.None;

            try
            {
                // Consolidate the EP & FILTER command logic
                if (useFilterCmd)
                {
                    epaFilter = new CFILTERCmd();
                    ((CFILTERCmd)epaFilter).SetEPACommandPayload(packet.PayloadData);
                    // The type is the first space-separated token of FILTER_PV, read as a byte.
                    // Example: a PV of "12 100 3" gives (EFilterTypes)12. A token that is not
                    // numeric or does not fit a byte makes Convert.ToByte throw, which lands in
                    // the catch and returns false.
                    filterType = (EFilterTypes)Convert.ToByte(((CFILTERCmd)epaFilter).FILTER.FILTER_PV.Split(' ')[0]);
                }
                else
                {
                    epaFilter = new CEPCmd();
                    ((CEPCmd)epaFilter).SetEPACommandPayload(packet.PayloadData);
                    // The PV is split on single spaces, so two spaces in a row produce an empty
                    // token.
                    string[] epPayload = ((CEPCmd)epaFilter).EP.EP_PV.Split(' ');
                    if (((CEPCmd)epaFilter).EP.EP_EPT == 0 && ((CEPCmd)epaFilter).EP.EP_EPN == 0)
                    {
                        // When EP_EPT and EP_EPN are both 0, the type comes from the second token
                        // instead. A PV with only one token makes epPayload[1] throw, which is
                        // caught below and returns false.
                        filterType = (EFilterTypes)Convert.ToByte(epPayload[1]);
                    }
                    // Check for Clear Filter CMDs that come back differently
                    else if (epPayload[0] != string.Empty && epPayload[0] != "NA")
                    {
                        // In every other case the first token is used, unless it is empty or "NA".
                        filterType = (EFilterTypes)Convert.ToByte(epPayload[0]);
                    }
                    else
                    {
                        // An empty or "NA" first token sends the response to the CClearFilter case
                        // below.
                        filterType = EFilterTypes.None;
                    }
                }

                // Each case builds its RoomR filter command and copies from whichever EPA object
                // was created. Status and roomrPacket are set only when the copy returns true; a
                // false copy leaves roomrPacket empty and returns false.
                switch (filterType)
                {
                    // AllPass, LowPass and HighPass share the CPassFilterCmd conversion.
                    case EFilterTypes.AllPass:
                    case EFilterTypes.LowPass:
                    case EFilterTypes.HighPass:
                        CPassFilterCmd roomrPassFilterCmd = new CPassFilterCmd();
                        if (useFilterCmd)
                        {
                            retVal = CopyEPACmdToRoomRCmd((CFILTERCmd)epaFilter, ref roomrPassFilterCmd, vtable);
                        }
                        else
                        {
                            retVal = CopyEPACmdToRoomRCmd((CEPCmd)epaFilter, ref roomrPassFilterCmd, vtable);
                        }
                        if (retVal)
                        {
                            roomrPassFilterCmd.SuccessStatus = (packet.Status == 1u);
                            roomrPacket = roomrPassFilterCmd.GetPacketData();
                        }
                        break;
                    // The Bessel, Butterworth and Linkwitz-Riley crossovers share
                    // CCrossoverFilterCmd.
                    case EFilterTypes.BesselCrossover:
                    case EFilterTypes.ButterworthCrossover:
                    case EFilterTypes.LinkwitzRileyCrossover:
                        CCrossoverFilterCmd roomrCrossoverFilterCmd = new CCrossoverFilterCmd();
                        if (useFilterCmd)
                        {
                            retVal = CopyEPACmdToRoomRCmd((CFILTERCmd)epaFilter, ref roomrCrossoverFilterCmd, vtable);
                        }
                        else
                        {
                            retVal = CopyEPACmdToRoomRCmd((CEPCmd)epaFilter, ref roomrCrossoverFilterCmd, vtable);
                        }
                        if (retVal)
                        {
                            roomrCrossoverFilterCmd.SuccessStatus = (packet.Status == 1u);
                            roomrPacket = roomrCrossoverFilterCmd.GetPacketData();
                        }
                        break;
                    // CDHorn is the only type that maps to CHornFilterCmd.
                    case EFilterTypes.CDHorn:
                        CHornFilterCmd roomrHornFilterCmd = new CHornFilterCmd();
                        if (useFilterCmd)
                        {
                            retVal = CopyEPACmdToRoomRCmd((CFILTERCmd)epaFilter, ref roomrHornFilterCmd, vtable);
                        }
                        else
                        {
                            retVal = CopyEPACmdToRoomRCmd((CEPCmd)epaFilter, ref roomrHornFilterCmd, vtable);
                        }
                        if (retVal)
                        {
                            roomrHornFilterCmd.SuccessStatus = (packet.Status == 1u);
                            roomrPacket = roomrHornFilterCmd.GetPacketData();
                        }
                        break;
                    // Low and high shelving share CShelvingFilterCmd.
                    case EFilterTypes.LowShelving:
                    case EFilterTypes.HighShelving:
                        CShelvingFilterCmd roomrShelvingFilterCmd = new CShelvingFilterCmd();
                        if (useFilterCmd)
                        {
                            retVal = CopyEPACmdToRoomRCmd((CFILTERCmd)epaFilter, ref roomrShelvingFilterCmd, vtable);
                        }
                        else
                        {
                            retVal = CopyEPACmdToRoomRCmd((CEPCmd)epaFilter, ref roomrShelvingFilterCmd, vtable);
                        }
                        if (retVal)
                        {
                            roomrShelvingFilterCmd.SuccessStatus = (packet.Status == 1u);
                            roomrPacket = roomrShelvingFilterCmd.GetPacketData();
                        }
                        break;
                    // Notch maps to CNotchFilterCmd.
                    case EFilterTypes.Notch:
                        CNotchFilterCmd roomrNotchFilterCmd = new CNotchFilterCmd();
                        if (useFilterCmd)
                        {
                            retVal = CopyEPACmdToRoomRCmd((CFILTERCmd)epaFilter, ref roomrNotchFilterCmd, vtable);
                        }
                        else
                        {
                            retVal = CopyEPACmdToRoomRCmd((CEPCmd)epaFilter, ref roomrNotchFilterCmd, vtable);
                        }
                        if (retVal)
                        {
                            roomrNotchFilterCmd.SuccessStatus = (packet.Status == 1u);
                            roomrPacket = roomrNotchFilterCmd.GetPacketData();
                        }
                        break;
                    // PEQ maps to CPeqFilterCmd.
                    case EFilterTypes.PEQ:
                        CPeqFilterCmd roomrPeqFilterCmd = new CPeqFilterCmd();
                        if (useFilterCmd)
                        {
                            retVal = CopyEPACmdToRoomRCmd((CFILTERCmd)epaFilter, ref roomrPeqFilterCmd, vtable);
                        }
                        else
                        {
                            retVal = CopyEPACmdToRoomRCmd((CEPCmd)epaFilter, ref roomrPeqFilterCmd, vtable);
                        }
                        if (retVal)
                        {
                            roomrPeqFilterCmd.SuccessStatus = (packet.Status == 1u);
                            roomrPacket = roomrPeqFilterCmd.GetPacketData();
                        }
                        break;
                    // None is reached either from a numeric token equal to None or from the
                    // empty/"NA" path, and it produces a CClearFilter.
                    case EFilterTypes.None:
                        CClearFilter roomrClearFilter = new CClearFilter();
                        if (useFilterCmd)
                        {
                            retVal = CopyEPACmdToRoomRCmd((CFILTERCmd)epaFilter, ref roomrClearFilter, vtable);
                        }
                        else
                        {
                            retVal = CopyEPACmdToRoomRCmd((CEPCmd)epaFilter, ref roomrClearFilter, vtable);
                        }
                        if (retVal)
                        {
                            roomrClearFilter.SuccessStatus = (packet.Status == 1u);
                            roomrPacket = roomrClearFilter.GetPacketData();
                        }
                        break;
                    // This case is reached by any parsed byte with no case above, including
                    // numbers that match no EFilterTypes member. Such a byte is reported with its
                    // value as text, and false is returned with an empty packet.
                    default:
                        E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, string.Format("EFilterTypes {0} not implemented", filterType.ToString()));
                        retVal = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Use this method to convert EPA packet to a RoomR packet.
        /// </summary>
        private bool GetSPacketForGATECmd(CommPacketStructure packet, out RenneMex.C1Packet.SPacket roomrPacket, CVTable vtable)
        {
            // Maps an EPA GATE response onto a RoomR CGatePresenceCmd. This copy overload takes no
            // vtable argument.
            bool retVal = true;
            roomrPacket = new RenneMex.C1Packet.SPacket();

            try
            {
                CGATECmd epaGate = new CGATECmd();
                epaGate.SetEPACommandPayload(packet.PayloadData);

                CGatePresenceCmd roomrGatePresence = new CGatePresenceCmd();
                CopyEPACmdToRoomRCmd(epaGate, ref roomrGatePresence);

                roomrGatePresence.SuccessStatus = (packet.Status == 1u);

                roomrPacket = roomrGatePresence.GetPacketData();
            }
            catch (Exception ex)
            {
                E2RCommon.ThrowNotImplementedException(MethodBase.GetCurrentMethod().Name, ex.Message);
                retVal = false;
            }

            return retVal;
        }

        #endregion <<< Private Methods >>>
    }
}
