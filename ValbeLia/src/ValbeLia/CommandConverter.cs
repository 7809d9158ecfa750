/*
 * Converts commands in both directions between RenneMex SPacket objects and byte streams that
 * CommPacketStructure parses. ConvertToEPA switches on the SPacket's payload type and passes it to
 * a builder for that type, which fills the output byte array. ConvertFromEpa parses the bytes and
 * switches on the command type. For an EP command it first classifies the parsed command with
 * GetCommandType to choose the builder. The CopyEPACmdToRoomRCmd overloads copy fields from a
 * parsed command object onto a RoomR command passed by ref, resolving locations through the shared
 * helper, Kernel and the caller's CVTable. Both entry points report success as a bool and always
 * assign their out parameter.
 */
using RenneMex;
using System;
using System.Collections.Generic;
using System.Linq;
using static RenneMex.Constants;

namespace ValbeLia
{
    /// <summary>
    /// CommandConverter.
    /// </summary>
    internal partial class CommandConverter
    {
        /// <summary>
        /// Helper set once by the constructor. Location and property lookups, value encoding and
        /// not-implemented reports in this class all go through it.
        /// </summary>
        private EPPT2RoomRCommon _Common;

        /// <summary>
        /// Gets the common helper object.
        /// </summary>
        /// <value>The common helper object.</value>
        internal EPPT2RoomRCommon E2RCommon {
            // Returns the same instance that was handed to the constructor; it is never replaced
            // afterwards.
            get { return _Common; }
        }

        /// <summary>
        /// the kernel object
        /// </summary>
        /// <value>The kernel.</value>
        public CKernel Kernel { get; set; }
        /// <summary>
        /// key = group name, value = group type
        /// </summary>
        /// <value>The types of the groups.</value>
        public Dictionary<string,Constants.EDataType> GroupTypes { get; set; }
        /// <summary>
        /// Initializes a new instance of the class with the common helper object.
        /// </summary>
        public CommandConverter(EPPT2RoomRCommon _Common)
        {
            // Keeps the reference without a null check, so a null helper surfaces only later, when
            // a converter first uses E2RCommon.
            this._Common = _Common;
        }

        /// <summary>
        /// convert roomr packet to epa packet
        /// </summary>
        /// <param name="roomrPacket">The roomr packet.</param>
        /// <param name="epaPacket">The epa packet.</param>
        public bool ConvertToEPA(RenneMex.C1Packet.SPacket roomrPacket, out byte[] epaPacket)
        {
            // Starts as true, but every case in the switch overwrites it, so the result always
            // comes from the branch that was taken.
            var retVal = true;
            // Assigned up front so the out parameter has a value on the branches that call no
            // builder; those callers get null together with false.
            epaPacket = null;
            // The numeric payload type from the packet header is cast straight to the enum, and
            // that value alone picks the builder. The rest of the packet is not looked at here.
            switch(((Constants.EPayloadType)roomrPacket.Payload.Header.PayloadType))
            {
                case Constants.EPayloadType.PT_E_DISCOVERY:
                    retVal = GetEPAForDiscovery(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_DISCONNECT:
                    retVal = GetEPAForDisconnect(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_CONNECT:
                    retVal = GetEPAForConnect(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_UPDATE:
                    retVal = GetEPAForFirmwareUpdate(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_UPDATE_STATUS:
                    retVal = GetEPAForFirmwareUpgradeStatus(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_RESET:
                    retVal = GetEPAForSystemReset(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_METER_CMD:
                    retVal = GetEPAForMeterCmd(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_GET_VALUE:
                    retVal = GetEPAForGetValue(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_SET_VALUE:
                    retVal = GetEPAForSetValue(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_GET_LOG:
                    retVal = GetEPAForGetLog(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_GET_SYSTEM_FILE:
                    retVal = GetEPAForGetSystemFileCmd(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_SET_SYSTEM_FILE:
                    retVal = GetEPAForSetSystemFile(roomrPacket, out epaPacket);
                    break;
                // Parameter payloads have no builder: the method returns false and epaPacket stays
                // null.
                case Constants.EPayloadType.PT_E_PARAMETER:
                    retVal = false;
                    break;
                // The select payload types are routed to the shutdown builder, and the
                // select-reset type to the system-default builder.
                case Constants.EPayloadType.PT_E_SELECT:
                    retVal = GetEPAForSystemShutdown(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_SELECT_RESET:
                    retVal = GetEPAForSystemDefault(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_MATRIX_CMD:
                    retVal = GetEPAForMatrixCmd(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_VERSION:
                    retVal = GetEPAForVersionCmd(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_MACRO_DELAY:
                    retVal = GetEPAForMacroDelay(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_GET_LIVE_VALUES:
                    retVal = GetEPAForGetLiveValues(roomrPacket, out epaPacket);
                    break;
                // Event-logging payloads are rejected like parameter payloads: false with a null
                // packet.
                case Constants.EPayloadType.PT_E_EVENT_LOGGING:
                    retVal = false;
                    break;
                case Constants.EPayloadType.PT_E_RUN_COMMAND:
                    retVal = GetEPAForRunCommand(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_DANTE_GLOBAL_PORT:
                    retVal = GetEPAForDanteGlobalPortCmd(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_DELETE_FILES:
                    retVal = GetEPAForDeleteFiles(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_CLEAR_MATRIX:
                    retVal = GetEPAForClearMatrix(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_TRANSFER_FILE:
                    retVal = GetEPAForTransferFile(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_HEART_BEAT:
                    retVal = GetEPAForHeartBeat(roomrPacket, out epaPacket);
                    break;
                // Floating-point payloads have no conversion either and return false.
                case Constants.EPayloadType.PT_E_FLOATING_POINT:
                    retVal = false;
                    break;
                // Each filter payload type (pass, shelving, PEQ, horn, crossover, notch) has its
                // own builder, and clearing a filter has another.
                case Constants.EPayloadType.PT_E_FILTER_PASS:
                    retVal =        GetEPAForPassFilterCmd(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_FILTER_SHELVING:
                    retVal =        GetEPAForShelvingFilterCmd(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_FILTER_PEQ:
                    retVal =        GetEPAForPeqFilterCmd(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_FILTER_HORN:
                    retVal =        GetEPAForHornFilterCmd(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_FILTER_CROSSOVER:
                    retVal =        GetEPAForCrossoverFilterCmd(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_FILTER_NOTCH:
                    retVal =        GetEPAForNotchFilterCmd(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_CLEAR_FILTER:
                    retVal =        GetEPAForClearFilter(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_STACK_LIST:
                    retVal =        GetEPAForStackDateTime(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_AUDIO_PRESENCE:
                    retVal =        GetEPAForAudioPresence(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_GATE_PRESENCE:
                    retVal = GetEPAForGatePresence(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_IDENTIFY:
                    retVal = GetEPAForIdentify(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_SYSTEM_CHECKS:
                    retVal = GetEPAForSystemChecks(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_SIGNAL_GENERATOR:
                    retVal = GetEPAForSignalGeneratorCmd(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_DIVIDER_STATE:
                    retVal = GetEPAForDividerStateChange(roomrPacket, out epaPacket);
                    break;
                case Constants.EPayloadType.PT_E_PARTITION_ID:
                    retVal = GetEPAForPartitionPresetChange(roomrPacket, out epaPacket);
                    break;
                // DIP-switch payloads are the last type refused outright, with false and a null
                // packet.
                case Constants.EPayloadType.PT_E_DIP_SWITCH:
                    retVal = false;
                    break;
                default:
                    // Unknown payload types are handed to the helper's not-implemented report
                    // together with the enum's name; the message for an undefined value shows its
                    // number.
                    E2RCommon.ThrowNotImplementedException("ConvertToEPA", 
                        string.Format("EPayloadType {0} not implemented.", ((Constants.EPayloadType)roomrPacket.Payload.Header.PayloadType).ToString()));
                    // Reached only if the not-implemented report returns instead of throwing; the
                    // caller then gets false and a null packet.
                    retVal = false;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// convert epa packet to roomr packet
        /// </summary>
        /// <param name="epaPacket">The epa packet.</param>
        /// <param name="roomrPacket">The roomr packet.</param>
        public bool ConvertFromEpa(RenneMex.CVTable vtable, byte[] epaPacket, out RenneMex.C1Packet.SPacket roomrPacket)
        {
            // The raw bytes are parsed into this structure first; it supplies both CommandType and
            // PayloadData to the branches below.
            var commPacket = new CommPacketStructure();
            // The parse result becomes the starting return value. Branches that only break leave
            // it as is.
            var retVal = commPacket.SetDataFromStream(epaPacket);

            // Created before the parse result is checked, so a failed parse still returns a
            // non-null default packet along with false.
            roomrPacket = new RenneMex.C1Packet.SPacket();
            if (retVal)
            {
                // Switches only when parsing succeeded. Otherwise no command-specific work is done
                // and false is returned.
                switch ((BrivaVik.Constants.EPayloadType)commPacket.CommandType)
                {
                    // These seven command types are accepted without building anything. The method
                    // returns the parse result, usually true, together with the empty default
                    // packet.
                    case BrivaVik.Constants.EPayloadType.GPIOATU_INCmd:
                    case BrivaVik.Constants.EPayloadType.GPIOATU_OUTCmd:
                    case BrivaVik.Constants.EPayloadType.ROOMATUCmd:
                    case BrivaVik.Constants.EPayloadType.NAME_UPDATECmd:
                    case BrivaVik.Constants.EPayloadType.NAME_CREATECmd:
                    case BrivaVik.Constants.EPayloadType.MEMBER_UPDATECmd:
                    case BrivaVik.Constants.EPayloadType.SWDCmd:
                        break;
                    // An EP command carries several kinds of request, so its payload is parsed
                    // into a CEPCmd first, just to classify it.
                    case BrivaVik.Constants.EPayloadType.EPCmd:
                        var EPCmd = new AlmeLia.CEPCmd();
                        // Loads the payload bytes into the command object; GetCommandType reads
                        // from it on the next line.
                        EPCmd.SetEPACommandPayload(commPacket.PayloadData);
                        // Decides which builder handles this EP command. A category with no case
                        // here leaves retVal as the parse result and roomrPacket as the empty
                        // default.
                        switch (GetCommandType(EPCmd))
                        {
                            // Filters sent inside an EP command share the FILTER builder with
                            // dedicated FILTER commands, but the last argument is false here and
                            // true there.
                            case eCommandType.Filter:
                                retVal = GetSPacketForFILTERCmd(commPacket, out roomrPacket, vtable, false);
                                break;
                            case eCommandType.SetValue:
                                retVal = GetSPacketForEPCmd(commPacket, out roomrPacket, vtable);
                                break;
                            case eCommandType.SignalGenerator:
                                retVal = GetSPacketForSignalGenerator(commPacket, out roomrPacket, vtable);
                                break;
                            case eCommandType.Reference:
                                retVal = GetSPacketForReference(commPacket, out roomrPacket, vtable);
                                break;
                        }
                        break;
                    case BrivaVik.Constants.EPayloadType.EPRCmd:
                        retVal = GetSPacketForEPRCmd(commPacket, out roomrPacket, vtable);
                        break;
                    case BrivaVik.Constants.EPayloadType.EPCFCmd:
                        retVal = GetSPacketForEPCFCmd(commPacket, out roomrPacket);
                        break;
                    // Ramp commands are refused: false with the empty default packet.
                    case BrivaVik.Constants.EPayloadType.RAMPCmd:
                        retVal = false;
                        break;
                    // Dedicated filter commands reuse the builder from the EP filter branch, with
                    // true as the final argument.
                    case BrivaVik.Constants.EPayloadType.FILTERCmd:
                        retVal = GetSPacketForFILTERCmd(commPacket, out roomrPacket, vtable, true);
                        break;
                    case BrivaVik.Constants.EPayloadType.MTXCmd:
                        retVal = GetSPacketForMTXCmd(commPacket, out roomrPacket, vtable);
                        break;
                    case BrivaVik.Constants.EPayloadType.MTCFCmd:
                        retVal = GetSPacketForMTCFCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.CLRMATRIXCmd:
                        retVal = GetSPacketForCLRMATRIXCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.EBUSSATUCmd:
                        retVal = GetSPacketForEBUSSATUCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.MCCFCmd:
                        retVal = GetSPacketForMCCFCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.WAITCmd:
                        retVal = GetSPacketForWAITCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.BOXCmd:
                        retVal = GetSPacketForBOXCmd(commPacket, out roomrPacket, vtable);
                        break;
                    case BrivaVik.Constants.EPayloadType.BXCFCmd:
                        retVal = GetSPacketForBXCFCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.UPLOADCmd:
                        retVal = GetSPacketForUPLOADCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.DNLOADCmd:
                        retVal = GetSPacketForDNLOADCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.LOADSTATCmd:
                        retVal = GetSPacketForLOADSTATCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.VERSIONCmd:
                        retVal = GetSPacketForVERSIONCmd(commPacket, out roomrPacket, vtable);
                        break;
                    case BrivaVik.Constants.EPayloadType.DELFILECmd:
                        retVal = GetSPacketForDELFILECmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.RESETCmd:
                        retVal = GetSPacketForRESETCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.FACTORYDEFAULTCmd:
                        retVal = GetSPacketForFACTORYDEFAULTCMDCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.DEFAULTCMDCmd:
                        retVal = GetSPacketForDEFAULTCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.SHUTDOWNCmd:
                        retVal = GetSPacketForSHUTDOWNCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.MFGCmd:
                        retVal = GetSPacketForMFGCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.STACKCmd:
                        retVal = GetSPacketForSTACKCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.HEARTBEATCmd:
                        retVal = GetSPacketForHEARTBEATCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.GPCmd:
                        retVal = GetSPacketForGPCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.GPIOATUCmd:
                        retVal = GetSPacketForGPIOATUCmd(commPacket, out roomrPacket);
                        break;
                    // Timed-event commands are reported as handled (true) but produce only the
                    // empty default packet.
                    case BrivaVik.Constants.EPayloadType.TIMEDEVENTSCmd:
                        retVal = true;
                        break;
                    case BrivaVik.Constants.EPayloadType.METERCmd:
                        retVal = GetSPacketForMETERCmd(commPacket, out roomrPacket, vtable);
                        break;
                    case BrivaVik.Constants.EPayloadType.LEVELCmd:
                        retVal = GetSPacketForLEVELCmd(commPacket, out roomrPacket, vtable);
                        break;
                    case BrivaVik.Constants.EPayloadType.METERTABLECmd:
                        retVal = GetSPacketForMETERTABLECmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.LEVELTABLECmd:
                        retVal = GetSPacketForLEVELTABLECmd(commPacket, out roomrPacket, vtable);
                        break;
                    case BrivaVik.Constants.EPayloadType.METERPRESENTCmd:
                        retVal = GetSPacketForMETERPRESENTCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.LEVELPRESENTCmd:
                        retVal = GetSPacketForLEVELPRESENTCmd(commPacket, out roomrPacket, vtable);
                        break;
                    case BrivaVik.Constants.EPayloadType.GATECmd:
                        retVal = GetSPacketForGATECmd(commPacket, out roomrPacket, vtable);
                        break;
                    case BrivaVik.Constants.EPayloadType.GATEREPORTCmd:
                        retVal = GetSPacketForGATEREPORTCmd(commPacket, out roomrPacket, vtable);
                        break;
                    case BrivaVik.Constants.EPayloadType.VOIPUPDATECmd:
                        retVal = GetSPacketForVOIPUPDATECmd(commPacket, out roomrPacket, vtable);
                        break;
                    case BrivaVik.Constants.EPayloadType.SYSTEMCHECKCmd:
                        retVal = GetSPacketForSYSTEMCHECKCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.SYSTEMCHECKSTATSCmd:
                        retVal = GetSPacketForSYSTEMCHECKSTATSCmd(commPacket, out roomrPacket, vtable);
                        break;
                    case BrivaVik.Constants.EPayloadType.DISCCmd:
                        retVal = GetSPacketForDISCCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.AUTHCmd:
                        retVal = GetSPacketForAUTHCmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.GGMUCmd:
                        retVal = GetSPacketForGATINGGROUPMEMBERUPDATECmd(commPacket, out roomrPacket);
                        break;
                    case BrivaVik.Constants.EPayloadType.ROOMCmd:
                        retVal = GetSPacketForROOMCmd(commPacket, out roomrPacket, vtable);
                        break;
                    case BrivaVik.Constants.EPayloadType.PLNCmd:
                        retVal = GetSPacketForPlinkPortNOTIFICATION(commPacket, out roomrPacket, vtable);
                        break;
                    default:
                        // Unknown command types go to the not-implemented report, and a false
                        // result follows if that call returns.
                        E2RCommon.ThrowNotImplementedException("ConvertFromEPA", 
                            string.Format("EPayloadType {0} not implemented.", ((BrivaVik.Constants.EPayloadType)commPacket.CommandType).ToString()));
                        retVal = false;
                        break;

                }
            }
            
            // True means the bytes parsed and the chosen branch succeeded, or the branch built
            // nothing. False comes from a failed parse, a refused type or a builder that failed.
            return retVal;
        }


        #region Copying values from eobj to robj.
        /// <summary>
        /// Copies the message and the credentials from an AUTH command. AUTH_PV is split on single
        /// spaces: for "user pass", UsrName becomes "user" and Password becomes "pass".
        /// </summary>
        void CopyEPACmdToRoomRCmd(AlmeLia.CAUTHCmd eobj, ref CConnect robj)
        {
            robj.Message = eobj.AUTH.AUTH_MSG;
            // String.Split always returns at least one element for a non-null string, so element 0
            // can be read even when AUTH_PV holds no space.
            var usrPass = eobj.AUTH.AUTH_PV.Split(' ');
            if (usrPass[0] != null)
                robj.Connection.UsrName = usrPass[0];
            // Password is set only when a second token exists; with one token it keeps whatever
            // value robj already had. Tokens after the second are ignored.
            if (usrPass.Length >= 2)
                robj.Connection.Password = usrPass[1];
        }
        /// <summary>
        /// Fills an identify command from a BOX command. It returns false as soon as the location
        /// cannot be resolved, and in that case Enable is left untouched.
        /// </summary>
        bool CopyEPACmdToRoomRCmd(AlmeLia.CBOXCmd eobj, ref CIdentify robj, CVTable vtable)
        { //BOX 201 1 0
            // The location is looked up from the box number, the Id data type, the BOX_BN value
            // and two zero arguments, using the caller's vtable and Kernel. Kernel therefore has
            // to be set before this runs.
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, eobj.BOX.BOX_BXN, (UInt16)RenneMex.Constants.EDataType.Id, 0, eobj.BOX.BOX_BN, 0);
            if (robj.LocationID == null)
                return false;
            // Convert.ToByte on a string accepts only whole numbers from 0 to 255. Other text
            // throws FormatException or OverflowException to the caller.
            robj.Enable = Convert.ToByte(eobj.BOX.BOX_PV);
            return true;
        }
        /// <summary>
        /// Fills a set-value command from a BOX command. It resolves the location, derives the
        /// property ID and type, then encodes BOX_PV into a value array sized for that type. The
        /// result is false only when the location lookup fails.
        /// </summary>
        bool CopyEPACmdToRoomRCmd(AlmeLia.CBOXCmd eobj, ref CSetValue robj, CVTable vtable)
        {
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, eobj.BOX.BOX_BXN, (UInt16)RenneMex.Constants.EDataType.Id, 0, eobj.BOX.BOX_BN, 0);
            if (robj.LocationID == null)
                return false;
            // The property ID comes from the Id data type together with the box's BN and PN
            // values. The property type is then derived from that ID, so the order of these two
            // steps matters.
            robj.PropertyID = E2RCommon.GetRoomrPropertyIdFromEPA((UInt16)RenneMex.Constants.EDataType.Id,
                eobj.BOX.BOX_BN, eobj.BOX.BOX_PN); //BXN 0 BN 0 PN 162  
            robj.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);
            // Baud-rate values arrive as text and are first matched against the EBaudRate enum,
            // which is why this property takes a different path from the rest.
            if (robj.PropertyID == (UInt32)RenneMex.Constants.EId.Baud_Rate)  //BOX 0 19 134 baud_9600
            {
                EPPT2RoomRCommon.EBaudRate BaudRate;
                // Prefixes "baud_" and parses ignoring case: PV "9600" is looked up as
                // "baud_9600". If parsing fails, TryParse leaves the enum at its default value of
                // 0, and that value is encoded below.
                System.Enum.TryParse("baud_" + eobj.BOX.BOX_PV, true, out BaudRate);
                // The enum's integer value is turned back into text so the helper can encode it
                // with the same string-to-array routine used for other properties.
                var arry = E2RCommon.GetValueArrayFromString(((int)BaudRate).ToString(),robj.PropertyTypeID);
                robj.ValueArrayLength = (UInt32)arry.Length;
                robj.ValueArray = arry;
            }
            else
            {
                // Other properties pass BOX_PV to the encoder unchanged, and the encoder
                // interprets it according to the property type. The length field is set from the
                // array it returns.
                var arry = E2RCommon.GetValueArrayFromString(eobj.BOX.BOX_PV, robj.PropertyTypeID);
                robj.ValueArrayLength = (UInt32)arry.Length; //BOX 0 20 418 720p60.00   
                robj.ValueArray = arry;
            }
            return true;
        }
        /// <summary>
        /// Maps a parameter message block onto a run command. BXCF_PV becomes the command name,
        /// with command type 0.
        /// </summary>
        void CopyEPACmdToRoomRCmd(AlmeLia.ParameterMessageBlockCommand eobj, ref CRunCommand robj)
        { //BOXCF 418 400.000     BOXCF 54 "AddTenValue 5"     BOXCF 54 GetTenValue
            robj.CommandName = eobj.BXCF.BXCF_PV;
            // Type 0 marks a run command built from BXCF. The EBUSSATU overload below uses 4
            // instead.
            robj.CommandType = 0;
            robj.Message = eobj.BXCF.BXCF_MSG;
        }
        /// <summary>
        /// Only the message is carried over for a clear-matrix command; no other field is set here.
        /// </summary>
        void CopyEPACmdToRoomRCmd(AlmeLia.CCLRMATRIXCmd eobj, ref CClearMatrix robj)
        { //CLRMATRIX COMPOSITE_VIDEO
            robj.Message = eobj.CLRMATRIX.CLRMATRIX_MSG;
        }
        /// <summary>
        /// A factory-default command carries nothing but its message.
        /// </summary>
        void CopyEPACmdToRoomRCmd(AlmeLia.CFACTORYDEFAULTCmd eobj, ref CSystemDefault robj)
        { //FACTORYDEFAULTCMD
            robj.Message = eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSG;
        }
        /// <summary>
        /// Copies a delete-files command. DELFILE_FT must be text for a number from 0 to 255 or
        /// Convert.ToByte throws, and DELFILE_PV is taken as the file name.
        /// </summary>
        void CopyEPACmdToRoomRCmd(AlmeLia.CDELFILECmd eobj, ref CDeleteFiles robj)
        { //DELFILE 0 roomr_forever.tp4 
            robj.CommandType = Convert.ToByte(eobj.DELFILE.DELFILE_FT);
            robj.FileName = eobj.DELFILE.DELFILE_PV;
            robj.Message = eobj.DELFILE.DELFILE_MSG;
        }
        /// <summary>
        /// Builds a discovery command. It copies the level, messages and authentication port, then
        /// replaces the vtable's device list with a single new entry that is filled according to
        /// the level. robj.VTable must already exist, because it is dereferenced without a check.
        /// </summary>
        void CopyEPACmdToRoomRCmd(AlmeLia.CDISCCmd eobj, ref CDiscovery robj)
        { //DISC 0  Look Here!  1  TIMP-010,E0500001,000000000401,R4.1.70,Room32,10FA3456,00000001     DISC 1  E0500001,TIMP-010,000000000401,R4.1.70,Room32,10FA3456,1
          //DISC 3  E0500001,TIMP-010,000000000401,R4.1.70,Room32,10FA3456,Device #1  DISC 4  E0500001,TIMP-010,000000000401,R4.1.70,Room32,10FA3456,Device #1,NODE #3
          //DISC 2  E0500001,TIMP-010,000000000401,R4.1.70,Room32,10FA3456,10FA3456

            robj.DiscoveryLevel = Convert.ToByte(eobj.DISC.DISC_LEV);
            robj.Message = eobj.DISC.DISC_MSG;
            robj.StatusMessage = eobj.DISC.DISC_ST;
            // DISC_PA has to parse as an unsigned 16-bit number, otherwise Convert.ToUInt16 throws
            // before any device data is filled.
            robj.VTable.AuthenticationPort = Convert.ToUInt16(eobj.DISC.DISC_PA);
            // A fresh one-element device array is created on every call, so devices placed in the
            // vtable earlier are discarded.
            robj.VTable.VTableDevice = new CVTableDevice[1];
            robj.VTable.VTableDevice[0] = new CVTableDevice();
            // Only levels 0 and 1 fill the device entry. Any other level leaves the new entry with
            // default field values.
            switch (Convert.ToUInt16(eobj.DISC.DISC_LEV))
            {
                // At level 0, DISC_PV is one identifier stored as both the virtual DID and the
                // device's family ID. Count is set to 1 and the device type to 0.
                case 0:  //return product's DID
                    robj.VirtualDID = eobj.DISC.DISC_PV;  //E0500003
                    robj.VTable.VTableDevice[0].FamilyID = eobj.DISC.DISC_PV;
                    robj.VTable.Count = 1;
                    robj.VTable.VTableDevice[0].DeviceType = 0;
                    break;
                case 1:
                    // At level 1, DISC_PV is a comma-separated record read by position. It needs
                    // at least seven fields or indexing throws IndexOutOfRangeException, and
                    // fields after the seventh are ignored. Count is not set on this path.
                    var retVal = eobj.DISC.DISC_PV.Split(',');
                    //E0500431,TIMP-010,"000127,000000000401",V5.7.10,Room #1,E0500431 200009FCAC7F
                    robj.VTable.VTableDevice[0].SerialNumber = retVal[0];
                    // The second field is the model string, converted to a device-type code by
                    // GetRoomrBoxModelFromEPA.
                    robj.VTable.VTableDevice[0].DeviceType = (UInt16)GetRoomrBoxModelFromEPA(retVal[1]);
                    robj.VTable.VTableDevice[0].MacAddress = retVal[2];
                    robj.VTable.VTableDevice[0].Version = retVal[3];
                    robj.VTable.VTableDevice[0].Name = retVal[4];
                    robj.VTable.VTableDevice[0].FamilyID = retVal[5];
                    robj.VTable.VTableDevice[0].VirtualDID = retVal[6];
                    break;
            }
        }
        /// <summary>
        /// Gets the RoomR box model from EPA.
        /// </summary>
        /// <param name="deviceType">Type of the device.</param>
        /// <returns>EDataType.</returns>
        EDataType GetRoomrBoxModelFromEPA(string deviceType)
        {
            // Maps a model string to a product data type by exact, case-sensitive comparison.
            // Twelve strings are recognised, TIMP-010 through TIMP-021. The initial value here is
            // what an unrecognised string returns if the not-implemented report does not throw.
            EDataType retVal = EDataType.tProduct_RM_MTX;
            switch(deviceType)
            {
                case "TIMP-010":
                    retVal = EDataType.tProduct_RM_MTX;
                    break;
                case "TIMP-011":
                    retVal = EDataType.tProduct_RM_MTX_2I_4O;
                    break;
                case "TIMP-012":
                    retVal = EDataType.tProduct_RM_8;
                    break;
                case "TIMP-013":
                    retVal = EDataType.tProduct_RM_16;
                    break;
                case "TIMP-014":
                    retVal = EDataType.tProduct_RM_SW_4;
                    break;
                case "TIMP-015":
                    retVal = EDataType.tProduct_RM_SW_6;
                    break;
                case "TIMP-016":
                    retVal = EDataType.tProduct_RM_SW_8;
                    break;
                case "TIMP-017":
                    retVal = EDataType.tProduct_RM_SW_10;
                    break;
                case "TIMP-018":
                    retVal = EDataType.tProduct_RM_SW_12;
                    break;
                case "TIMP-019":
                    retVal = EDataType.tProduct_RM_SW_14;
                    break;
                case "TIMP-020":
                    retVal = EDataType.tProduct_RM_SW_16;
                    break;
                case "TIMP-021":
                    retVal = EDataType.tProduct_RM_PWR_SUP;
                    break;
                default:
                    // An unknown model is reported through the helper, and the default chosen
                    // above then remains the result.
                    E2RCommon.ThrowNotImplementedException("GetRoomrBoxModelFromEPA", string.Format("Product {0} not implemented", deviceType));
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Copies a firmware download command. DNLOAD_FT has to parse as UInt16, and DNLOAD_PV is
        /// taken as the firmware name.
        /// </summary>
        void CopyEPACmdToRoomRCmd(BrivaVik.CDNLOADCmd eobj, ref CFirmwareUpdate robj)
        { //DNLOAD 0 EPAM5.7.13.S19
            robj.FirmwareType = Convert.ToUInt16(eobj.DNLOAD.DNLOAD_FT);
            robj.Name = eobj.DNLOAD.DNLOAD_PV;
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
        }
        /// <summary>
        /// For live values, only the message and DNLOAD_PV (as the name) are copied.
        /// </summary>
        void CopyEPACmdToRoomRCmd(BrivaVik.CDNLOADCmd eobj, ref CGetLiveValues robj)
        {
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
            robj.Name = eobj.DNLOAD.DNLOAD_PV;
        }
        /// <summary>
        /// For a log request, only the message and the file name from DNLOAD_PV are copied.
        /// </summary>
        void CopyEPACmdToRoomRCmd(BrivaVik.CDNLOADCmd eobj, ref CGetLog robj)
        { //DNLOAD  EPAE0.LOG  EPAC_LOG
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
            robj.Name = eobj.DNLOAD.DNLOAD_PV;
        }
        /// <summary>
        /// For a system-file command, DNLOAD_PV becomes the binary file name unchanged; any
        /// separators inside the value are not split here.
        /// </summary>
        void CopyEPACmdToRoomRCmd(BrivaVik.CDNLOADCmd eobj, ref CSetSystemFileCmd robj)
        {  //DNLOAD "000413@xxx@Update.xml@0"
            robj.BinaryFilename = eobj.DNLOAD.DNLOAD_PV;
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
        }
        /// <summary>
        /// For a file transfer, DNLOAD_PV is the name and DNLOAD_FT the file type. The file type
        /// must convert to a byte or Convert.ToByte throws.
        /// </summary>
        void CopyEPACmdToRoomRCmd(BrivaVik.CDNLOADCmd eobj, ref CTransferFile robj)
        { //DNLOAD/T 100 roomrmon/roomr_MXA910.idx 1  
            robj.Name = eobj.DNLOAD.DNLOAD_PV;
            robj.FileType = Convert.ToByte(eobj.DNLOAD.DNLOAD_FT);
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
        }
        /// <summary>
        /// Turns an EBUSSATU command into a run command with type 4. Only its message is copied;
        /// the command name is left unset.
        /// </summary>
        void CopyEPACmdToRoomRCmd(AlmeLia.CEBUSSATUCmd eobj, ref CRunCommand robj)
        { //EBUSSATU  1 3  EBUSSATU 1 5
            robj.CommandType = 4;
            robj.Message = eobj.EBUSSATU.EBUSSATU_MSG;
        }
        /// <summary>
        /// Prepares a clear-filter command from an EP command. The location lookup comes first, and
        /// on failure the method returns false before GroupName or Message are set.
        /// </summary>
        bool CopyEPACmdToRoomRCmd(AlmeLia.CEPCmd eobj, ref CClearFilter robj, CVTable vtable)
        {  //EP 321 0 RM8-60 7 SILENCE 
            // Splits the EP type and number into three values: a byte and two UInt16 values. These
            // become the first three location arguments.
            System.Tuple<byte, UInt16, UInt16> deviceInfo = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            // Passes the three numbering values, EP_BN and a zero to the location lookup with the
            // caller's vtable and Kernel.
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, deviceInfo.Item1, deviceInfo.Item2, deviceInfo.Item3, eobj.EP.EP_BN, 0);
            if (robj.LocationID == null)
                return false;
            robj.GroupName = eobj.EP.EP_GN;
            robj.Message = eobj.EP.EP_MSG;
            return true;
        }
        /// <summary>
        /// Fills a crossover filter from an EP command. GroupName is set even when the location
        /// lookup then fails and false is returned.
        /// </summary>
        bool CopyEPACmdToRoomRCmd(AlmeLia.CEPCmd eobj, ref CCrossoverFilterCmd robj, CVTable vtable)
        { //EP 10102 0 50 60 1 4 
            System.Tuple<byte, UInt16, UInt16> deviceInfo = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, deviceInfo.Item1, deviceInfo.Item2, deviceInfo.Item3, eobj.EP.EP_BN, 0);
            robj.GroupName = eobj.EP.EP_GN;
            if (robj.LocationID == null)
                return false;
            // EP_PV is split on single spaces and read in order: "1 1000 24 2" gives Type 1,
            // Frequency 1000, Slope 24 and FilterSubType 2. Fewer than four tokens throws
            // IndexOutOfRangeException, and doubled spaces create empty tokens that fail to
            // convert.
            var retVal = eobj.EP.EP_PV.Split(' ');
            var j = 0;
            // Each read advances j, so the order of these four assignments fixes the order of the
            // fields in EP_PV. Decimal parsing follows the current culture.
            robj.Type = Convert.ToUInt16(retVal[j++]);
            robj.Frequency = Convert.ToDecimal(retVal[j++]);
            robj.Slope = Convert.ToDecimal(retVal[j++]);
            robj.FilterSubType = Convert.ToUInt16(retVal[j++]);
            return true;
        }
        /// <summary>
        /// Fills a horn filter from an EP command. Only the first token of EP_PV is used, as the
        /// frequency; later tokens are ignored.
        /// </summary>
        bool CopyEPACmdToRoomRCmd(AlmeLia.CEPCmd eobj, ref CHornFilterCmd robj, CVTable vtable)
        { //EP 10104 0 1000
            System.Tuple<byte, UInt16, UInt16> deviceInfo = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, deviceInfo.Item1, deviceInfo.Item2, deviceInfo.Item3, eobj.EP.EP_BN, 0);
            robj.GroupName = eobj.EP.EP_GN;
            if (robj.LocationID == null)
                return false;
            var retVal = eobj.EP.EP_PV.Split(' ');
            var j = 0;
            robj.Frequency = Convert.ToDecimal(retVal[j++]);
            return true;
        }
        /// <summary>
        /// Fills a notch filter from an EP command. EP_PV supplies the frequency and then the
        /// bandwidth, so "1000 0.5" gives Frequency 1000 and Bandwidth 0.5.
        /// </summary>
        bool CopyEPACmdToRoomRCmd(AlmeLia.CEPCmd eobj, ref CNotchFilterCmd robj, CVTable vtable)
        { //EP 10105 0 1000 0.5
            System.Tuple<byte, UInt16, UInt16> deviceInfo = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, deviceInfo.Item1, deviceInfo.Item2, deviceInfo.Item3, eobj.EP.EP_BN, 0);
            robj.GroupName = eobj.EP.EP_GN;
            if (robj.LocationID == null)
                return false;
            // At least two tokens are required; with fewer, reading the bandwidth throws
            // IndexOutOfRangeException after Frequency has already been set.
            var retVal = eobj.EP.EP_PV.Split(' ');
            var j = 0;
            robj.Frequency = Convert.ToDecimal(retVal[j++]);
            robj.Bandwidth = Convert.ToDecimal(retVal[j++]);
            return true;
        }
        #endregion



    }
}
