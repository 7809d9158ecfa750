/*
 * Translates commands between the RoomR packet form (SPacket) and the EPA byte-stream form, in
 * both directions. ConvertToEPA picks a GetEPAFor… builder by the RoomR payload type, and
 * ConvertFromEpa first parses the bytes into a CommPacketStructure and then picks a GetSPacketFor…
 * builder by the EPA command type. The CopyEPACmdToRoomRCmd overloads move fields from a decoded
 * EPA command into the matching RoomR command object. Location and property ids, value encoding
 * and not-implemented reports all go through the shared EPPT2RoomRCommon helper. Kernel is passed
 * into every location lookup, so it has to be assigned before any conversion that resolves a
 * location.
 */
using System;
using System.Collections.Generic;
using AlmeLia;
using RenneMex;
using static RenneMex.C1Packet;
using EPayloadType = AlmeLia.Constants.EPayloadType;
using CBXCFCmd = AlmeLia.ParameterMessageBlockCommand;
using CDNLOADCmd = AlmeLia.DownloadCommand;


namespace BraveRex
{
    internal partial class CommandConverter
    {
        /// <summary>
        /// Assigned only by the constructor. Every helper reaches it through E2RCommon, so all
        /// conversions on one instance share a single EPPT2RoomRCommon.
        /// </summary>
        private EPPT2RoomRCommon _Common;
        internal EPPT2RoomRCommon E2RCommon => _Common;
        /// <summary>
        /// The constructor never sets this, so it stays null until a caller assigns it. It is
        /// handed as-is to each GetRoomrLocationIdFromEPA call below.
        /// </summary>
        public CKernel Kernel { get; set; }
        /// <summary>
        /// Map from string keys to RoomR data types. It is settable from outside, and the
        /// constructor leaves it null.
        /// </summary>
        public Dictionary<string, RenneMex.Constants.EDataType> GroupTypes { get; set; }

        /// <summary>
        /// The parameter has the same name as the field, so "this." is needed to store it rather
        /// than assign the parameter to itself.
        /// </summary>
        public CommandConverter(EPPT2RoomRCommon _Common)
        {
            this._Common = _Common;
        }

        /// <summary>
        /// Converts a roomr command to the epa command
        /// </summary>
        public bool ConvertToEPA(SPacket roomrPacket, out byte[] epaPacket)
        {
            bool rc = true;
            epaPacket = null;

            // The raw header value is reinterpreted as the RenneMex enum. A number with no named
            // member has no case of its own and falls through to the default branch.
            RenneMex.Constants.EPayloadType PayloadType = (RenneMex.Constants.EPayloadType)roomrPacket.Payload.Header.PayloadType;

            switch (PayloadType)
            {
                case RenneMex.Constants.EPayloadType.Discovery:
                    rc = GetEPAForDiscovery(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.Disconnect:
                    rc = GetEPAForDisconnect(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.Connect:
                    rc = GetEPAForConnect(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.FirmwareUpdate:
                    rc = GetEPAForFirmwareUpdate(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.FirmwareUpgradeStatus:
                    rc = GetEPAForFirmwareUpgradeStatus(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.SystemReset:
                    rc = GetEPAForSystemReset(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.MeterCmd:
                    rc = GetEPAForMeterCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.GetValue:
                    rc = GetEPAForGetValue(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.SetValue:
                    rc = GetEPAForSetValue(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.GetLog:
                    rc = GetEPAForGetLog(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.GetSystemFileCmd:
                    rc = GetEPAForGetSystemFileCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.SetSystemFile:
                    rc = GetEPAForSetSystemFile(roomrPacket, out epaPacket);
                    break;
                // Reset, FileChecksumCalc, DCP and MuteFilter have no EPA form here. For each of
                // them the method returns false and epaPacket stays null.
                case RenneMex.Constants.EPayloadType.Reset:
                    rc = false;
                    break;
                case RenneMex.Constants.EPayloadType.SystemShutdown:
                    rc = GetEPAForSystemShutdown(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.SystemDefault:
                    rc = GetEPAForSystemDefault(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.MatrixCmd:
                    rc = GetEPAForMatrixCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.VersionCmd:
                    rc = GetEPAForVersionCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.MacroDelay:
                    rc = GetEPAForMacroDelay(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.GetLiveValue:
                    rc = GetEPAForGetLiveValues(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.FileChecksumCalc:
                    rc = false;
                    break;
                case RenneMex.Constants.EPayloadType.RunCommand:
                    rc = GetEPAForRunCommand(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.GlobalPort:
                    rc = GetEPAForDanteGlobalPortCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.DeleteFiles:
                    rc = GetEPAForDeleteFiles(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.ClearMatrix:
                    rc = GetEPAForClearMatrix(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.TransferFile:
                    rc = GetEPAForTransferFile(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.HeartBeat:
                    rc = GetEPAForHeartBeat(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.DCP:
                    rc = false;
                    break;
                case RenneMex.Constants.EPayloadType.PassFilterCmd:
                    rc = GetEPAForPassFilterCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.ShelvingFilterCmd:
                    rc = GetEPAForShelvingFilterCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.PeqFilterCmd:
                    rc = GetEPAForPeqFilterCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.HornFilterCmd:
                    rc = GetEPAForHornFilterCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.CrossoverFilterCmd:
                    rc = GetEPAForCrossoverFilterCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.NotchFilterCmd:
                    rc = GetEPAForNotchFilterCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.FilterClear:
                    rc = GetEPAForClearFilter(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.StackTime:
                    rc = GetEPAForStackDateTime(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.AudioPresence:
                    rc = GetEPAForAudioPresence(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.GatePresence:
                    rc = GetEPAForGatePresence(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.Identify:
                    rc = GetEPAForIdentify(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.SystemChecks:
                    rc = GetEPAForSystemChecks(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.GeneratorFilterCmd:
                    rc = GetEPAForSignalGeneratorCmd(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.ParameterUpdate:
                    rc = GetEPAForDividerStateChange(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.PartitionPresetChanged:
                    rc = GetEPAForPartitionPresetChange(roomrPacket, out epaPacket);
                    break;
                case RenneMex.Constants.EPayloadType.MuteFilter:
                    rc = false;
                    break;
                // Unknown payload types are reported through E2RCommon, with the type name
                // formatted under the en-US culture. If that call returns, the conversion reports
                // false with epaPacket still null.
                default:
                    E2RCommon.ThrowNotImplementedException("ConvertToEPA", String.Format(new System.Globalization.CultureInfo("en-US"), "EPayloadType {0} not implemented.", ((RenneMex.Constants.EPayloadType)roomrPacket.Payload.Header.PayloadType).ToString()));
                    rc = false;
                    break;
            }

            return rc;
        }

        /// <summary>
        /// Converts a epa command to the roomr command
        /// </summary>
        public bool ConvertFromEpa(CVTable vtable, byte[] epaPacket, out SPacket roomrPacket)
        {
            bool rc = true;
            roomrPacket = new SPacket();

            CommPacketStructure epaCmd = new CommPacketStructure();
            // The bytes must parse before any dispatch. If SetDataFromStream fails, false is
            // returned at once with the empty packet.
            rc = epaCmd.SetDataFromStream(epaPacket);
            if (!rc)
                return rc;

            // This cast uses the AlmeLia EPayloadType imported by the alias at the top, not the
            // RenneMex enum that ConvertToEPA switches on. The two enums are separate and their
            // numbers need not line up.
            switch ((EPayloadType)epaCmd.CommandType)
            {
                // These notification types are accepted without conversion. rc stays true and the
                // empty SPacket is returned, so the caller sees success with nothing filled in.
                case EPayloadType.GPIOATU_INCmd: // Using it as an iteractive response instead of notification for now.
                case EPayloadType.GPIOATU_OUTCmd: // Using it as an iteractive response instead of notification for now to GPIO activation
                case EPayloadType.ROOMATUCmd: // E-BUS Room Active Ctrl Unit (RACU) or Man Ctrl Device (MCD) Online?
                case EPayloadType.NAME_UPDATECmd: // Voip check
                case EPayloadType.NAME_CREATECmd: // Voip check
                case EPayloadType.MEMBER_UPDATECmd: // Voip check
                case EPayloadType.SWDCmd: // SW-D activated
                    break;
                // The EP payload is decoded here only to choose a sub-handler through
                // GetCommandType. Each handler is given the raw epaCmd again and decodes it
                // itself. A command type outside the four cases leaves rc true and the packet
                // empty.
                case EPayloadType.EPCmd:
                    CEPCmd nobj = new CEPCmd();
                    nobj.SetEPACommandPayload(epaCmd.PayloadData);

                    switch(GetCommandType(nobj))
                    {
                        case eCommandType.Filter:
                            // This calls the same filter builder as the FILTERCmd case further
                            // down, but with makeRequest false. A filter arriving inside an EP
                            // command and a direct FILTERCmd are told apart only by this flag.
                            rc = GetSPacketForFILTERCmd(epaCmd, out roomrPacket, vtable, makeRequest: false);
                            break;
                        case eCommandType.SetValue:
                            rc = GetSPacketForEPCmd(epaCmd, out roomrPacket, vtable);
                            break;
                        case eCommandType.SignalGenerator:
                            rc = GetSPacketForSignalGenerator(epaCmd, out roomrPacket, vtable);
                            break;
                        case eCommandType.Reference:
                            rc = GetSPacketForReference(epaCmd, out roomrPacket, vtable);
                            break;
                    }
                    break;
                case EPayloadType.EPRCmd:
                    rc = GetSPacketForEPRCmd(epaCmd, out roomrPacket, vtable);
                    break;
                case EPayloadType.EPCFCmd:
                    rc = GetSPacketForEPCFCmd(epaCmd, out roomrPacket);
                    break;
                // RAMPCmd is rejected: the method returns false and the SPacket stays empty.
                case EPayloadType.RAMPCmd:
                    rc = false;
                    break;
                case EPayloadType.FILTERCmd:
                    rc = GetSPacketForFILTERCmd(epaCmd, out roomrPacket, vtable, makeRequest: true);
                    break;
                case EPayloadType.MTXCmd:
                    rc = GetSPacketForMTXCmd(epaCmd, out roomrPacket, vtable);
                    break;
                case EPayloadType.MTCFCmd:
                    rc = GetSPacketForMTCFCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.CLRMATRIXCmd:
                    rc = GetSPacketForCLRMATRIXCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.EBUSSATUCmd:
                    rc = GetSPacketForEBUSSATUCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.MCCFCmd:
                    rc = GetSPacketForMCCFCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.WAITCmd:
                    rc = GetSPacketForWAITCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.BOXCmd:
                    rc = GetSPacketForBOXCmd(epaCmd, out roomrPacket, vtable);
                    break;
                case EPayloadType.BXCFCmd:
                    rc = GetSPacketForBXCFCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.UPLOADCmd:
                    rc = GetSPacketForUPLOADCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.DNLOADCmd:
                    rc = GetSPacketForDNLOADCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.LOADSTATCmd:
                    rc = GetSPacketForLOADSTATCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.VERSIONCmd:
                    rc = GetSPacketForVERSIONCmd(epaCmd, out roomrPacket, vtable);
                    break;
                case EPayloadType.DELFILECmd:
                    rc = GetSPacketForDELFILECmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.RESETCmd:
                    rc = GetSPacketForRESETCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.FACTORYDEFAULTCmd:
                    rc = GetSPacketForFACTORYDEFAULTCMDCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.DEFAULTCMDCmd: // using a roomr response, not notification
                    rc = GetSPacketForDEFAULTCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.SHUTDOWNCmd: // using a roomr response, not notification
                    rc = GetSPacketForSHUTDOWNCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.MFGCmd:
                    rc = GetSPacketForMFGCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.STACKCmd:
                    rc = GetSPacketForSTACKCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.HEARTBEATCmd:
                    rc = GetSPacketForHEARTBEATCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.GPCmd:
                    rc = GetSPacketForGPCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.GPIOATUCmd: // E-BUS Active/Standby OC report (OCDINGPIO + RSDINGPIO). Using it as an iteractive response.
                    rc = GetSPacketForGPIOATUCmd(epaCmd, out roomrPacket);
                    break;
                // Timed events are reported as handled without building a packet.
                case EPayloadType.TIMEDEVENTSCmd:
                    rc = true;
                    break;
                case EPayloadType.METERCmd: // using a roomr response, not notification
                    rc = GetSPacketForMETERCmd(epaCmd, out roomrPacket, vtable);
                    break;
                case EPayloadType.LEVELCmd: // using a roomr response, not notification
                    rc = GetSPacketForLEVELCmd(epaCmd, out roomrPacket, vtable);
                    break;
                case EPayloadType.METERTABLECmd:
                    rc = GetSPacketForMETERTABLECmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.LEVELTABLECmd:
                    rc = GetSPacketForLEVELTABLECmd(epaCmd, out roomrPacket, vtable);
                    break;
                case EPayloadType.METERPRESENTCmd:
                    rc = GetSPacketForMETERPRESENTCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.LEVELPRESENTCmd:
                    rc = GetSPacketForLEVELPRESENTCmd(epaCmd, out roomrPacket, vtable);
                    break;
                case EPayloadType.GATECmd:
                    rc = GetSPacketForGATECmd(epaCmd, out roomrPacket, vtable);
                    break;
                case EPayloadType.GATEREPORTCmd: // E-BUS Audio Gate Report - mute 9
                    rc = GetSPacketForGATEREPORTCmd(epaCmd, out roomrPacket, vtable);
                    break;
                case EPayloadType.VOIPUPDATECmd: // E-BUS voip message
                    rc = GetSPacketForVOIPUPDATECmd(epaCmd, out roomrPacket, vtable);
                    break;
                case EPayloadType.SYSTEMCHECKCmd:
                    rc = GetSPacketForSYSTEMCHECKCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.SYSTEMCHECKSTATSCmd: // using a roomr response, not notification
                    rc = GetSPacketForSYSTEMCHECKSTATSCmd(epaCmd, out roomrPacket, vtable);
                    break;
                case EPayloadType.DISCCmd:
                    rc = GetSPacketForDISCCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.AUTHCmd:
                    rc = GetSPacketForAUTHCmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.GGMUCmd:
                    rc = GetSPacketForGATINGGROUPMEMBERUPDATECmd(epaCmd, out roomrPacket);
                    break;
                case EPayloadType.ROOMCmd: // using a roomr response, not notification
                    rc = GetSPacketForROOMCmd(epaCmd, out roomrPacket, vtable);
                    break;
                case EPayloadType.PLNCmd: // roomr notification
                    rc = GetSPacketForPlinkPortNOTIFICATION(epaCmd, out roomrPacket, vtable);
                    break;
                // Unknown EPA command types are reported by name through E2RCommon. If that call
                // returns, the method returns false with the empty SPacket.
                default:
                    E2RCommon.ThrowNotImplementedException("ConvertFromEPA", String.Format(new System.Globalization.CultureInfo("en-US"), "EPayloadType {0} not implemented.", ((EPayloadType)epaCmd.CommandType).ToString()));
                    rc = false;
                    break;

            }

            return rc;
        }


        /// <summary>
        /// AUTH_PV is split on single spaces. The first token becomes the user name and the second
        /// the password, and any further tokens are dropped. For example, "admin secret" gives
        /// UsrName "admin" and Password "secret", while "admin" alone sets only UsrName. Two spaces
        /// in a row make an empty token, so "a  b" gives an empty password.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CAUTHCmd eobj, ref CConnect robj)
        {
            robj.Message = eobj.AUTH.AUTH_MSG;
            var uap = eobj.AUTH.AUTH_PV.Split(' ');
            if (uap[0] != null)
                robj.Connection.UsrName = uap[0];
            if (uap.Length >= 2)
                robj.Connection.Password = uap[1];
        }

        /// <summary>
        /// The box location is resolved from BOX_BXN and BOX_BN with the same fixed arguments (298,
        /// 0, 0) as the CSetValue overload below, so both commands address a box the same way. If
        /// no location is found, the method returns false and Enable is not set. Otherwise BOX_PV
        /// is converted to a byte and stored as Enable.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CBOXCmd eobj, ref CIdentify robj, CVTable vtable)
        {
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, eobj.BOX.BOX_BXN, 298, 0, eobj.BOX.BOX_BN, 0);
            if (!robj.LocationID.HasValue)
                return false;

            robj.Enable = MyConvert.ToByte(eobj.BOX.BOX_PV);

            return true;
        }

        /// <summary>
        /// The value is built in three steps: the location, then the property id from the fixed 298
        /// with BOX_BN and BOX_PN, then the property type derived from that id. The type decides
        /// how the PV text is encoded into ValueArray, and ValueArrayLength always mirrors the
        /// array's length. If the location is not found, the method returns false before any
        /// property fields are set.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CBOXCmd eobj, ref CSetValue robj, CVTable vtable)
        {
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, eobj.BOX.BOX_BXN, 298, 0, eobj.BOX.BOX_BN, 0);
            if (!robj.LocationID.HasValue)
                return false;

            robj.PropertyID = E2RCommon.GetRoomrPropertyIdFromEPA(298, eobj.BOX.BOX_BN, eobj.BOX.BOX_PN);
            robj.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);

            // We need an special conversion for BaudRates due to the different possible values
            if (robj.PropertyID == 109)
            {
                // The PV text gets the "baud_" prefix and is parsed case-insensitively into an
                // EBaudRate member. The member's integer value is encoded in place of the raw
                // text: for example, PV "9600" becomes "baud_9600", and if that member exists its
                // number is sent. When no member matches, TryParse leaves BaudRate at its default
                // of zero, and zero is what gets encoded.
                EPPT2RoomRCommon.EBaudRate BaudRate;
                Enum.TryParse("baud_"+eobj.BOX.BOX_PV, true, out BaudRate);
                var value = E2RCommon.GetValueArrayFromString(((int)BaudRate).ToString(), robj.PropertyTypeID);
                robj.ValueArrayLength = (uint)(value.Length);
                robj.ValueArray = value;
            }
            else
            {
                // For every property other than 109, the PV text is encoded directly according to
                // the derived property type.
                var value = E2RCommon.GetValueArrayFromString(eobj.BOX.BOX_PV, robj.PropertyTypeID);
                robj.ValueArrayLength = (uint)(value.Length);
                robj.ValueArray = value;
            }

            return true;
        }

        /// <summary>
        /// The BXCF parameter value becomes the name of the command to run.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CBXCFCmd eobj, ref CRunCommand robj)
        {
            robj.CommandName = eobj.BXCF.BXCF_PV;
            robj.CommandType = (byte)0; // This is under this value on EPPT
            robj.Message = eobj.BXCF.BXCF_MSG;
        }

        private void CopyEPACmdToRoomRCmd(CCLRMATRIXCmd eobj, ref CClearMatrix robj)
        {
            robj.Message = eobj.CLRMATRIX.CLRMATRIX_MSG;
        }

        private void CopyEPACmdToRoomRCmd(CFACTORYDEFAULTCmd eobj, ref CSystemDefault robj)
        {
            robj.Message = eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSG;
        }

        /// <summary>
        /// DELFILE_FT is converted to a byte and carried as the RoomR CommandType, and DELFILE_PV
        /// carries the name of the file to delete.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CDELFILECmd eobj, ref CDeleteFiles robj)
        {
            robj.CommandType = MyConvert.ToByte(eobj.DELFILE.DELFILE_FT);
            robj.FileName = eobj.DELFILE.DELFILE_PV;
            robj.Message = eobj.DELFILE.DELFILE_MSG;
        }

        /// <summary>
        /// Exactly one VTableDevice slot is allocated, whatever the level. Level 0 treats DISC_PV
        /// as a single id and sets Count to 1. Levels 1 to 4 expect a comma-separated PV of at
        /// least seven fields, in the order listed below; with fewer fields, the indexing throws
        /// IndexOutOfRangeException. Any other level fills only the header fields, the port and an
        /// empty device entry, and leaves Count unset.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CDISCCmd eobj, ref CDiscovery robj)
        {
            robj.DiscoveryLevel = MyConvert.ToByte(eobj.DISC.DISC_LEV);
            robj.Message = eobj.DISC.DISC_MSG;
            robj.StatusMessage = eobj.DISC.DISC_ST;
            robj.VTable.AuthenticationPort = MyConvert.ToUInt16(eobj.DISC.DISC_PA);
            robj.VTable.VTableDevice = new CVTableDevice[1];
            robj.VTable.VTableDevice[0] = new CVTableDevice();

            // The level is converted a second time here, as UInt16, to choose the PV layout.
            // DiscoveryLevel above stores it as a byte.
            switch (MyConvert.ToUInt16(eobj.DISC.DISC_LEV))
            {
                case 0: // One device
                    // With a single device, the same PV string is used as both the virtual device
                    // id and the family id. DeviceType is set to 0 rather than looked up.
                    robj.VirtualDID = eobj.DISC.DISC_PV;
                    robj.VTable.VTableDevice[0].FamilyID = eobj.DISC.DISC_PV;
                    robj.VTable.Count = 1;
                    robj.VTable.VTableDevice[0].DeviceType = 0;
                    break;
                case 1: // Node
                case 2:
                case 3:
                case 4:
                    string[] splitPV = eobj.DISC.DISC_PV.Split(',');
                    // Serial number    - DISC.DISC_PV[0]
                    // Box Model        - DISC.DISC_PV[1]
                    // MAC Address      - DISC.DISC_PV[2]
                    // Version          - DISC.DISC_PV[3]
                    // Box Name         - DISC.DISC_PV[4]
                    // Family ID        - DISC.DISC_PV[5]
                    // Virtual Device ID- DISC.DISC_PV[6]
                    robj.VTable.VTableDevice[0].SerialNumber = splitPV[0];
                    // The model text, such as "TIMP-011", is turned into a RoomR data type and
                    // stored as its numeric value.
                    robj.VTable.VTableDevice[0].DeviceType = (ushort)GetRoomrBoxModelFromEPA(splitPV[1]);
                    robj.VTable.VTableDevice[0].MacAddress = splitPV[2];
                    robj.VTable.VTableDevice[0].Version = splitPV[3];
                    robj.VTable.VTableDevice[0].Name = splitPV[4];
                    robj.VTable.VTableDevice[0].FamilyID = splitPV[5];
                    robj.VTable.VTableDevice[0].VirtualDID = splitPV[6];
                    break;
            }
        }

        /// <summary>
        /// Matches the model text exactly and case-sensitively, so "timp-011" would not match
        /// "TIMP-011". An unrecognised model is reported through E2RCommon, and if that call
        /// returns, RoomR_TIMP_010 is given back as the fallback. "TIMP-012" maps to the member
        /// Timp012, unlike the RoomR_TIMP_ names used for the others.
        /// </summary>
        private RenneMex.Constants.EDataType GetRoomrBoxModelFromEPA(string deviceType)
        {
            RenneMex.Constants.EDataType output = RenneMex.Constants.EDataType.RoomR_TIMP_010; // Default Value
            switch (deviceType)
            {
                case "TIMP-010":
                    output = RenneMex.Constants.EDataType.RoomR_TIMP_010;
                    break;
                case "TIMP-011":
                    output = RenneMex.Constants.EDataType.RoomR_TIMP_011;
                    break;
                case "TIMP-012":
                    output = RenneMex.Constants.EDataType.Timp012;
                    break;
                case "TIMP-013":
                    output = RenneMex.Constants.EDataType.RoomR_TIMP_013;
                    break;
                case "TIMP-014":
                    output = RenneMex.Constants.EDataType.RoomR_TIMP_014;
                    break;
                case "TIMP-015":
                    output = RenneMex.Constants.EDataType.RoomR_TIMP_015;
                    break;
                case "TIMP-016":
                    output = RenneMex.Constants.EDataType.RoomR_TIMP_016;
                    break;
                case "TIMP-017":
                    output = RenneMex.Constants.EDataType.RoomR_TIMP_017;
                    break;
                case "TIMP-018":
                    output = RenneMex.Constants.EDataType.RoomR_TIMP_018;
                    break;
                case "TIMP-019":
                    output = RenneMex.Constants.EDataType.RoomR_TIMP_019;
                    break;
                case "TIMP-020":
                    output = RenneMex.Constants.EDataType.RoomR_TIMP_020;
                    break;
                case "TIMP-021":
                    output = RenneMex.Constants.EDataType.RoomR_TIMP_021;
                    break;
                default:
                    E2RCommon.ThrowNotImplementedException("GetRoomrBoxModelFromEPA", String.Format(new System.Globalization.CultureInfo("en-US"), "Product {0} not implemented", deviceType));
                    break;
            }
            return output;
        }

        /// <summary>
        /// One DNLOAD payload feeds five different RoomR commands through these overloads, and the
        /// caller's choice of target type decides which one is built. For firmware, DNLOAD_FT is
        /// read as a UInt16 firmware type and DNLOAD_PV as the name.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CDNLOADCmd eobj, ref CFirmwareUpdate robj)
        {
            robj.FirmwareType = MyConvert.ToUInt16(eobj.DNLOAD.DNLOAD_FT);
            robj.Name = eobj.DNLOAD.DNLOAD_PV;
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
        }

        /// <summary>
        /// Only the message and the name are carried over. DNLOAD_FT is ignored for live values,
        /// and it is likewise ignored for logs and system files below.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CDNLOADCmd eobj, ref CGetLiveValues robj)
        {
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
            robj.Name = eobj.DNLOAD.DNLOAD_PV;
        }

        private void CopyEPACmdToRoomRCmd(CDNLOADCmd eobj, ref CGetLog robj)
        {
            // EPA Fields to RoomR Fields
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
            robj.Name = eobj.DNLOAD.DNLOAD_PV;
        }

        private void CopyEPACmdToRoomRCmd(CDNLOADCmd eobj, ref CSetSystemFileCmd robj)
        {
            // EPA Fields to RoomR Fields
            robj.BinaryFilename = eobj.DNLOAD.DNLOAD_PV;
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
        }

        private void CopyEPACmdToRoomRCmd(CDNLOADCmd eobj, ref CTransferFile robj)
        {
            // EPA Fields to RoomR Fields
            robj.Name = eobj.DNLOAD.DNLOAD_PV;
            // Here the file type is narrowed to a byte, while the firmware overload reads the same
            // field as a UInt16.
            robj.FileType = MyConvert.ToByte(eobj.DNLOAD.DNLOAD_FT);
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
        }

        /// <summary>
        /// Only the fixed command type 4 and the message are set; CommandName is not assigned here.
        /// </summary>
        private void CopyEPACmdToRoomRCmd(CEBUSSATUCmd eobj, ref CRunCommand robj)
        {
            robj.CommandType = (byte)4; // This is under this value on EPPT
            robj.Message = eobj.EBUSSATU.EBUSSATU_MSG;
        }

        /// <summary>
        /// EP_EPT and EP_EPN are first translated into a three-part tuple. Its three items and
        /// EP_BN become the location arguments. If no location is found, the method returns false
        /// before GroupName and Message are set.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CClearFilter robj, CVTable vtable)
        {
            var t = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, t.Item1, t.Item2, t.Item3, eobj.EP.EP_BN, 0);
            if (!robj.LocationID.HasValue)
                return false;
            robj.GroupName = eobj.EP.EP_GN;
            robj.Message = eobj.EP.EP_MSG;
            return true;
        }

        /// <summary>
        /// GroupName is assigned before the location check, so it is filled in even when the method
        /// returns false. EP_PV must hold at least four space-separated fields in the order type,
        /// frequency, slope and subtype; with fewer, the indexing throws IndexOutOfRangeException.
        /// For example, "1 120 24 0" gives Type 1, Frequency 120, Slope 24 and FilterSubType 0.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CCrossoverFilterCmd robj, CVTable vtable)
        {
            var t = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, t.Item1, t.Item2, t.Item3, eobj.EP.EP_BN, 0);
            robj.GroupName = eobj.EP.EP_GN;
            if (!robj.LocationID.HasValue)
                return false;

            var fields = eobj.EP.EP_PV.Split(' ');

            // c advances after each read, so the order of the four assignments below fixes which
            // field feeds which property.
            int c = 0;
            robj.Type = MyConvert.ToUInt16(fields[c++]);
            robj.Frequency = MyConvert.ToDecimal(fields[c++]);
            robj.Slope = MyConvert.ToDecimal(fields[c++]);
            robj.FilterSubType = MyConvert.ToUInt16(fields[c++]);
            return true;
        }

        /// <summary>
        /// The location and GroupName are handled the same way as in the crossover overload. Only
        /// the first space-separated field of EP_PV is read, as the frequency, so "800" and "800 3"
        /// both give a Frequency of 800.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CHornFilterCmd robj, CVTable vtable)
        {
            var t = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, t.Item1, t.Item2, t.Item3, eobj.EP.EP_BN, 0);
            robj.GroupName = eobj.EP.EP_GN;
            if (!robj.LocationID.HasValue)
                return false;

            var fields = eobj.EP.EP_PV.Split(' ');

            int c = 0;
            robj.Frequency = MyConvert.ToDecimal(fields[c++]);
            return true;
        }

    }
}
