/*
 * Translates commands in both directions between the Room packet model (C1Packet.SPacket) and the
 * byte-stream EPA protocol carried by CommPacketStructure. ConvertToEPA reads the Room payload
 * type and hands the packet to a GetEPAFor helper. That helper rebuilds a typed Room command with
 * SetPacketData, copies it into a GardeLor command through EPPT2RoomRCommon, serialises the
 * payload and wraps it with an EPA command type and packet type. ConvertFromEpa parses the byte
 * stream and switches on its command type; a GetSPacketFor helper then builds the GardeLor command
 * from the payload, fills a Room command through one of the CopyEPACmdToRoomRCmd overloads and
 * sets SuccessStatus from the EPA status byte. The static Kernel and GroupTypes properties are
 * shared by every call and must be assigned before matrix commands or group-addressed commands are
 * converted. Most conversion errors are caught inside the helpers and come back as a false result.
 */
using System;
using System.Collections.Generic;
using RenneMex;
using CommPacketStructure = ValbeLia.CommPacketStructure;

namespace QuaneTia
{
    public class CommandConverter
    {
        /// <summary>
        /// Room kernel whose SystemRoom maps EPA endpoint numbers to logical channels for matrix
        /// crosspoints, in both directions. GetEPAForMatrixCmd and the CMTXCmd copy dereference it
        /// without a null check. If it is unset, those conversions throw inside their try blocks
        /// and return false.
        /// </summary>
        public static CKernel Kernel { get; set; }
        /// <summary>
        /// Maps a group name, taken from the start of an EPA message, to the Room data type of that
        /// group. The EP set-value copy and IsFilterCommand skip the lookup when the map is null.
        /// The filter, BCEP and EPR copies call TryGetValue directly whenever endpoint type and
        /// number are both 0, so a null map throws there and that conversion returns false.
        /// </summary>
        public static Dictionary<string, RenneMex.Constants.EDataType> GroupTypes { get; set; }

        #region Public API

        /// <summary>
        /// Picks a converter from the payload type in the Room header. The did argument reaches
        /// only the converters that address a specific device: firmware, firmware status, logs,
        /// system files, GPIO, file transfer and date/time. RTP_GENERATOR and unlisted payload
        /// types return false directly. A false result always comes with epaPacket null, because
        /// every converter assigns the packet only as its last step.
        /// </summary>
        public static bool ConvertToEPA(C1Packet.SPacket roomrPacket, out Byte[] epaPacket, Byte did)
        {
            bool success = true;
            epaPacket = null;

            // The numeric payload type in the header is cast to Constants.EPayloadType, so a
            // number with no matching case falls through to default and fails.
            switch ((Constants.EPayloadType)roomrPacket.Payload.Header.PayloadType)
            {
                case Constants.EPayloadType.DISCOVERY:
                    {
                        // Discovery, connect, delete-files and similar converters produce Reply
                        // packets; most device actions produce Query or Command packets, as chosen
                        // inside each helper.
                        success = GetEPAForDiscovery(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.DISCONNECT:
                    {
                        success = GetEPAForDisconnect(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.CONNECT:
                    {
                        success = GetEPAForConnect(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.FIRMWARE_UPDATE:
                    {
                        // Firmware update and firmware status both need did, because the EPA copy
                        // routine stamps the target device into the DNLOAD or LOADSTAT payload.
                        success = GetEPAForFirmwareUpdate(roomrPacket, out epaPacket, did);
                        break;
                    }
                case Constants.EPayloadType.FIRMWARE_UPDATE_STATUS:
                    {
                        success = GetEPAForFirmwareUpgradeStatus(roomrPacket, out epaPacket, did);
                        break;
                    }
                case Constants.EPayloadType.SYSTEM_RESET:
                    {
                        success = GetEPAForSystemReset(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.METER:
                    {
                        // Room meter commands become METERTABLE commands, which carry only the
                        // enable flag and message, not per-meter locations.
                        success = GetEPAForMeterCmd(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.GET_VALUE:
                    {
                        // Get-value and set-value do not use a fixed EPA command type: the helper
                        // picks EP or BOX from the data type of the addressed property.
                        success = GetEPAForGetValue(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.SET_VALUE:
                    {
                        success = GetEPAForSetValue(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.GET_LOG:
                    {
                        success = GetEPAForGetLog(roomrPacket, out epaPacket, did);
                        break;
                    }
                case Constants.EPayloadType.GET_SYSTEM_FILE:
                    {
                        success = GetEPAForGetSystemFileCmd(roomrPacket, out epaPacket, did);
                        break;
                    }
                case Constants.EPayloadType.SET_SYSTEM_FILE:
                    {
                        success = GetEPAForSetSystemFile(roomrPacket, out epaPacket, did);
                        break;
                    }
                case Constants.EPayloadType.VTABLE:
                    {
                        success = GetEPAForVTableCmd(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.SYSTEM_SHUTDOWN:
                    {
                        success = GetEPAForSystemShutdown(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.SYSTEM_DEFAULT:
                    {
                        success = GetEPAForSystemDefault(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.MATRIX:
                    {
                        // Matrix conversion uses the static Kernel to resolve logical channels, so
                        // it fails if Kernel has not been assigned.
                        success = GetEPAForMatrixCmd(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.VERSION_STRING:
                    {
                        success = GetEPAForVersionCmd(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.DELAY:
                    {
                        success = GetEPAForMacroDelay(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.LIVE_POINTS:
                    {
                        success = GetEPAForGetLiveValues(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.GPIO_OUTPUT_PIN:
                    {
                        success = GetEPAForGpioOutputPinUpdate(roomrPacket, out epaPacket, did);
                        break;
                    }
                case Constants.EPayloadType.RUN_COMMAND:
                    {
                        // A run command can yield one packet or, for command type 2, three EPA
                        // packets joined into a single byte array.
                        success = GetEPAForRunCommand(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.DANTE_GLOBAL_PORT:
                    {
                        success = GetEPAForDanteGlobalPortCmd(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.DELETE_FILE:
                    {
                        success = GetEPAForDeleteFiles(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.CLEAR_MATRIX:
                    {
                        success = GetEPAForClearMatrix(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.TRANSFER_FILE:
                    {
                        success = GetEPAForTransferFile(roomrPacket, out epaPacket, did);
                        break;
                    }
                case Constants.EPayloadType.HEART_BEAT:
                    {
                        success = GetEPAForHeartBeat(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.RTP_GENERATOR:
                    {
                        // RTP generator payloads have no EPA form and are reported as failures
                        // without calling any helper.
                        success = false;
                        break;
                    }
                case Constants.EPayloadType.PASS_FILTER:
                    {
                        // All six filter payload types, and FILTER_RESET below, map to the same
                        // EPA FILTER command; the filter type travels inside its message.
                        success = GetEPAForPassFilterCmd(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.SHELVING_FILTER:
                    {
                        success = GetEPAForShelvingFilterCmd(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.PEQ_FILTER:
                    {
                        success = GetEPAForPeqFilterCmd(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.HORN_FILTER:
                    {
                        success = GetEPAForHornFilterCmd(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.CROSSOVER_FILTER:
                    {
                        success = GetEPAForCrossoverFilterCmd(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.NOTCH_FILTER:
                    {
                        success = GetEPAForNotchFilterCmd(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.FILTER_RESET:
                    {
                        success = GetEPAForClearFilter(roomrPacket, out epaPacket);
                        break;
                    }
                case Constants.EPayloadType.DATETIME:
                    {
                        success = GetEPAForStackDateTime(roomrPacket, out epaPacket, did);
                        break;
                    }
                case Constants.EPayloadType.AUDIO_PRESENCE:
                    {
                        success = GetEPAForAudioPresence(roomrPacket, out epaPacket);
                        break;
                    }

                default:
                    {
                        success = false;
                        break;
                    }
            }

            return success;
        }
        /// <summary>
        /// Parses the raw EPA bytes into a CommPacketStructure and dispatches on its command type.
        /// When SetDataFromStream fails, nothing else runs and the caller gets false with a freshly
        /// constructed, empty SPacket. The did and boxType arguments are forwarded to the copy
        /// helpers, which use them to build Room location IDs. The ping, ramp, ramp-information and
        /// manufacturing handlers take neither argument.
        /// </summary>
        public static bool ConvertFromEpa(byte boxType, Byte did, Byte[] epaPacket, out C1Packet.SPacket roomrPacket)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            CommPacketStructure Packet = new CommPacketStructure();

            success = Packet.SetDataFromStream(epaPacket);
            if (success)
            {
                // CommandType is interpreted through the GardeLor payload enum, not the Room one
                // used by ConvertToEPA.
                switch ((GardeLor.Constants.EPayloadType)Packet.CommandType)
                {
                    // Unlike the other unsupported types, this case leaves success as the stream
                    // parse set it. A parsed TIMEDEVENTS packet is therefore reported as
                    // converted, with an empty SPacket.
                    case (GardeLor.Constants.EPayloadType.TIMEDEVENTSCmd):
                        // Not supported by Room -> ignore
                        break;
                    case (GardeLor.Constants.EPayloadType.EPCmd):
                        {
                            // EP commands carry both ordinary property writes and filter settings.
                            // This throwaway parse lets IsFilterCommand inspect the endpoint,
                            // block and property numbers first. IsFilterCommand may rewrite this
                            // object's endpoint fields; that has no effect on the result, because
                            // either converter reparses the payload into a new object.
                            GardeLor.CEPCmd CrossoverFilterObj = new GardeLor.CEPCmd();
                            CrossoverFilterObj.SetEPACommandPayload(Packet.PayloadData);

                            if ((IsFilterCommand(CrossoverFilterObj)))
                            {
                                // useFilterCmd false makes the filter converter read the payload
                                // as an EP command rather than a FILTER command, so the EP message
                                // layout applies.
                                success = GetSPacketForFILTERCmd(Packet, out roomrPacket, did, boxType, false);
                            }
                            else
                            {
                                success = GetSPacketForEPCmd(Packet, out roomrPacket, did, boxType);
                            }
                            break;
                        }
                    case (GardeLor.Constants.EPayloadType.EPRCmd):
                        // EPR replies become set-value packets just like EP replies, but their
                        // group validity check uses the whole message text.
                        success = GetSPacketForEPRCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.EPCFCmd):
                        success = GetSPacketForEPCFCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.MTXCmd):
                        success = GetSPacketForMTXCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.MTCFCmd):
                        success = GetSPacketForMTCFCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.MCCFCmd):
                        success = GetSPacketForMCCFCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.BOXCmd):
                        success = GetSPacketForBOXCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.UPLOADCmd):
                        // Upload and download both switch on the file type inside their helpers to
                        // choose among firmware, file-transfer, system-file, live-value and log
                        // commands.
                        success = GetSPacketForUPLOADCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.DNLOADCmd):
                        success = GetSPacketForDNLOADCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.LOADSTATCmd):
                        success = GetSPacketForLOADSTATCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.FACTORYDEFAULTCmd):
                        success = GetSPacketForFACTORYDEFAULTCMDCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.RESETCmd):
                        success = GetSPacketForRESETCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.VERSIONCmd):
                        success = GetSPacketForVERSIONCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.GPCmd):
                        success = GetSPacketForGPCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.DISCOVERYCmd):
                        success = GetSPacketForDISCOVERYCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.AUTHENTICATIONCmd):
                        success = GetSPacketForAUTHENTICATIONCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.INTERNALHANDLERPINGCmd):
                        // Pings are internal to the EPA handler and are never forwarded to Room.
                        success = GetSPacketForINTERNALHANDLERPINGCmd(Packet, out roomrPacket);
                        break;
                    case (GardeLor.Constants.EPayloadType.WAITCmd):
                        success = GetSPacketForWAITCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.RAMPCmd):
                        success = GetSPacketForRAMPCmd(Packet, out roomrPacket);
                        break;
                    case (GardeLor.Constants.EPayloadType.RAMPINFORMATIONCmd):
                        success = GetSPacketForRAMPINFORMATIONCmd(Packet, out roomrPacket);
                        break;
                    case (GardeLor.Constants.EPayloadType.BCEPCmd):
                        success = GetSPacketForBCEPCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.GPIOCmd):
                        success = GetSPacketForGPIOCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.VBOXTABLECmd):
                        success = GetSPacketForVBOXTABLECmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.LEVELQUERYCmd):
                        success = GetSPacketForLEVELQUERYCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.SHUTDOWNCmd):
                        success = GetSPacketForSHUTDOWNCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.MFGCmd):
                        success = GetSPacketForMFGCmd(Packet, out roomrPacket);
                        break;
                    case (GardeLor.Constants.EPayloadType.GPIOATUCmd):
                        success = GetSPacketForGPIOATUCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.ADVCMDTUCmd):
                    case (GardeLor.Constants.EPayloadType.GPIOICmd):
                        // no user commands for room 2 - not sure what we'd do with it if we got it
                        success = false;
                        break;
                    case (GardeLor.Constants.EPayloadType.DELFILECmd):
                        success = GetSPacketForDELFILECmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.FILTERCmd):
                        success = GetSPacketForFILTERCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.CLRMATRIXCmd):
                        success = GetSPacketForCLRMATRIXCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.DEFAULTCMDCmd):
                        // DEFAULTCMD has no Room counterpart and is reported as a failure.
                        success = false;
                        break;
                    case (GardeLor.Constants.EPayloadType.HEARTBEATCmd):
                        success = GetSPacketForHEARTBEATCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.BXCFCmd):
                        // not sure how to do anything with the bxcf cmd - it's from v3, deprecated
                        success = false;
                        break;
                    case (GardeLor.Constants.EPayloadType.TELNETCmd):
                        // Not supported by Room -> ignore
                        success = false;
                        break;
                    case (GardeLor.Constants.EPayloadType.METERCmd):
                        success = GetSPacketForMETERCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.LEVELCmd):
                        success = GetSPacketForLEVELCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.METERTABLECmd):
                        success = GetSPacketForMETERTABLECmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.LEVELTABLECmd):
                        success = GetSPacketForLEVELTABLECmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.METERPRESENTCmd):
                        success = GetSPacketForMETERPRESENTCmd(Packet, out roomrPacket, did, boxType);
                        break;
                    case (GardeLor.Constants.EPayloadType.LEVELPRESENTCmd):
                        success = GetSPacketForLEVELPRESENTCmd(Packet, out roomrPacket, did, boxType);
                        break;

                    default:
                        {
                            success = false;
                            break;
                        }
                }
            }

            return success;
        }

        #endregion Public API

        #region Helpers
        /// <summary>
        /// Splits the authentication message on spaces. The first word becomes the user name and
        /// the second, when present, the password; further words are ignored. For example "admin
        /// secret" gives UsrName admin and Password secret, while "admin" leaves Password
        /// untouched. The did and boxType arguments are not used.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CAUTHENTICATIONCmd eobj, ref RenneMex.CConnect robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.AUTHENTICATION.AUTHENTICATION_MSG.Split(new char[] { ' ' });
            if (messageParts[0] != null)
                robj.Connection.UsrName = messageParts[0];
            if (messageParts.Length >= 2)
                robj.Connection.Password = messageParts[1];
        }

        /// <summary>
        /// Converts a BOX property reply into a Room set-value. The location is built for the BOX
        /// endpoint of the given device, with BOX_BN as block number and BOX_PN passed as
        /// filterNumber. The property ID comes from the Info block plus BOX_BN and BOX_PN, and its
        /// property type decides how BOX_MSG is encoded into ValueArray. Three property IDs
        /// normalise their text before encoding; every other property encodes BOX_MSG as it stands.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CBOXCmd eobj, ref RenneMex.CSetValue robj, byte did, byte boxType)
        {
            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: (decimal)GardeLor.Constants.EEndpointType.BOX,
                inputEndpointNumber: 0,
                inputBlockNumber: (decimal)eobj.BOX.BOX_BN,
                boxType: boxType,
                inputOutputChannel: true,
                isFilter: false,
                filterNumber: eobj.BOX.BOX_PN);

            // PropertyTypeID is derived from the property ID just computed, so these two lines
            // must stay in this order before any GetValueArrayFromString call.
            robj.PropertyID = EPPT2RoomRCommon.GetRoomrPropertyIdFromEPA((decimal)GardeLor.Constants.EBlockNumbers.Info, (decimal)eobj.BOX.BOX_BN, eobj.BOX.BOX_PN);
            robj.PropertyTypeID = EPPT2RoomRCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);
            if (robj.PropertyID == (uint)RenneMex.Constants.EUtahApplicationInfo.Type)
            {
                // The replacement is written back into eobj.BOX.BOX_MSG, so the caller's command
                // object carries the substituted unit type afterwards as well.
                if (eobj.BOX.BOX_MSG.Contains("CM1") || eobj.BOX.BOX_MSG.Contains("GR"))
                {
                    // We don't differentiate between CM1 and CM4 in romm - use DLX instead of CM1
                    // We don't have support for GR, so we call it an ATU
                    eobj.BOX.BOX_MSG = ((int)GardeLor.Constants.UnitType.CM4).ToString();
                }

                byte[] valueArray = EPPT2RoomRCommon.GetValueArrayFromString(eobj.BOX.BOX_MSG, robj.PropertyTypeID);
                robj.ValueArrayLength = (uint)valueArray.Length;
                robj.ValueArray = valueArray;
            }
            else if (robj.PropertyID == (uint)RenneMex.Constants.EUtahSerialPort.Baud)
            {
                EPPT2RoomRCommon.EBaudRate eBaudRate;
                // The baud text is matched case-insensitively against EBaudRate names with a baud_
                // prefix, so a message of 9600 looks for baud_9600. When no name matches, TryParse
                // leaves eBaudRate at its default of 0, and that 0 is what gets encoded.
                Enum.TryParse<EPPT2RoomRCommon.EBaudRate>("baud_" + eobj.BOX.BOX_MSG, true, out eBaudRate);
                int value = (int)eBaudRate;
                byte[] valueArray = EPPT2RoomRCommon.GetValueArrayFromString(value.ToString(), robj.PropertyTypeID);
                robj.ValueArrayLength = (uint)valueArray.Length;
                robj.ValueArray = valueArray;
            }
            else if (robj.PropertyID == (uint)RenneMex.Constants.EUtahTransitionCode.ActiveCode)
            {
                // We send this out as hex, box wants decimal
                // This should require a change in box
                if (eobj.BOX.BOX_MSG.Contains("0x"))
                {
                    // Drops the first two characters and parses the rest as hex. For example 0x1F
                    // becomes 31 and is written back as the decimal text "31". Text that is not
                    // hex makes Int32.Parse throw, and GetSPacketForBOXCmd then returns false.
                    int value = Int32.Parse(eobj.BOX.BOX_MSG.Substring(2), System.Globalization.NumberStyles.HexNumber);
                    eobj.BOX.BOX_MSG = value.ToString();
                }
                byte[] valueArray = EPPT2RoomRCommon.GetValueArrayFromString(eobj.BOX.BOX_MSG, robj.PropertyTypeID);
                robj.ValueArrayLength = (uint)valueArray.Length;
                robj.ValueArray = valueArray;
            }
            else
            {
                // Every other BOX property passes its message text straight to the type-driven
                // encoder.
                byte[] valueArray = EPPT2RoomRCommon.GetValueArrayFromString(eobj.BOX.BOX_MSG, robj.PropertyTypeID);
                robj.ValueArrayLength = (uint)valueArray.Length;
                robj.ValueArray = valueArray;
            }
        }
        /// <summary>
        /// Rebuilds a date/time reply from BOX_MSG, whose six space-separated words are month, day,
        /// year, hour, minute and second. ToDevice false is the flag GetEPAForStackDateTime maps to
        /// a Query packet. Fewer than six words, a non-numeric word or an impossible date all
        /// throw, and GetSPacketForBOXCmd reports that as false.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CBOXCmd eobj, ref RenneMex.CStackDateTimeCmd robj, byte did, byte boxType)
        {
            robj.ToDevice = false;

            // MM dd yyyy HH mm ss
            string[] words = eobj.BOX.BOX_MSG.Trim().Split(new char[] { ' ' });

            DateTime dateTime = new DateTime(Convert.ToInt32( words[2]),
                Convert.ToInt32(words[0]),
                Convert.ToInt32(words[1]),
                Convert.ToInt32(words[3]),
                Convert.ToInt32(words[4]),
                Convert.ToInt32(words[5])); 

            // DateTime ticks are 100-nanosecond units. Dividing by 10000 gives milliseconds and by
            // 1000 more gives whole seconds counted from DateTime.MinValue; fractions of a second
            // are dropped. The DateTime has an unspecified kind, so no time-zone shift is applied.
            robj.Time = (ulong)(dateTime.Ticks / 10000 / 1000);

        }

        /// <summary>
        /// Only the clear-matrix message text is carried over; did and boxType are unused.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CCLRMATRIXCmd eobj, ref RenneMex.CClearMatrix robj, byte did, byte boxType)
        {
            robj.Message = eobj.CLRMATRIX.CLRMATRIX_MSG;
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CFACTORYDEFAULTCmd eobj, ref RenneMex.CSystemDefault robj, byte did, byte boxType)
        {
            // The box number becomes the Room ID; a value that does not fit UInt32 makes Convert
            // throw and the conversion fail.
            robj.ID = Convert.ToUInt32(eobj.FACTORYDEFAULT.FACTORYDEFAULT_BXN);
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CWAITCmd eobj, ref RenneMex.CMacroDelay robj, byte did, byte boxType)
        {
            // The delay passes through UInt16 before widening to decimal, so it must convert to a
            // value from 0 to 65535 or Convert throws.
            robj.DelayTime = (decimal)Convert.ToUInt16(eobj.WAIT.WAIT_DLY);
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CDELFILECmd eobj, ref RenneMex.CDeleteFiles robj, byte did, byte boxType)
        {
            // The file type is narrowed to a byte, and FileName and Message both receive the same
            // DELFILE message text.
            robj.CommandType = Convert.ToByte(eobj.DELFILE.DELFILE_FT);
            robj.FileName = robj.Message = eobj.DELFILE.DELFILE_MSG;
            // This id is not part of EPA protocol
            // Insead the PacketValidator based returned pack with the epacket# of the request
            robj.ID = Convert.ToUInt32(eobj.DELFILE.DELFILE_BXN);

        }
        /// <summary>
        /// Fills a Room discovery reply describing a single VTable device. DISCOVERY_ST must be at
        /// least 10 characters long: the text between its first 8 and last 2 characters becomes
        /// StatusMessage, and each of its last two characters is a digit encoding the channel count
        /// of one Dante card. Only the text before the first comma of DISCOVERY_MSG is used as the
        /// device name.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CDISCOVERYCmd eobj, ref RenneMex.CDiscovery robj, byte did, byte boxType)
        {
            string[] nameParts = eobj.DISCOVERY.DISCOVERY_MSG.Split(new char[] { ',' });

            robj.VTable.AuthenticationPort = Convert.ToUInt16(eobj.DISCOVERY.DISCOVERY_PA);
            // Example: a status of length 20 keeps characters 8 through 17. A status shorter than
            // 10 characters throws ArgumentOutOfRangeException, and the discovery conversion
            // returns false.
            robj.StatusMessage = eobj.DISCOVERY.DISCOVERY_ST.Substring(8, eobj.DISCOVERY.DISCOVERY_ST.Length - 8 - 2);
            robj.VirtualDID = eobj.DISCOVERY.DISCOVERY_VDID.ToString();
            robj.VTable.Name = nameParts[0];

            Convert.ToUInt16(eobj.DISCOVERY.DISCOVERY_ST.Substring(0, 4));
            // Exactly one device is reported. Its DeviceType is the Type property ID of the Room
            // application info, not a value read from the payload.
            robj.VTable.Count = 1;
            robj.VTable.VTableDevice = new RenneMex.CVTableDevice[1];

            robj.VTable.VTableDevice[0] = new RenneMex.CVTableDevice();
            robj.VTable.VTableDevice[0].DeviceType = (UInt16)RenneMex.Constants.EUtahApplicationInfo.Type;

            #region Dante card channel counts
            // The last character of DISCOVERY_ST sets the first card's channel count. Code 0 means
            // no channels, and each code from 1 to 9 means 2 to the power (code minus 1), so 3
            // gives 4 and 9 gives 256. All ten digits have a case; a non-digit character makes
            // Convert.ToInt32 throw.
            int box1ChannelCount = Convert.ToInt32(eobj.DISCOVERY.DISCOVERY_ST[eobj.DISCOVERY.DISCOVERY_ST.Length - 1].ToString());
            switch (box1ChannelCount)
            {
                case 0:
                    robj.VTable.VTableDevice[0].DanteCardInfo[0].ChannelCount = 0;
                    break;
                case 1:
                    robj.VTable.VTableDevice[0].DanteCardInfo[0].ChannelCount = 1;
                    break;
                case 2:
                    robj.VTable.VTableDevice[0].DanteCardInfo[0].ChannelCount = 2;
                    break;
                case 3:
                    robj.VTable.VTableDevice[0].DanteCardInfo[0].ChannelCount = 4;
                    break;
                case 4:
                    robj.VTable.VTableDevice[0].DanteCardInfo[0].ChannelCount = 8;
                    break;
                case 5:
                    robj.VTable.VTableDevice[0].DanteCardInfo[0].ChannelCount = 16;
                    break;
                case 6:
                    robj.VTable.VTableDevice[0].DanteCardInfo[0].ChannelCount = 32;
                    break;
                case 7:
                    robj.VTable.VTableDevice[0].DanteCardInfo[0].ChannelCount = 64;
                    break;
                case 8:
                    robj.VTable.VTableDevice[0].DanteCardInfo[0].ChannelCount = 128;
                    break;
                case 9:
                    robj.VTable.VTableDevice[0].DanteCardInfo[0].ChannelCount = 256;
                    break;
            }

            // Same encoding for the second card, read from the second-to-last character. A status
            // ending in 46 gives card 2 eight channels and card 1 thirty-two.
            int box2ChannelCount = Convert.ToInt32(eobj.DISCOVERY.DISCOVERY_ST[eobj.DISCOVERY.DISCOVERY_ST.Length - 2].ToString());
            switch (box2ChannelCount)
            {
                case 0:
                    robj.VTable.VTableDevice[0].DanteCardInfo[1].ChannelCount = 0;
                    break;
                case 1:
                    robj.VTable.VTableDevice[0].DanteCardInfo[1].ChannelCount = 1;
                    break;
                case 2:
                    robj.VTable.VTableDevice[0].DanteCardInfo[1].ChannelCount = 2;
                    break;
                case 3:
                    robj.VTable.VTableDevice[0].DanteCardInfo[1].ChannelCount = 4;
                    break;
                case 4:
                    robj.VTable.VTableDevice[0].DanteCardInfo[1].ChannelCount = 8;
                    break;
                case 5:
                    robj.VTable.VTableDevice[0].DanteCardInfo[1].ChannelCount = 16;
                    break;
                case 6:
                    robj.VTable.VTableDevice[0].DanteCardInfo[1].ChannelCount = 32;
                    break;
                case 7:
                    robj.VTable.VTableDevice[0].DanteCardInfo[1].ChannelCount = 64;
                    break;
                case 8:
                    robj.VTable.VTableDevice[0].DanteCardInfo[1].ChannelCount = 128;
                    break;
                case 9:
                    robj.VTable.VTableDevice[0].DanteCardInfo[1].ChannelCount = 256;
                    break;
            }
            #endregion
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CDNLOADCmd eobj, ref RenneMex.CFirmwareUpdate robj, byte did, byte boxType)
        {
            // For a firmware download only the file name is copied; FirmwareType keeps whatever
            // the new CFirmwareUpdate starts with.
            robj.Name = eobj.DNLOAD.DNLOAD_MSG;
        }
        private static void CopyEPACmdToRoomRCmd(GardeLor.CDNLOADCmd eobj, ref RenneMex.CGetLiveValues robj, byte did, byte boxType)
        {
            // nothing to do here -> DNLOAD_MSG has the device name for the live file to download
        }
        private static void CopyEPACmdToRoomRCmd(GardeLor.CDNLOADCmd eobj, ref RenneMex.CGetLog robj, byte did, byte boxType)
        {
            // Log downloads carry the DNLOAD message as the Room message; no name or file type is
            // set.
            robj.Message = eobj.DNLOAD.DNLOAD_MSG;
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CDNLOADCmd eobj, ref RenneMex.CSetSystemFileCmd robj, byte did, byte boxType)
        {
            // System file downloads store the DNLOAD message as the binary file name.
            robj.BinaryFilename = eobj.DNLOAD.DNLOAD_MSG;
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CDNLOADCmd eobj, ref RenneMex.CTransferFile robj, byte did, byte boxType)
        {
            // The file type is narrowed to a byte, so a value above 255 throws and the conversion
            // fails.
            robj.Name = eobj.DNLOAD.DNLOAD_MSG;
            robj.FileType = Convert.ToByte(eobj.DNLOAD.DNLOAD_FT);
        }

        /// <summary>
        /// Converts a broadcast EP reply into a Room set-value. Unlike the EP overloads, the device
        /// ID comes from BCEP_BXN in the payload rather than from the did argument. The value is
        /// always sent as a 4-byte single-precision float, whatever the property type.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CBCEPCmd eobj, ref RenneMex.CSetValue robj, byte did, byte boxType)
        {
            // The BCEP command can be coming with a group name. We need to differentiate this case
            //   from the one with BCEP_BXN = BCEP_EPT = BCEP_EPN = 0
            bool IsGroupCmd = eobj.BCEP.BCEP_EPT == (decimal)0 && eobj.BCEP.BCEP_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;
            
            // The BCEP Cmd is supposed to be send only to DLXs. We won't send it to PC or Logix
            // Note: We might have to change it in the future once we received Audio/Video GUI. PC or Logix may own
            // these groups as well
            if (IsGroupCmd) {
                // A group name missing from the map leaves propertyType at the enum default, which
                // passes the check unless that default is one of the two blocked types. With
                // GroupTypes null this line throws, and GetSPacketForBCEPCmd returns false.
                GroupTypes.TryGetValue(eobj.BCEP.BCEP_MSG, out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall) { 
                    IsValid = false;
                }
            } else if (eobj.BCEP.BCEP_EPT == (decimal)GardeLor.Constants.EEndpointType.METER) {
                IsValid = false;
            }

            // IsValid is passed as the input/output flag, so a blocked group or a METER endpoint
            // is not rejected; its location is built as an output-side channel instead.
            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: eobj.BCEP.BCEP_BXN,
                inputEndpointType: eobj.BCEP.BCEP_EPT,
                inputEndpointNumber: eobj.BCEP.BCEP_EPN,
                inputBlockNumber: eobj.BCEP.BCEP_BN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: false,
                filterNumber: eobj.BCEP.BCEP_PN);

            robj.PropertyID = EPPT2RoomRCommon.GetRoomrPropertyIdFromEPA(eobj.BCEP.BCEP_EPN, (decimal)eobj.BCEP.BCEP_BN, eobj.BCEP.BCEP_PN);
            robj.PropertyTypeID = EPPT2RoomRCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);

            // Convert.ToSingle narrows the value to float precision, and BitConverter writes the 4
            // bytes in host byte order, which is little-endian on common platforms.
            byte[] valueArray = BitConverter.GetBytes(Convert.ToSingle(eobj.BCEP.BCEP_PV));
            robj.ValueArrayLength = (uint)valueArray.Length;
            robj.ValueArray = valueArray;
        }

        /// <summary>
        /// Builds a Room clear-filter command from an EP filter message. Only the location is set,
        /// plus the group name from the first word when the endpoint is Group with number 0.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CEPCmd eobj, ref RenneMex.CClearFilter robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.EP.EP_MSG.Split(new char[] { ' ' });

            // The EP can be coming with a group name. We need to differentiate this case
            //   from the one with EP_EPT = EP_EPN = EP_BN = EP_PN = 0
            bool IsGroupCmd = eobj.EP.EP_EPT == (decimal)0 && eobj.EP.EP_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;

            // The EP Cmd is not supposed to be send to PC or Logix. We won't send it to them
            // We also want to make sure that EPAs don't send cmds to master volume (used to be allowed)
            if (IsGroupCmd)
            {
                // The group check reads only the first space-separated word, so any filter
                // parameters after the group name do not affect the lookup.
                GroupTypes.TryGetValue(messageParts[0], out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall)
                {
                    IsValid = false;
                }
            }
            else if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
            {
                IsValid = false;
            }

            // Filter commands arriving as EP commands are located with isFilter false and the EP
            // property number as filterNumber, unlike the FILTER overloads further down.
            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.EP.EP_EPT,
                inputEndpointNumber: eobj.EP.EP_EPN,
                inputBlockNumber: eobj.EP.EP_BN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: false,
                filterNumber: eobj.EP.EP_PN);

            int count = 0;
            // The group name is read only when the endpoint type is Group with number 0. That test
            // differs from IsGroupCmd above, which checks for type 0. The count index shifts the
            // later fields one word to the right when a name is present.
            if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.Group && eobj.EP.EP_EPN == (decimal)0)
            {
                robj.GroupName = messageParts[count++];
            }
        }

        /// <summary>
        /// Reads the EP message as [group] Type Frequency Slope SubType, with each word parsed as
        /// UInt16. Example: "4 1000 24 2" gives Type 4, Frequency 1000, Slope 24 and FilterSubType
        /// 2. A missing or non-integer word throws, and GetSPacketForFILTERCmd returns false.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CEPCmd eobj, ref RenneMex.CCrossoverFilterCmd robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.EP.EP_MSG.Split(new char[] { ' ' });

            // The EP can be coming with a group name. We need to differentiate this case
            //   from the one with EP_EPT = EP_EPN = EP_BN = EP_PN = 0
            bool IsGroupCmd = eobj.EP.EP_EPT == (decimal)0 && eobj.EP.EP_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;

            // The EP Cmd is not supposed to be send to PC or Logix. We won't send it to them
            // We also want to make sure that EPAs don't send cmds to master volume (used to be allowed)
            if (IsGroupCmd)
            {
                // With a group prefix, the group name itself decides whether the target is a
                // blocked Logix or PC call group; the parameter words are not consulted.
                GroupTypes.TryGetValue(messageParts[0], out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall)
                {
                    IsValid = false;
                }
            }
            else if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
            {
                IsValid = false;
            }
            // IsValid again selects the input or output side of the location; the EP numbers are
            // used as given, with no group substitution.
            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.EP.EP_EPT,
                inputEndpointNumber: eobj.EP.EP_EPN,
                inputBlockNumber: eobj.EP.EP_BN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: false,
                filterNumber: eobj.EP.EP_PN);

            int count = 0;
            if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.Group && eobj.EP.EP_EPN == (decimal)0)
            {
                robj.GroupName = messageParts[count++];
            }
            robj.Type = Convert.ToUInt16(messageParts[count++]);
            robj.Frequency = Convert.ToUInt16(messageParts[count++]);
            robj.Slope = Convert.ToUInt16(messageParts[count++]);
            robj.FilterSubType = Convert.ToUInt16(messageParts[count++]);
        }

        /// <summary>
        /// Message layout is [group] Type Frequency. The type word is skipped and only the
        /// frequency is kept, so "7 800" gives Frequency 800.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CEPCmd eobj, ref RenneMex.CHornFilterCmd robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.EP.EP_MSG.Split(new char[] { ' ' });

            // The EP can be coming with a group name. We need to differentiate this case
            //   from the one with EP_EPT = EP_EPN = EP_BN = EP_PN = 0
            bool IsGroupCmd = eobj.EP.EP_EPT == (decimal)0 && eobj.EP.EP_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;

            // The EP Cmd is not supposed to be send to PC or Logix. We won't send it to them
            // We also want to make sure that EPAs don't send cmds to master volume (used to be allowed)
            if (IsGroupCmd)
            {
                GroupTypes.TryGetValue(messageParts[0], out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall)
                {
                    IsValid = false;
                }
            }
            else if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
            {
                IsValid = false;
            }

            // The horn location is built like the other EP filter locations: did from the
            // argument, EP block as block number and EP property as filterNumber.
            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.EP.EP_EPT,
                inputEndpointNumber: eobj.EP.EP_EPN,
                inputBlockNumber: eobj.EP.EP_BN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: false,
                filterNumber: eobj.EP.EP_PN);

            int count = 0;
            if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.Group && eobj.EP.EP_EPN == (decimal)0)
            {
                robj.GroupName = messageParts[count++];
            }
            // skip type
            count++;
            robj.Frequency = Convert.ToUInt16(messageParts[count++]);
        }

        /// <summary>
        /// Message layout is [group] Type Frequency Bandwidth with the type skipped, so "9 1000 50"
        /// gives Frequency 1000 and Bandwidth 50.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CEPCmd eobj, ref RenneMex.CNotchFilterCmd robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.EP.EP_MSG.Split(new char[] { ' ' });

            // The EP can be coming with a group name. We need to differentiate this case
            //   from the one with EP_EPT = EP_EPN = EP_BN = EP_PN = 0
            bool IsGroupCmd = eobj.EP.EP_EPT == (decimal)0 && eobj.EP.EP_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;

            // The EP Cmd is not supposed to be send to PC or Logix. We won't send it to them
            // We also want to make sure that EPAs don't send cmds to master volume (used to be allowed)
            if (IsGroupCmd)
            {
                GroupTypes.TryGetValue(messageParts[0], out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall)
                {
                    IsValid = false;
                }
            }
            else if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
            {
                IsValid = false;
            }

            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.EP.EP_EPT,
                inputEndpointNumber: eobj.EP.EP_EPN,
                inputBlockNumber: eobj.EP.EP_BN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: false,
                filterNumber: eobj.EP.EP_PN);

            int count = 0;
            if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.Group && eobj.EP.EP_EPN == (decimal)0)
            {
                robj.GroupName = messageParts[count++];
            }
            // skip type
            count++;
            robj.Frequency = Convert.ToUInt16(messageParts[count++]);
            robj.Bandwidth = Convert.ToUInt16(messageParts[count++]);
        }

        /// <summary>
        /// Message layout is [group] Type Frequency, and both values are kept. For a pass filter
        /// the type word distinguishes all-pass, low-pass and high-pass.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CEPCmd eobj, ref RenneMex.CPassFilterCmd robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.EP.EP_MSG.Split(new char[] { ' ' });

            // The EP can be coming with a group name. We need to differentiate this case
            //   from the one with EP_EPT = EP_EPN = EP_BN = EP_PN = 0
            bool IsGroupCmd = eobj.EP.EP_EPT == (decimal)0 && eobj.EP.EP_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;

            // The EP Cmd is not supposed to be send to PC or Logix. We won't send it to them
            // We also want to make sure that EPAs don't send cmds to master volume (used to be allowed)
            if (IsGroupCmd)
            {
                GroupTypes.TryGetValue(messageParts[0], out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall)
                {
                    IsValid = false;
                }
            }
            else if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
            {
                IsValid = false;
            }

            // A METER endpoint or a blocked group builds an output-side location, as in the
            // sibling overloads.
            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.EP.EP_EPT,
                inputEndpointNumber: eobj.EP.EP_EPN,
                inputBlockNumber: eobj.EP.EP_BN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: false,
                filterNumber: eobj.EP.EP_PN);

            int count = 0;
            if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.Group && eobj.EP.EP_EPN == (decimal)0)
            {
                robj.GroupName = messageParts[count++];
            }
            robj.Type = Convert.ToUInt16(messageParts[count++]);
            robj.Frequency = Convert.ToUInt16(messageParts[count++]);
        }

        /// <summary>
        /// Message layout is [group] Type Frequency Gain Bandwidth with the type skipped. "10 1000
        /// 6 30" gives Frequency 1000, FilterGain 6 and Bandwidth 30. Gain is parsed as UInt16, so
        /// its text must be a non-negative integer.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CEPCmd eobj, ref RenneMex.CPeqFilterCmd robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.EP.EP_MSG.Split(new char[] { ' ' });

            // The EP can be coming with a group name. We need to differentiate this case
            //   from the one with EP_EPT = EP_EPN = EP_BN = EP_PN = 0
            bool IsGroupCmd = eobj.EP.EP_EPT == (decimal)0 && eobj.EP.EP_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;

            // The EP Cmd is not supposed to be send to PC or Logix. We won't send it to them
            // We also want to make sure that EPAs don't send cmds to master volume (used to be allowed)
            if (IsGroupCmd)
            {
                GroupTypes.TryGetValue(messageParts[0], out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall)
                {
                    IsValid = false;
                }
            }
            else if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
            {
                IsValid = false;
            }

            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.EP.EP_EPT,
                inputEndpointNumber: eobj.EP.EP_EPN,
                inputBlockNumber: eobj.EP.EP_BN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: false,
                filterNumber: eobj.EP.EP_PN);

            int count = 0;
            if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.Group && eobj.EP.EP_EPN == (decimal)0)
            {
                robj.GroupName = messageParts[count++];
            }
            // skip type
            count++;
            robj.Frequency = Convert.ToUInt16(messageParts[count++]);
            robj.FilterGain = Convert.ToUInt16(messageParts[count++]);
            robj.Bandwidth = Convert.ToUInt16(messageParts[count++]);
        }

        /// <summary>
        /// Message layout is [group] Type Frequency Gain, and all three values are kept, e.g. "12
        /// 250 3" gives Type 12, Frequency 250 and FilterGain 3.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CEPCmd eobj, ref RenneMex.CShelvingFilterCmd robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.EP.EP_MSG.Split(new char[] { ' ' });

            // The EP can be coming with a group name. We need to differentiate this case
            //   from the one with EP_EPT = EP_EPN = EP_BN = EP_PN = 0
            bool IsGroupCmd = eobj.EP.EP_EPT == (decimal)0 && eobj.EP.EP_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;

            // The EP Cmd is not supposed to be send to PC or Logix. We won't send it to them
            // We also want to make sure that EPAs don't send cmds to master volume (used to be allowed)
            if (IsGroupCmd)
            {
                GroupTypes.TryGetValue(messageParts[0], out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall)
                {
                    IsValid = false;
                }
            }
            else if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
            {
                IsValid = false;
            }

            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.EP.EP_EPT,
                inputEndpointNumber: eobj.EP.EP_EPN,
                inputBlockNumber: eobj.EP.EP_BN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: false,
                filterNumber: eobj.EP.EP_PN);

            int count = 0;
            if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.Group && eobj.EP.EP_EPN == (decimal)0)
            {
                robj.GroupName = messageParts[count++];
            }
            robj.Type = Convert.ToUInt16(messageParts[count++]);
            robj.Frequency = Convert.ToUInt16(messageParts[count++]);
            robj.FilterGain = Convert.ToUInt16(messageParts[count++]);
        }

        /// <summary>
        /// The EPCF name becomes the Room command name with CommandType 1. In the opposite
        /// direction, GetEPAForRunCommand sends type 1 as an MCCF command with _Run appended and
        /// uses type 2 for the EPCF, MTCF and GPIOATU trio.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CEPCFCmd eobj, ref RenneMex.CRunCommand robj, byte did, byte boxType)
        {
            robj.CommandName = eobj.EPCF.EPCF_MSG;
            robj.CommandType = 1; // event command
        }

        /// <summary>
        /// Converts an EP reply into a Room set-value. The endpoint type and block decide whether
        /// the location is on the input side. When endpoint type is 0, a message that starts with a
        /// known group name redirects the command to that group's EPA endpoint type with endpoint
        /// number 1. The value is encoded as text for the Source property and as a 4-byte float for
        /// everything else.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CEPCmd eobj, ref RenneMex.CSetValue robj, byte did, byte boxType)
        {
            string[] messageParts = null;
            bool IsRtoEPReply;
            // Only the input/output answer is kept. The filter flag returned with it is reset to
            // false, so the location is built as a non-filter one.
            bool IsInput = GetInputAndFilterCommandState(eobj.EP.EP_EPT, eobj.EP.EP_BN, out IsRtoEPReply);
            IsRtoEPReply = false;

            if (eobj.EP.EP_EPT == (decimal)0 && eobj.EP.EP_MSG != String.Empty)
            {
                if (GroupTypes != null)
                {
                    // Splits on spaces and commas, so a group name followed by either separator
                    // yields the same lookup key.
                    messageParts = eobj.EP.EP_MSG.Split(new char[] { ' ', ',' });
                    if (GroupTypes.ContainsKey(messageParts[0]))
                    {
                        // These writes change eobj itself, so GetSPacketForEPCmd's later checks
                        // see the rewritten endpoint type and number. A group that maps to METER
                        // is forced to the output side.
                        eobj.EP.EP_EPT = EPPT2RoomRCommon.GetEPAEndPointTypeFromRoomr((UInt16)GroupTypes[messageParts[0]]);
                        eobj.EP.EP_EPN = 1;

                        if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
                        {
                            IsInput = false;
                        }
                    }
                }
            }

            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.EP.EP_EPT,
                inputEndpointNumber: eobj.EP.EP_EPN,
                inputBlockNumber: eobj.EP.EP_BN,
                boxType: boxType,
                inputOutputChannel: IsInput,
                isFilter: IsRtoEPReply,
                filterNumber: eobj.EP.EP_PN);

            // The property ID is computed after the group substitution, so a group command uses
            // the substituted endpoint type rather than 0.
            robj.PropertyID = EPPT2RoomRCommon.GetRoomrPropertyIdFromEPA(eobj.EP.EP_EPT, eobj.EP.EP_BN, eobj.EP.EP_PN);
            robj.PropertyTypeID = EPPT2RoomRCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);

            if (robj.PropertyID == (uint)RenneMex.Constants.ESDVChannelPropertyIds.Source)
            {
                // changing from EP to what room/kernel expects
                string value = String.Format("{0}", eobj.EP.EP_PV);
                // The Source value is compared as formatted text: 41 is sent on as 42, 50 as 49,
                // and any other value unchanged, then encoded by property type rather than as a
                // float.
                if (value == "41")
                {
                    value = "42";
                } else if (value == "50")
                {
                    value = "49";
                }

                byte[] valueArray = EPPT2RoomRCommon.GetValueArrayFromString(value, robj.PropertyTypeID);
                robj.ValueArrayLength = (uint)valueArray.Length;
                robj.ValueArray = valueArray;
            } 
            else
            {
                byte[] valueArray = BitConverter.GetBytes(Convert.ToSingle(eobj.EP.EP_PV));
                robj.ValueArrayLength = (uint)valueArray.Length;
                robj.ValueArray = valueArray;
            }

            // GroupName is set whenever the message was split: endpoint type 0, a non-empty
            // message and a non-null map. This holds even when the first word was not a known
            // group.
            if (messageParts != null && eobj.EP.EP_MSG != String.Empty)
            {
                robj.GroupName = messageParts[0];
            }
        }

        /// <summary>
        /// Converts an EPR command into a Room set-value addressed to the did argument. The value
        /// is sent as a 4-byte float, and the whole EPR message is copied to Message. Group
        /// validity uses the entire message as the lookup key, not just its first word.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CEPRCmd eobj, ref RenneMex.CSetValue robj, byte did, byte boxType)
        {
            // The EPR command can be coming with a group name. We need to differentiate this case
            //   from the one with EPR_BXN = EPR_EPT = EPR_EPN = EPR_EPR = 0
            bool IsGroupCmd = eobj.EPR.EPR_EPT == (decimal)0 && eobj.EPR.EPR_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;

            // The GroupName Cmd is not supposed to be send to PC or Logix. We won't send it to them
            // We also want to make sure that EPAs don't send cmds to master volume (used to be allowed)
            // We also want to make sure that EPAs don't send cmds to meters (used to be allowed)
            if (IsGroupCmd)
            {
                GroupTypes.TryGetValue(eobj.EPR.EPR_MSG, out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall)
                {
                    IsValid = false;
                }
            }
            else if (eobj.EPR.EPR_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
            {
                IsValid = false;
            }

            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.EPR.EPR_EPT,
                inputEndpointNumber: eobj.EPR.EPR_EPN,
                inputBlockNumber: eobj.EPR.EPR_BN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: false,
                filterNumber: eobj.EPR.EPR_PN);

            // The property ID is derived from the endpoint number, block and property number, in
            // that argument order.
            robj.PropertyID = EPPT2RoomRCommon.GetRoomrPropertyIdFromEPA(eobj.EPR.EPR_EPN, eobj.EPR.EPR_BN, eobj.EPR.EPR_PN);
            robj.PropertyTypeID = EPPT2RoomRCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);

            byte[] valueArray = BitConverter.GetBytes(Convert.ToSingle(eobj.EPR.EPR_PV));
            robj.ValueArrayLength = (uint)valueArray.Length;
            robj.ValueArray = valueArray;
            robj.Message = eobj.EPR.EPR_MSG;
        }

        /// <summary>
        /// Reads a FILTER message laid out as [group] Type Frequency Slope SubType Enable.
        /// Splitting on both spaces and NUL characters keeps padding from joining words. Here the
        /// group prefix follows IsGroupCmd (type and number 0), unlike the EP overloads. The filter
        /// number is passed as the block number, with isFilter true and filterNumber 0.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CFILTERCmd eobj, ref RenneMex.CCrossoverFilterCmd robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.FILTER.FILTER_MSG.Split(new char[] { ' ', '\0' });

            // The Filter can be coming with a group name. We need to differentiate this case
            //   from the one with EP_EPT = EP_EPN = EP_BN = EP_PN = 0
            bool IsGroupCmd = eobj.FILTER.FILTER_EPT == (decimal)0 && eobj.FILTER.FILTER_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;

            // The Filter Cmd is not supposed to be send to PC or Logix. We won't send it to them
            // We also want to make sure that EPAs don't send cmds to master volume (used to be allowed)
            if (IsGroupCmd)
            {
                // Group validity reads the first word even when it is not a group name, but that
                // branch runs only for endpoint type and number 0.
                GroupTypes.TryGetValue(messageParts[0], out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall)
                {
                    IsValid = false;
                }
            }
            else if (eobj.FILTER.FILTER_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
            {
                IsValid = false;
            }

            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.FILTER.FILTER_EPT,
                inputEndpointNumber: eobj.FILTER.FILTER_EPN,
                inputBlockNumber: eobj.FILTER.FILTER_FN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: true,
                filterNumber: 0);

            int count = 0;
            if (IsGroupCmd)
            {
                robj.GroupName = messageParts[count++];
            }
            robj.Type = Convert.ToUInt16(messageParts[count++]);
            robj.Frequency = Convert.ToUInt16(messageParts[count++]);
            robj.Slope = Convert.ToUInt16(messageParts[count++]);
            // SubType goes through decimal first, so a word such as "2.0" is accepted and becomes
            // 2; the other words must be plain integers.
            robj.FilterSubType = Convert.ToUInt16(Convert.ToDecimal(messageParts[count++]));
            // Enable must parse as a byte from 0 to 255. Extra words after it, such as NUL-split
            // padding, are ignored.
            robj.Enable = Convert.ToByte(messageParts[count++]);
        }

        /// <summary>
        /// Only Frequency and Enable are kept from Type Frequency Slope SubType Enable, so "7 800 0
        /// 0 1" gives Frequency 800 and Enable 1. The skipped words must still be present for
        /// Enable to be found.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CFILTERCmd eobj, ref RenneMex.CHornFilterCmd robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.FILTER.FILTER_MSG.Split(new char[] { ' ', '\0' });

            // The Filter can be coming with a group name. We need to differentiate this case
            //   from the one with EP_EPT = EP_EPN = EP_BN = EP_PN = 0
            bool IsGroupCmd = eobj.FILTER.FILTER_EPT == (decimal)0 && eobj.FILTER.FILTER_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;

            // The Filter Cmd is not supposed to be send to PC or Logix. We won't send it to them
            // We also want to make sure that EPAs don't send cmds to master volume (used to be allowed)
            if (IsGroupCmd)
            {
                GroupTypes.TryGetValue(messageParts[0], out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall)
                {
                    IsValid = false;
                }
            }
            else if (eobj.FILTER.FILTER_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
            {
                IsValid = false;
            }

            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.FILTER.FILTER_EPT,
                inputEndpointNumber: eobj.FILTER.FILTER_EPN,
                inputBlockNumber: eobj.FILTER.FILTER_FN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: true,
                filterNumber: 0);

            int count = 0;
            if (IsGroupCmd)
            {
                robj.GroupName = messageParts[count++];
            }
            // skip type
            count++;
            robj.Frequency = Convert.ToUInt16(messageParts[count++]);
            // skip slope
            count++;
            // skip subfiltertype
            count++;
            robj.Enable = Convert.ToByte(messageParts[count++]);
        }
        /// <summary>
        /// Layout here is Type Frequency Gain Bandwidth Enable. Type and gain are skipped, so "9
        /// 1000 0 50 1" gives Frequency 1000, Bandwidth 50 and Enable 1.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CFILTERCmd eobj, ref RenneMex.CNotchFilterCmd robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.FILTER.FILTER_MSG.Split(new char[] { ' ', '\0' });

            // The Filter can be coming with a group name. We need to differentiate this case
            //   from the one with EP_EPT = EP_EPN = EP_BN = EP_PN = 0
            bool IsGroupCmd = eobj.FILTER.FILTER_EPT == (decimal)0 && eobj.FILTER.FILTER_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;

            // The Filter Cmd is not supposed to be send to PC or Logix. We won't send it to them
            // We also want to make sure that EPAs don't send cmds to master volume (used to be allowed)
            if (IsGroupCmd)
            {
                GroupTypes.TryGetValue(messageParts[0], out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall)
                {
                    IsValid = false;
                }
            }
            else if (eobj.FILTER.FILTER_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
            {
                IsValid = false;
            }

            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.FILTER.FILTER_EPT,
                inputEndpointNumber: eobj.FILTER.FILTER_EPN,
                inputBlockNumber: eobj.FILTER.FILTER_FN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: true,
                filterNumber: 0);

            int count = 0;
            if (IsGroupCmd)
            {
                robj.GroupName = messageParts[count++];
            }
            // skip type
            count++;
            robj.Frequency = Convert.ToUInt16(messageParts[count++]);
            // skip FilterGain
            count++;
            robj.Bandwidth = Convert.ToUInt16(messageParts[count++]);
            robj.Enable = Convert.ToByte(messageParts[count++]);
        }

        /// <summary>
        /// Keeps Type, Frequency and Enable, skipping the slope and sub-type words, e.g. "2 120 12
        /// 0 1" gives Type 2, Frequency 120 and Enable 1.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CFILTERCmd eobj, ref RenneMex.CPassFilterCmd robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.FILTER.FILTER_MSG.Split(new char[] { ' ', '\0' });

            // The Filter can be coming with a group name. We need to differentiate this case
            //   from the one with EP_EPT = EP_EPN = EP_BN = EP_PN = 0
            bool IsGroupCmd = eobj.FILTER.FILTER_EPT == (decimal)0 && eobj.FILTER.FILTER_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;

            // The Filter Cmd is not supposed to be send to PC or Logix. We won't send it to them
            // We also want to make sure that EPAs don't send cmds to master volume (used to be allowed)
            if (IsGroupCmd)
            {
                GroupTypes.TryGetValue(messageParts[0], out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall)
                {
                    IsValid = false;
                }
            }
            else if (eobj.FILTER.FILTER_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
            {
                IsValid = false;
            }

            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.FILTER.FILTER_EPT,
                inputEndpointNumber: eobj.FILTER.FILTER_EPN,
                inputBlockNumber: eobj.FILTER.FILTER_FN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: true,
                filterNumber: 0);

            int count = 0;
            if (IsGroupCmd)
            {
                robj.GroupName = messageParts[count++];
            }
            robj.Type = Convert.ToUInt16(messageParts[count++]);
            robj.Frequency = Convert.ToUInt16(messageParts[count++]);
            //skip slope
            count++;
            //skip subfiltertype
            count++;
            robj.Enable = Convert.ToByte(messageParts[count++]);
        }

        /// <summary>
        /// Type is skipped; Frequency, Gain, Bandwidth and Enable are read in order, so "10 1000 6
        /// 30 1" gives 1000, 6, 30 and Enable 1.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CFILTERCmd eobj, ref RenneMex.CPeqFilterCmd robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.FILTER.FILTER_MSG.Split(new char[] { ' ', '\0' });

            // The Filter can be coming with a group name. We need to differentiate this case
            //   from the one with EP_EPT = EP_EPN = EP_BN = EP_PN = 0
            bool IsGroupCmd = eobj.FILTER.FILTER_EPT == (decimal)0 && eobj.FILTER.FILTER_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;

            // The Filter Cmd is not supposed to be send to PC or Logix. We won't send it to them
            // We also want to make sure that EPAs don't send cmds to master volume (used to be allowed)
            if (IsGroupCmd)
            {
                GroupTypes.TryGetValue(messageParts[0], out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall)
                {
                    IsValid = false;
                }
            }
            else if (eobj.FILTER.FILTER_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
            {
                IsValid = false;
            }

            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.FILTER.FILTER_EPT,
                inputEndpointNumber: eobj.FILTER.FILTER_EPN,
                inputBlockNumber: eobj.FILTER.FILTER_FN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: true,
                filterNumber: 0);

            int count = 0;
            if (IsGroupCmd)
            {
                robj.GroupName = messageParts[count++];
            }
            // skip type
            count++;
            robj.Frequency = Convert.ToUInt16(messageParts[count++]);
            robj.FilterGain = Convert.ToUInt16(messageParts[count++]);
            robj.Bandwidth = Convert.ToUInt16(messageParts[count++]);
            robj.Enable = Convert.ToByte(messageParts[count++]);
        }

        /// <summary>
        /// Type, Frequency and Gain are kept, the bandwidth word is skipped, then Enable is read:
        /// "12 250 3 0 1" gives Type 12, Frequency 250, FilterGain 3 and Enable 1.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CFILTERCmd eobj, ref RenneMex.CShelvingFilterCmd robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.FILTER.FILTER_MSG.Split(new char[] { ' ', '\0' });

            // The Filter can be coming with a group name. We need to differentiate this case
            //   from the one with EP_EPT = EP_EPN = EP_BN = EP_PN = 0
            bool IsGroupCmd = eobj.FILTER.FILTER_EPT == (decimal)0 && eobj.FILTER.FILTER_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;

            // The Filter Cmd is not supposed to be send to PC or Logix. We won't send it to them
            // We also want to make sure that EPAs don't send cmds to master volume (used to be allowed)
            if (IsGroupCmd)
            {
                GroupTypes.TryGetValue(messageParts[0], out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall)
                {
                    IsValid = false;
                }
            }
            else if (eobj.FILTER.FILTER_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
            {
                IsValid = false;
            }

            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.FILTER.FILTER_EPT,
                inputEndpointNumber: eobj.FILTER.FILTER_EPN,
                inputBlockNumber: eobj.FILTER.FILTER_FN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: true,
                filterNumber: 0);

            int count = 0;
            if (IsGroupCmd)
            {
                robj.GroupName = messageParts[count++];
            }
            robj.Type = Convert.ToUInt16(messageParts[count++]);
            robj.Frequency = Convert.ToUInt16(messageParts[count++]);
            robj.FilterGain = Convert.ToUInt16(messageParts[count++]);
            // skip bandwidth
            count++;
            robj.Enable = Convert.ToByte(messageParts[count++]);
        }
        /// <summary>
        /// A clear-filter command needs only its location and, for a group command, the group name;
        /// any remaining words are ignored.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CFILTERCmd eobj, ref RenneMex.CClearFilter robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.FILTER.FILTER_MSG.Split(new char[] { ' ', '\0' });

            // The Filter can be coming with a group name. We need to differentiate this case
            //   from the one with EP_EPT = EP_EPN = EP_BN = EP_PN = 0
            bool IsGroupCmd = eobj.FILTER.FILTER_EPT == (decimal)0 && eobj.FILTER.FILTER_EPN == (decimal)0;
            bool IsValid = true;
            RenneMex.Constants.EDataType propertyType;

            // The Filter Cmd is not supposed to be send to PC or Logix. We won't send it to them
            // We also want to make sure that EPAs don't send cmds to master volume (used to be allowed)
            if (IsGroupCmd)
            {
                GroupTypes.TryGetValue(messageParts[0], out propertyType);
                if (propertyType == RenneMex.Constants.EDataType.LogixBCall || propertyType == RenneMex.Constants.EDataType.PCVCall)
                {
                    IsValid = false;
                }
            }
            else if (eobj.FILTER.FILTER_EPT == (decimal)GardeLor.Constants.EEndpointType.METER)
            {
                IsValid = false;
            }

            robj.LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.FILTER.FILTER_EPT,
                inputEndpointNumber: eobj.FILTER.FILTER_EPN,
                inputBlockNumber: eobj.FILTER.FILTER_FN,
                boxType: boxType,
                inputOutputChannel: IsValid,
                isFilter: true,
                filterNumber: 0);

            int count = 0;
            if (IsGroupCmd)
            {
                robj.GroupName = messageParts[count++];
            }
        }
        private static void CopyEPACmdToRoomRCmd(GardeLor.CGPCmd eobj, ref RenneMex.CDanteGlobalPortCmd robj, byte did, byte boxType)
        {
            // The global-port entry number becomes the Room ID, and the message is copied
            // unchanged.
            robj.ID = Convert.ToUInt32(eobj.GP.GP_EN);
            robj.Message = eobj.GP.GP_MSG;
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CGPIOATUCmd eobj, ref RenneMex.CRunCommand robj, byte did, byte boxType)
        {
            // GPIOATU commands map to a run command of type 1, the same type as EPCF and MTCF.
            robj.CommandName = eobj.GPIOATU.GPIOATU_MSG;
            robj.CommandType = 1; // event command
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CGPIOCmd eobj, ref RenneMex.CGpioOutputPinUpdate robj, byte did, byte boxType)
        {
            // Connector, pin number and pin state are each narrowed to a byte, so a value outside
            // 0 to 255 throws and the conversion fails.
            robj.OutputConnector = Convert.ToByte(eobj.GPIO.GPIO_OPC);
            robj.OutputPinNumber = Convert.ToByte(eobj.GPIO.GPIO_OPN);
            robj.OutputPinState = Convert.ToByte(eobj.GPIO.GPIO_OPS);
            robj.Message = eobj.GPIO.GPIO_MSG;
        }
        private static void CopyEPACmdToRoomRCmd(GardeLor.CHEARTBEATCmd eobj, ref RenneMex.CHeartBeat robj, byte did, byte boxType)
        {
            // The box number becomes the heartbeat ID and must fit UInt32.
            robj.ID = Convert.ToUInt32(eobj.HEARTBEAT.HEARTBEAT_BXN);
            robj.Message = eobj.HEARTBEAT.HEARTBEAT_MSG;
        }

        /// <summary>
        /// Wraps the single level in a one-element meter command. Enable is 1 only when LEVEL_TOV
        /// is greater than 1, so 0 or 1 disable and 2 enables. The location comes from the endpoint
        /// type and number with block 0.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CLEVELCmd eobj, ref RenneMex.CMeterCmd robj, byte did, byte boxType)
        {
            // EPA doesn't send more than one at a time
            robj.Count = 1;
            robj.Enable = (eobj.LEVEL.LEVEL_TOV > (decimal)1) ? (byte)1 : (byte)0;
            robj.Message = eobj.LEVEL.LEVEL_MSG;
            robj.Meter = new RenneMex.CMeter[1];
            robj.Meter[0] = new RenneMex.CMeter();
            bool IsRtoEPReply;
            // Only the input/output answer is kept. Any endpoint type other than Input yields an
            // output-side location, and the location is built with isFilter false.
            bool IsInput = GetInputAndFilterCommandState(eobj.LEVEL.LEVEL_EPT, 0, out IsRtoEPReply);
            IsRtoEPReply = false;

            robj.Meter[0].LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.LEVEL.LEVEL_EPT,
                inputEndpointNumber: eobj.LEVEL.LEVEL_EPN,
                inputBlockNumber: 0,
                boxType: boxType,
                inputOutputChannel: IsInput,
                isFilter: IsRtoEPReply,
                filterNumber: 0);
            robj.Meter[0].MeterType = Convert.ToByte(eobj.LEVEL.LEVEL_MT);
            robj.Meter[0].Level = Convert.ToSingle(eobj.LEVEL.LEVEL_LV);;
        }
        
        /// <summary>
        /// Builds NLQ meters that are all identical: each uses LEVELQUERY_BXN as device, the same
        /// endpoint and meter type, and the same value MV. NLQ 0 produces an empty meter array, and
        /// a value above 255 makes Convert.ToByte throw. Only a METER endpoint type is placed on
        /// the output side; every other type counts as input.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CLEVELQUERYCmd eobj, ref RenneMex.CMeterCmd robj, byte did, byte boxType)
        {
            robj.Count = Convert.ToByte(eobj.LEVELQUERY.LEVELQUERY_NLQ);
            RenneMex.CMeter[] tempMeter = new RenneMex.CMeter[robj.Count];
            bool IsInput = true;

            if (eobj.LEVELQUERY.LEVELQUERY_EPT == (decimal)GardeLor.Constants.EEndpointType.METER) {
                IsInput = false;
            }

            for (int i = 0; i < robj.Count; i++)
            {
                tempMeter[i] = new RenneMex.CMeter();
                tempMeter[i].LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                    did: eobj.LEVELQUERY.LEVELQUERY_BXN,
                    inputEndpointType: eobj.LEVELQUERY.LEVELQUERY_EPT,
                    inputEndpointNumber: eobj.LEVELQUERY.LEVELQUERY_EPN,
                    inputBlockNumber: (decimal)0,
                    boxType: boxType,
                    inputOutputChannel: IsInput,
                    isFilter: false,
                    filterNumber: 0);
                tempMeter[i].MeterType = Convert.ToByte(eobj.LEVELQUERY.LEVELQUERY_MT);
                tempMeter[i].Level = Convert.ToSingle(eobj.LEVELQUERY.LEVELQUERY_MV);;
            }
            robj.Meter = tempMeter;
        }

        /// <summary>
        /// Expects two space-separated digit strings. The first gives presence for each
        /// audio-router channel on the input side, and the second for each meter on the output
        /// side, one digit per channel. Example: "101 01" yields five entries, router channels 1 to
        /// 3 with values 1, 0, 1, then meters 1 and 2 with 0 and 1. A message with only one word
        /// throws, and the conversion returns false.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CLEVELPRESENTCmd eobj, ref RenneMex.CAudioPresenceCmd robj, byte did, byte boxType)
        {
            string[] messageParts = eobj.LEVELPRESENT.LEVELPRESENT_MSG.Split(new char[] { ' ' });

            robj.AudioPresence = new CAudioPresence[messageParts[0].Length + messageParts[1].Length];
            uint index = 0;

            for (uint i = 0; i < messageParts[0].Length; i++)
            {
                robj.AudioPresence[index] = new CAudioPresence();
                // Entry IDs restart at 0 for the meter block, so ID alone does not identify an
                // entry; the LocationID does.
                robj.AudioPresence[index].ID = i;
                robj.AudioPresence[index].LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(did: did, inputEndpointType: (decimal)GardeLor.Constants.EEndpointType.AudioRouter,
                    inputEndpointNumber: (decimal)(i + 1), inputBlockNumber: (decimal)0, boxType: boxType, inputOutputChannel: true, isFilter: false, filterNumber: (decimal)0);
                // Each character must be a digit; Convert.ToByte on a single non-digit throws.
                string tempStr = String.Format("{0}", messageParts[0][(int)i]);
                robj.AudioPresence[index].PresenceValue = Convert.ToByte(tempStr);
                index++;
            }

            for (uint i = 0; i < messageParts[1].Length; i++)
            {
                robj.AudioPresence[index] = new CAudioPresence();
                robj.AudioPresence[index].ID = i;
                robj.AudioPresence[index].LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(did: did, inputEndpointType: (decimal)GardeLor.Constants.EEndpointType.METER,
                    inputEndpointNumber: (decimal)(i + 1), inputBlockNumber: (decimal)0, boxType: boxType, inputOutputChannel: false, isFilter: false, filterNumber: (decimal)0);
                string tempStr = String.Format("{0}", messageParts[1][(int)i]);
                robj.AudioPresence[index].PresenceValue = Convert.ToByte(tempStr);
                index++;
            }
            // Enable is fixed at 1 because a level-present report always carries values.
            robj.Enable = 1;
        }

        /// <summary>
        /// The first word is the meter count; the second is a run of two-hex-digit levels, one pair
        /// per meter in table order. MeterTableTranslation turns position i+1 into endpoint type,
        /// number and meter type. Each pair is read as a signed byte, so "0A" is 10 and "F6" is
        /// -10. Example: "2 0AF6" gives two meters at levels 10 and -10. A level string shorter
        /// than twice the count throws.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CLEVELTABLECmd eobj, ref RenneMex.CMeterCmd robj, byte did, byte boxType)
        {
            int count = 0;
            GardeLor.MeterTableTranslation meterTableTranslation = new GardeLor.MeterTableTranslation();
            string[] messageParts = eobj.LEVELTABLE.LEVELTABLE_MSG.Split(new char[] { ' ' });

            robj.Enable = 1;
            robj.Message = eobj.LEVELTABLE.LEVELTABLE_MSG;
            robj.Count = Convert.ToByte(messageParts[0]);
            robj.Meter = new RenneMex.CMeter[robj.Count];

            // The loop count is one by one because it may not start at 1 increment by 1!
            for (int i = 0; i < robj.Meter.Length; i++)
            {
                // Item2 is the endpoint type, Item3 the endpoint number and Item4 the meter type,
                // as used in the calls below.
                var epInfo = meterTableTranslation.GetEPInfoFromOrder((decimal)i + 1);
                bool isInput = true;

                if (epInfo.Item2 == (decimal)GardeLor.Constants.EEndpointType.METER) {
                    isInput = false;
                }
                robj.Meter[i] = new RenneMex.CMeter();
                robj.Meter[i].LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(did: did, inputEndpointType: epInfo.Item2,
                                        inputEndpointNumber: epInfo.Item3, inputBlockNumber: (decimal)0, boxType: boxType,
                                        inputOutputChannel: isInput, isFilter: false, filterNumber: (decimal)0);
                robj.Meter[i].MeterType = (Byte)epInfo.Item4;

                string subStr = messageParts[1].Substring(count, 2);
                // sbyte.Parse with HexNumber treats a pair at or above 80 hex as negative, giving
                // levels from -128 to 127.
                robj.Meter[i].Level = (decimal)sbyte.Parse(subStr, System.Globalization.NumberStyles.HexNumber);
                count += 2;
            }
        }

        /// <summary>
        /// A message that is not a whole number from 0 to 255 is logged, and PercentComplete keeps
        /// its default. No exception escapes, so the conversion still succeeds. For example "45"
        /// gives 45, while "45%" is only traced.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CLOADSTATCmd eobj, ref RenneMex.CFirmwareUpgradeStatus robj, byte did, byte boxType)
        {
            try
            {
                robj.PercentComplete = Convert.ToByte(eobj.LOADSTAT.LOADSTAT_MSG);
            }
            catch (Exception)
            {
                System.Diagnostics.Trace.WriteLine("Failed to convert " + eobj.LOADSTAT.LOADSTAT_MSG + " to a valid number ");
            }
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CMCCFCmd eobj, ref RenneMex.CRunCommand robj, byte did, byte boxType)
        {
            // MCCF commands map to run command type 0. In the opposite direction, type 0 becomes
            // an MCCF Query.
            robj.CommandName = eobj.MCCF.MCCF_MSG;
            robj.CommandType = 0; // hardware MCCF command
        }

        /// <summary>
        /// Same shape as the LEVEL conversion, but no level value is copied; only the location and
        /// meter type are filled.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CMETERCmd eobj, ref RenneMex.CMeterCmd robj, byte did, byte boxType)
        {
            robj.Count = 1;
            robj.Enable = (eobj.METER.METER_TOV > (decimal)1) ? (byte)1 : (byte)0;
            robj.Message = eobj.METER.METER_MSG;
            robj.Meter = new RenneMex.CMeter[1];
            robj.Meter[0] = new RenneMex.CMeter();
            bool IsRtoEPReply;
            bool IsInput = GetInputAndFilterCommandState(eobj.METER.METER_EPT, 0, out IsRtoEPReply);
            IsRtoEPReply = false;

            robj.Meter[0].LocationID = EPPT2RoomRCommon.GetRoomrLocationIdFromEPA(
                did: did,
                inputEndpointType: eobj.METER.METER_EPT,
                inputEndpointNumber: eobj.METER.METER_EPN,
                inputBlockNumber: 0,
                boxType: boxType,
                inputOutputChannel: IsInput,
                isFilter: IsRtoEPReply,
                filterNumber: 0);
            robj.Meter[0].MeterType = Convert.ToByte(eobj.METER.METER_MT);
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CMETERPRESENTCmd eobj, ref RenneMex.CAudioPresenceCmd robj, byte did, byte boxType)
        {
            // Only Enable (TOV above 1) and the message are set; no presence entries are built,
            // unlike LEVELPRESENT.
            robj.Enable = (eobj.METERPRESENT.METERPRESENT_TOV > (decimal)1) ? (byte)1 : (byte)0;
            robj.Message = eobj.METERPRESENT.METERPRESENT_MSG;
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CMETERTABLECmd eobj, ref RenneMex.CMeterCmd robj, byte did, byte boxType)
        {
            // No Meter array is created; Count 0 with the enable flag and message is all a
            // METERTABLE command conveys here.
            robj.Count = 0;
            robj.Enable = (byte)((eobj.METERTABLE.METERTABLE_TOV > (decimal)1) ? 1 : 0);
            robj.Message = eobj.METERTABLE.METERTABLE_MSG;
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CMTCFCmd eobj, ref RenneMex.CRunCommand robj, byte did, byte boxType)
        {
            // MTCF commands map to run command type 1, like EPCF.
            robj.CommandName = eobj.MTCF.MTCF_MSG;
            robj.CommandType = 1; // event command
        }

        /// <summary>
        /// Maps each EPA endpoint type and number to a Room routable type and a logical channel in
        /// Kernel.SystemRoom, input side first, then output side. The crosspoint type is translated
        /// by GetCrosspointType, and the attenuation is copied as decimal. When one side has type
        /// and number 0, MTX_MSG names that side's group. When both sides are 0, the message
        /// carries both names separated by '|'.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CMTXCmd eobj, ref RenneMex.CMatrixCmd robj, byte did, byte boxType)
        {
            robj.Crosspoint.InputRoutableType = (uint)EPPT2RoomRCommon.ConvertEObjectToRoutableType(
                EPPT2RoomRCommon.GetRoomrChannelTypeFromEPA(eobj.MTX.MTX_EPTI, true));
            // The routable type must be computed before the channel lookup, because the lookup
            // takes it as an argument.
            robj.Crosspoint.InputChannelID = EPPT2RoomRCommon.GetRoomrLogicalChannelFromEPA(Kernel.SystemRoom, robj.Crosspoint.InputRoutableType, Convert.ToUInt32(eobj.MTX.MTX_EPNI), Kernel);
            robj.Crosspoint.OutputRoutableType = (uint)EPPT2RoomRCommon.ConvertEObjectToRoutableType(
                EPPT2RoomRCommon.GetRoomrChannelTypeFromEPA(eobj.MTX.MTX_EPTO, false));
            robj.Crosspoint.OutputChannelID = EPPT2RoomRCommon.GetRoomrLogicalChannelFromEPA(Kernel.SystemRoom, robj.Crosspoint.OutputRoutableType, Convert.ToUInt32(eobj.MTX.MTX_EPNO), Kernel);
            robj.Crosspoint.CrosspointType = GetCrosspointType((UInt16)eobj.MTX.MTX_CPAT);
            robj.Crosspoint.Attenuation = Convert.ToDecimal(eobj.MTX.MTX_CPAV);
            robj.Message = eobj.MTX.MTX_MSG;
            // Only exact zero patterns are recognised: input 0/0 with both output fields non-zero,
            // or the reverse. Mixed patterns, such as a type without a number, leave both group
            // names unset.
            if ((eobj.MTX.MTX_EPTI == (decimal)0) &&
                (eobj.MTX.MTX_EPNI == (decimal)0) &&
                (eobj.MTX.MTX_EPTO != (decimal)0) &&
                (eobj.MTX.MTX_EPNO != (decimal)0))
            {
                robj.InputGroupName = eobj.MTX.MTX_MSG;
            }
            else if ((eobj.MTX.MTX_EPTI != (decimal)0) &&
                        (eobj.MTX.MTX_EPNI != (decimal)0) &&
                        (eobj.MTX.MTX_EPTO == (decimal)0) &&
                        (eobj.MTX.MTX_EPNO == (decimal)0))
            {
                robj.OutputGroupName = eobj.MTX.MTX_MSG;
            }
            else if ((eobj.MTX.MTX_EPTI == (decimal)0) &&
                        (eobj.MTX.MTX_EPNI == (decimal)0) &&
                        (eobj.MTX.MTX_EPTO == (decimal)0) &&
                        (eobj.MTX.MTX_EPNO == (decimal)0))
            {
                // Example: "Zone A|Zone B" gives input Zone A and output Zone B. Without a '|',
                // IndexOf returns -1, Substring throws, and GetSPacketForMTXCmd returns false.
                int index = eobj.MTX.MTX_MSG.IndexOf('|');
                robj.InputGroupName = eobj.MTX.MTX_MSG.Substring(0, index);
                robj.OutputGroupName = eobj.MTX.MTX_MSG.Substring(index + 1);
            }
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CRESETCmd eobj, ref RenneMex.CSystemReset robj, byte did, byte boxType)
        {
            // The reset box number becomes the Room ID and must fit UInt32.
            robj.ID = Convert.ToUInt32(eobj.RESET.RESET_BXN);
            robj.Message = eobj.RESET.RESET_MSG;
        }
        private static void CopyEPACmdToRoomRCmd(GardeLor.CSHUTDOWNCmd eobj, ref RenneMex.CSystemShutdown robj, byte did, byte boxType)
        {
            // SHUTDOWN already carries an ID of its own, so it is copied without conversion.
            robj.ID = eobj.SHUTDOWN.ID;
            robj.Message = eobj.SHUTDOWN.SHUTDOWN_MSG;
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CUPLOADCmd eobj, ref RenneMex.CFirmwareUpdate robj, byte did, byte boxType)
        {
            // on EPA we would never get kernel or bootloader - both are firmware included in the bundle in room
            if (eobj.UPLOAD.UPLOAD_FT == (decimal)1)
            {
                robj.FirmwareType = 0;  // application
            }
            else
            {
                robj.FirmwareType = 1; // firmware bundle
            }
            robj.Name = eobj.UPLOAD.UPLOAD_MSG;
        }
        
        private static void CopyEPACmdToRoomRCmd(GardeLor.CUPLOADCmd eobj, ref RenneMex.CGetLiveValues robj, byte did, byte boxType)
        {
            // Live-value uploads need only the name.
            robj.Name = eobj.UPLOAD.UPLOAD_MSG;
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CUPLOADCmd eobj, ref RenneMex.CGetLog robj, byte did, byte boxType)
        {
            // Both Message and Name receive the upload message.
            robj.Message = robj.Name = eobj.UPLOAD.UPLOAD_MSG;
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CUPLOADCmd eobj, ref RenneMex.CGetSystemFileCmd robj, byte did, byte boxType)
        {
            // The upload message is the binary file name requested from the system.
            robj.BinaryFilename = eobj.UPLOAD.UPLOAD_MSG;
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CUPLOADCmd eobj, ref RenneMex.CTransferFile robj, byte did, byte boxType)
        {
            robj.Message = eobj.UPLOAD.UPLOAD_MSG;
            robj.Name = eobj.UPLOAD.UPLOAD_MSG;
            // The file type is narrowed to a byte, so a value above 255 throws.
            robj.FileType = Convert.ToByte(eobj.UPLOAD.UPLOAD_FT);
        }

        /// <summary>
        /// Reports a single device: its type comes from VBOXTABLE_BT and its name is the text form
        /// of VBOXTABLE_BL. The VTableDevice array must already exist for index 0 to be written.
        /// </summary>
        private static void CopyEPACmdToRoomRCmd(GardeLor.CVBOXTABLECmd eobj, ref RenneMex.CVTableCmd robj, byte did, byte boxType)
        {
            RenneMex.CVTableDevice vboxdevice = new RenneMex.CVTableDevice();

            vboxdevice.DeviceType = Convert.ToUInt16(eobj.VBOXTABLE.VBOXTABLE_BT);

            vboxdevice.Name = Convert.ToString(eobj.VBOXTABLE.VBOXTABLE_BL);

            robj.VTable.Count = 1;

            robj.VTable.VTableDevice[0] = vboxdevice;
        }

        private static void CopyEPACmdToRoomRCmd(GardeLor.CVERSIONCmd eobj, ref RenneMex.CVersionCmd robj, byte did, byte boxType)
        {
            // Device ID, device type and type number are narrowed to UInt32, UInt16 and byte
            // respectively, and a value out of range throws.
            robj.DeviceID = Convert.ToUInt32(eobj.VERSION.VERSION_BXN);
            robj.DeviceType = Convert.ToUInt16(eobj.VERSION.VERSION_DT);
            robj.DeviceTypeNumber = Convert.ToByte(eobj.VERSION.VERSION_DTN);
            robj.VersionString = eobj.VERSION.VERSION_MSG;
        }
        #endregion Helpers

        #region RoomR -> EP conversion
        /// <summary>
        /// Sends Room audio-presence settings to the device as a METERPRESENT packet of type
        /// Command.
        /// </summary>
        private static bool GetEPAForAudioPresence(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CAudioPresenceCmd Cmd = new CAudioPresenceCmd();
                // SetPacketData rebuilds the typed Room command from the raw packet. A malformed
                // packet throws here, and the catch below turns it into false.
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CMETERPRESENTCmd epacmd = new GardeLor.CMETERPRESENTCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.METERPRESENTCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Command;
                epaPacketStructure.PayloadData = payloadData;
                // GetDataStream serialises the header fields and payload; it runs last so that
                // epaPacket stays null if any earlier step throws.
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// A Room clear-filter becomes an EPA FILTER command of type Command; the copy routine
        /// encodes the cleared state in the message.
        /// </summary>
        private static bool GetEPAForClearFilter(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CClearFilter Cmd = new CClearFilter();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CFILTERCmd epacmd = new GardeLor.CFILTERCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.FILTERCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Command;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Clear-matrix maps to CLRMATRIX with packet type Command.
        /// </summary>
        private static bool GetEPAForClearMatrix(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CClearMatrix Cmd = new CClearMatrix();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CCLRMATRIXCmd epacmd = new GardeLor.CCLRMATRIXCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.CLRMATRIXCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Command;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// A Room connect answers the device as an AUTHENTICATION packet of type Reply rather than
        /// Command.
        /// </summary>
        private static bool GetEPAForConnect(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CConnect Cmd = new CConnect();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CAUTHENTICATIONCmd epacmd = new GardeLor.CAUTHENTICATIONCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.AUTHENTICATIONCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Reply;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Crossover settings become an EPA FILTER command; the filter type is carried in the
        /// message, not in the command type.
        /// </summary>
        private static bool GetEPAForCrossoverFilterCmd(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CCrossoverFilterCmd Cmd = new CCrossoverFilterCmd();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CFILTERCmd epacmd = new GardeLor.CFILTERCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.FILTERCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Command;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Dante global-port requests go out as GP packets of type Query.
        /// </summary>
        private static bool GetEPAForDanteGlobalPortCmd(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CDanteGlobalPortCmd Cmd = new CDanteGlobalPortCmd();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CGPCmd epacmd = new GardeLor.CGPCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.GPCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Delete-files is sent as a DELFILE packet of type Reply.
        /// </summary>
        private static bool GetEPAForDeleteFiles(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CDeleteFiles Cmd = new CDeleteFiles();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CDELFILECmd epacmd = new GardeLor.CDELFILECmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.DELFILECmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Reply;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// A disconnect has no EPA form; this always fails and leaves the packet null.
        /// </summary>
        private static bool GetEPAForDisconnect(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            epaPacket = null;
            return false;
        }
        /// <summary>
        /// Discovery answers go out as DISCOVERY packets of type Reply.
        /// </summary>
        private static bool GetEPAForDiscovery(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CDiscovery Cmd = new CDiscovery();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CDISCOVERYCmd epacmd = new GardeLor.CDISCOVERYCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.DISCOVERYCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Reply;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Firmware updates become DNLOAD Query packets; did is passed so that the copy routine can
        /// address the target device.
        /// </summary>
        private static bool GetEPAForFirmwareUpdate(C1Packet.SPacket roomrPacket, out Byte[] epaPacket, Byte did)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CFirmwareUpdate Cmd = new CFirmwareUpdate();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CDNLOADCmd epacmd = new GardeLor.CDNLOADCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(did, Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.DNLOADCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Firmware status becomes a LOADSTAT Query addressed with did.
        /// </summary>
        private static bool GetEPAForFirmwareUpgradeStatus(C1Packet.SPacket roomrPacket, out Byte[] epaPacket, Byte did)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CFirmwareUpgradeStatus Cmd = new CFirmwareUpgradeStatus();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CLOADSTATCmd epacmd = new GardeLor.CLOADSTATCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(did, Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.LOADSTATCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Live-value requests become UPLOAD Query packets. Unlike the log and system-file
        /// requests, no did is passed.
        /// </summary>
        private static bool GetEPAForGetLiveValues(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CGetLiveValues Cmd = new CGetLiveValues();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CUPLOADCmd epacmd = new GardeLor.CUPLOADCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.UPLOADCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Log requests become UPLOAD Query packets addressed with did.
        /// </summary>
        private static bool GetEPAForGetLog(C1Packet.SPacket roomrPacket, out Byte[] epaPacket, Byte did)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CGetLog Cmd = new CGetLog();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CUPLOADCmd epacmd = new GardeLor.CUPLOADCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(did, Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.UPLOADCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Delegates the payload and command type to GetGetValuePayloadFomPacket, which chooses EP
        /// or BOX from the data type of the last location node.
        /// </summary>
        private static bool GetEPAForGetValue(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CGetValue Cmd = new CGetValue();
                Cmd.SetPacketData(roomrPacket);

                byte cmdType = 0;
                // cmdType starts at 0 and keeps that value when the helper finds no mapping, which
                // happens together with an empty payload.
                payloadData = GetGetValuePayloadFomPacket(Cmd, ref cmdType);

                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = cmdType;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                epaPacketStructure.PayloadData = payloadData;
                // As for set-value, an empty payload means the data type had no legacy mapping,
                // so the result is a failure and epaPacket stays null.
                if (payloadData != String.Empty)
                {
                    epaPacket = epaPacketStructure.GetDataStream();
                }
                else
                {
                    success = false;
                }
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// GPIO output-pin updates become GPIO Query packets addressed with did.
        /// </summary>
        private static bool GetEPAForGpioOutputPinUpdate(C1Packet.SPacket roomrPacket, out Byte[] epaPacket, Byte did)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CGpioOutputPinUpdate Cmd = new CGpioOutputPinUpdate();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CGPIOCmd epacmd = new GardeLor.CGPIOCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(did, Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.GPIOCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Heartbeats become HEARTBEAT packets of type Command.
        /// </summary>
        private static bool GetEPAForHeartBeat(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CHeartBeat Cmd = new CHeartBeat();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CHEARTBEATCmd epacmd = new GardeLor.CHEARTBEATCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.HEARTBEATCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Command;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Horn filter settings share the FILTER command type with the other filter kinds.
        /// </summary>
        private static bool GetEPAForHornFilterCmd(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CHornFilterCmd Cmd = new CHornFilterCmd();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CFILTERCmd epacmd = new GardeLor.CFILTERCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.FILTERCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Command;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Macro delays become WAIT packets of type Query.
        /// </summary>
        private static bool GetEPAForMacroDelay(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CMacroDelay Cmd = new CMacroDelay();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CWAITCmd epacmd = new GardeLor.CWAITCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.WAITCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Builds an MTX packet from a Room crosspoint through Kernel.SystemRoom. The Query flag of
        /// the Room command decides between a Query and a Command packet.
        /// </summary>
        private static bool GetEPAForMatrixCmd(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CMatrixCmd Cmd = new CMatrixCmd();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CMTXCmd epacmd = new GardeLor.CMTXCmd();

                // Kernel is dereferenced here, so an unassigned Kernel throws and the conversion
                // returns false.
                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Kernel.SystemRoom, Cmd, ref epacmd, Kernel);
                // if the attenuation flag is set to false, 999999 is sent instead of the crosspoint attenuation value
                if (!Cmd.UseAttenuation)
                {
                    epacmd.MTX.MTX_CPAV = (decimal)999999;
                }
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.MTXCmd;
                if (Cmd.Query)
                {
                    epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                }
                else
                {
                    epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Command;
                }
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Meter commands become METERTABLE packets of type Command.
        /// </summary>
        private static bool GetEPAForMeterCmd(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CMeterCmd Cmd = new CMeterCmd();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CMETERTABLECmd epacmd = new GardeLor.CMETERTABLECmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.METERTABLECmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Command;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Notch settings become a FILTER Command.
        /// </summary>
        private static bool GetEPAForNotchFilterCmd(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CNotchFilterCmd Cmd = new CNotchFilterCmd();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CFILTERCmd epacmd = new GardeLor.CFILTERCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.FILTERCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Command;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Pass-filter settings become a FILTER Command.
        /// </summary>
        private static bool GetEPAForPassFilterCmd(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CPassFilterCmd Cmd = new CPassFilterCmd();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CFILTERCmd epacmd = new GardeLor.CFILTERCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.FILTERCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Command;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// PEQ settings become a FILTER Command.
        /// </summary>
        private static bool GetEPAForPeqFilterCmd(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CPeqFilterCmd Cmd = new CPeqFilterCmd();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CFILTERCmd epacmd = new GardeLor.CFILTERCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.FILTERCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Command;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Chooses the EPA form from the Room CommandType: 0 sends an MCCF Query, 1 sends an MCCF
        /// with _Run appended to its name, and 2 sends EPCF, MTCF and GPIOATU packets joined
        /// together. Any other CommandType leaves epaPacket null while still returning true.
        /// </summary>
        private static bool GetEPAForRunCommand(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CRunCommand Cmd = new CRunCommand();
                Cmd.SetPacketData(roomrPacket);

                byte cmdType = Cmd.CommandType;
                switch (cmdType)
                {
                    case 0:
                        CommPacketStructure epaPacketStructure0 = new CommPacketStructure();
                        GardeLor.CMCCFCmd epaPacket0 = new GardeLor.CMCCFCmd();
                        EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epaPacket0);
                        epaPacket0.GetEPACommandPayload(ref payloadData);
                        epaPacketStructure0.CommandType = (byte)GardeLor.Constants.EPayloadType.MCCFCmd;
                        epaPacketStructure0.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                        epaPacketStructure0.PayloadData = payloadData;
                        epaPacket = epaPacketStructure0.GetDataStream();
                        break;

                    case 1:
                        CommPacketStructure epaPacketStructure1 = new CommPacketStructure();
                        GardeLor.CMCCFCmd epaPacket1 = new GardeLor.CMCCFCmd();
                        EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epaPacket1);
                        epaPacket1.MCCF.MCCF_MSG += "_Run"; // need to add for run
                        // MSGL is recomputed from the new message length through AdjustMSGL, so
                        // the length field matches the lengthened name.
                        epaPacket1.MCCF.MCCF_MSGL = EPPT2RoomRCommon.AdjustMSGL((decimal)epaPacket1.MCCF.MCCF_MSG.Length);
                        epaPacket1.GetEPACommandPayload(ref payloadData);
                        // No PacketType is assigned for type 1 or type 2, so these packets carry
                        // CommPacketStructure's default packet type.
                        epaPacketStructure1.CommandType = (byte)GardeLor.Constants.EPayloadType.MCCFCmd;
                        epaPacketStructure1.PayloadData = payloadData;
                        epaPacket = epaPacketStructure1.GetDataStream();
                        break;

                    case 2:
                        CommPacketStructure epaPacketStructureEPCF = new CommPacketStructure();
                        GardeLor.CEPCFCmd epacfCmd = new GardeLor.CEPCFCmd();
                        // The same payloadData variable is reused for each of the three payloads,
                        // and each packet is serialised before the next payload is built.
                        EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacfCmd);
                        epacfCmd.GetEPACommandPayload(ref payloadData);
                        epaPacketStructureEPCF.CommandType = (byte)GardeLor.Constants.EPayloadType.EPCFCmd;
                        epaPacketStructureEPCF.PayloadData = payloadData;
                        byte[] epaPacketEPCF = epaPacketStructureEPCF.GetDataStream();

                        CommPacketStructure epaPacketStructureMTCF = new CommPacketStructure();
                        GardeLor.CMTCFCmd mtcfCmd = new GardeLor.CMTCFCmd();
                        EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref mtcfCmd);
                        mtcfCmd.GetEPACommandPayload(ref payloadData);
                        epaPacketStructureMTCF.CommandType = (byte)GardeLor.Constants.EPayloadType.MTCFCmd;
                        epaPacketStructureMTCF.PayloadData = payloadData;
                        byte[] epaPacketMTCF = epaPacketStructureMTCF.GetDataStream();

                        CommPacketStructure epaPacketStructureGPIOATU = new CommPacketStructure();
                        GardeLor.CGPIOATUCmd gpioatuCmd = new GardeLor.CGPIOATUCmd();
                        EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref gpioatuCmd);
                        gpioatuCmd.GetEPACommandPayload(ref payloadData);
                        epaPacketStructureGPIOATU.CommandType = (byte)GardeLor.Constants.EPayloadType.GPIOATUCmd;
                        epaPacketStructureGPIOATU.PayloadData = payloadData;
                        byte[] epaPacketGPIOATU = epaPacketStructureGPIOATU.GetDataStream();

                        // The three serialised packets are concatenated in the order EPCF, MTCF,
                        // GPIOATU into one byte array.
                        epaPacket = CombineArrays(CombineArrays(epaPacketEPCF, epaPacketMTCF), epaPacketGPIOATU);
                        break;
                }
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Setting a system file sends a DNLOAD packet of type Command, unlike firmware updates,
        /// which use a DNLOAD Query.
        /// </summary>
        private static bool GetEPAForSetSystemFile(C1Packet.SPacket roomrPacket, out Byte[] epaPacket, Byte did)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CSetSystemFileCmd Cmd = new CSetSystemFileCmd();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CDNLOADCmd epacmd = new GardeLor.CDNLOADCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(did, Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.DNLOADCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Command;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Same flow as GetEPAForGetValue, but as a Command packet built by
        /// GetSetValuePayloadFomPacket. An empty payload, including the suppressed Dante input
        /// case, makes the call fail.
        /// </summary>
        private static bool GetEPAForSetValue(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CSetValue Cmd = new CSetValue();
                Cmd.SetPacketData(roomrPacket);

                byte cmdType = 0;
                payloadData = GetSetValuePayloadFomPacket(Cmd, ref cmdType);

                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = cmdType;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Command;
                epaPacketStructure.PayloadData = payloadData;
                if (payloadData != String.Empty)
                {
                    epaPacket = epaPacketStructure.GetDataStream();
                }
                else
                {
                    success = false;
                }
            }

            catch
            {
                success = false;
            }

            return success;
        }
        private static bool GetEPAForShelvingFilterCmd(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CShelvingFilterCmd Cmd = new CShelvingFilterCmd();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CFILTERCmd epacmd = new GardeLor.CFILTERCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.FILTERCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Command;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Date/time travels as a BOX command. CopyRoomRCmdToEPACmd receives did, and ToDevice
        /// picks between a Command and a Query.
        /// </summary>
        private static bool GetEPAForStackDateTime(C1Packet.SPacket roomrPacket, out Byte[] epaPacket, Byte did)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CStackDateTimeCmd Cmd = new CStackDateTimeCmd();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CBOXCmd epacmd = new GardeLor.CBOXCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd, did);

                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.BOXCmd;
                if (Cmd.ToDevice == true)
                    epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Command;
                else
                    epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// System default becomes a FACTORYDEFAULT Query.
        /// </summary>
        private static bool GetEPAForSystemDefault(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CSystemDefault Cmd = new CSystemDefault();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CFACTORYDEFAULTCmd epacmd = new GardeLor.CFACTORYDEFAULTCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.FACTORYDEFAULTCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Reading a system file becomes an UPLOAD Query addressed with did.
        /// </summary>
        private static bool GetEPAForGetSystemFileCmd(C1Packet.SPacket roomrPacket, out Byte[] epaPacket, Byte did)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CGetSystemFileCmd Cmd = new CGetSystemFileCmd();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CUPLOADCmd epacmd = new GardeLor.CUPLOADCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(did, Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.UPLOADCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// System reset becomes a RESET Query.
        /// </summary>
        private static bool GetEPAForSystemReset(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CSystemReset Cmd = new CSystemReset();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CRESETCmd epacmd = new GardeLor.CRESETCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.RESETCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// System shutdown becomes a SHUTDOWN Query.
        /// </summary>
        private static bool GetEPAForSystemShutdown(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CSystemShutdown Cmd = new CSystemShutdown();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CSHUTDOWNCmd epacmd = new GardeLor.CSHUTDOWNCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.SHUTDOWNCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Transfers pick DNLOAD or UPLOAD by direction. Both directions use packet type Query, and
        /// both pass did to the copy routine.
        /// </summary>
        private static bool GetEPAForTransferFile(C1Packet.SPacket roomrPacket, out Byte[] epaPacket, Byte did)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CTransferFile Cmd = new CTransferFile();
                Cmd.SetPacketData(roomrPacket);

                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                // note that Download to Device is ToDevice == True
                if (Cmd.ToDevice == true)
                {
                    GardeLor.CDNLOADCmd epaDNLOADCmd = new GardeLor.CDNLOADCmd();

                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(did, Cmd, ref epaDNLOADCmd);
                    epaDNLOADCmd.GetEPACommandPayload(ref payloadData);
                    epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.DNLOADCmd;
                }
                else
                {
                    GardeLor.CUPLOADCmd epaUPLOADCmd = new GardeLor.CUPLOADCmd();

                    EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(did, Cmd, ref epaUPLOADCmd);
                    epaUPLOADCmd.GetEPACommandPayload(ref payloadData);
                    epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.UPLOADCmd;
                }

                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Version requests become VERSION Query packets.
        /// </summary>
        private static bool GetEPAForVersionCmd(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CVersionCmd Cmd = new CVersionCmd();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CVERSIONCmd epacmd = new GardeLor.CVERSIONCmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.VERSIONCmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// VTable requests become VBOXTABLE Query packets.
        /// </summary>
        private static bool GetEPAForVTableCmd(C1Packet.SPacket roomrPacket, out Byte[] epaPacket)
        {
            bool success = true;
            epaPacket = null;

            try
            {
                string payloadData = string.Empty;

                CVTableCmd Cmd = new CVTableCmd();
                Cmd.SetPacketData(roomrPacket);

                GardeLor.CVBOXTABLECmd epacmd = new GardeLor.CVBOXTABLECmd();

                EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(Cmd, ref epacmd);
                epacmd.GetEPACommandPayload(ref payloadData);
                CommPacketStructure epaPacketStructure = new CommPacketStructure();

                epaPacketStructure.CommandType = (byte)GardeLor.Constants.EPayloadType.VBOXTABLECmd;
                epaPacketStructure.PacketType = (byte)GardeLor.Constants.EPacketType.Query;
                epaPacketStructure.PayloadData = payloadData;
                epaPacket = epaPacketStructure.GetDataStream();
            }

            catch
            {
                success = false;
            }

            return success;
        }
        #endregion

        #region EP -> RoomR conversion methods
        private static bool GetSPacketForAUTHENTICATIONCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CAUTHENTICATIONCmd eobj = new GardeLor.CAUTHENTICATIONCmd();
                // In v1 auth packet datafield also contains four bytes
                // which contains default did and lock value
                // we need to discard those
                if (packet.PayloadData.Length >= 4)
                {
                    eobj.SetEPACommandPayload(packet.PayloadData);
                }

                // SuccessStatus is set both on the nested Connection and on the command itself,
                // from status 1; any other status marks the connection as failed.
                CConnect robj = new CConnect();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                // room will tell the remote device about auth usccess only if 
                // Connection.SuccessStatus is set.
                robj.Connection.SuccessStatus =  (packet.Status == 1);
                robj.SuccessStatus = robj.Connection.SuccessStatus;
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// BCEP replies become Room set-values, and SuccessStatus follows status 1.
        /// </summary>
        private static bool GetSPacketForBCEPCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CBCEPCmd eobj = new GardeLor.CBCEPCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CSetValue robj = new CSetValue();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// A DateTime property in the State block becomes a stack date/time command; every other
        /// BOX property becomes a set-value.
        /// </summary>
        private static bool GetSPacketForBOXCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CBOXCmd eobj = new GardeLor.CBOXCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                if ((eobj.BOX.BOX_BN == (decimal)GardeLor.Constants.EBlockNumbers.State) && (eobj.BOX.BOX_PN == (decimal)GardeLor.Constants.EStatePropertyNumbers.DateTime))
                {
                    CStackDateTimeCmd robj = new CStackDateTimeCmd();

                    CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                    robj.SuccessStatus = (packet.Status == 1);

                    roomrPacket = robj.GetPacketData();
                }
                else
                {
                    CSetValue robj = new CSetValue();

                    CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                    robj.SuccessStatus = (packet.Status == 1);

                    roomrPacket = robj.GetPacketData();
                }

                // roomrPacket is already filled at this point, so for the App log the caller
                // receives a populated packet together with false.
                if (eobj.BOX.BOX_BN == (decimal)GardeLor.Constants.EBlockNumbers.Log && eobj.BOX.BOX_PN == (decimal)GardeLor.Constants.ELogPropertyNumbers.AppLog)
                {
                    // ignore this - the GUI asks for the App log first, but there's no equivalent thing to do in RoomR
                    success = false;
                }
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Clear-matrix replies become Room clear-matrix commands carrying the message.
        /// </summary>
        private static bool GetSPacketForCLRMATRIXCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CCLRMATRIXCmd eobj = new GardeLor.CCLRMATRIXCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CClearMatrix robj = new CClearMatrix();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);

                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Factory-default replies become system-default commands whose ID is the box number.
        /// </summary>
        private static bool GetSPacketForFACTORYDEFAULTCMDCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CFACTORYDEFAULTCmd eobj = new GardeLor.CFACTORYDEFAULTCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CSystemDefault robj = new CSystemDefault();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);

                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// WAIT replies become macro delays with the delay converted to decimal.
        /// </summary>
        private static bool GetSPacketForWAITCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CWAITCmd eobj = new GardeLor.CWAITCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CMacroDelay robj = new CMacroDelay();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// DELFILE replies become delete-files commands. The file type must fit in a byte, and the
        /// ID comes from the box number.
        /// </summary>
        private static bool GetSPacketForDELFILECmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CDELFILECmd eobj = new GardeLor.CDELFILECmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CDeleteFiles robj = new CDeleteFiles();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);

                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Status values are recorded before copying: SuccessStatus from status 1, and the raw
        /// status byte into VTable.Status.
        /// </summary>
        private static bool GetSPacketForDISCOVERYCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CDISCOVERYCmd eobj = new GardeLor.CDISCOVERYCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CDiscovery robj = new CDiscovery();
                robj.SuccessStatus = (packet.Status == 1);
                robj.VTable.Status = packet.Status;

                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        private static bool GetSPacketForDNLOADCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CDNLOADCmd eobj = new GardeLor.CDNLOADCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                // The file type chooses the Room command: firmware types become a firmware update,
                // Config a file transfer, Software a system file set, Live a live-values fetch and
                // Syslog a log fetch. Other types leave an empty packet and report failure.
                EPPT2RoomRCommon.EUploadDownloadFileTypes fileType =
                    (EPPT2RoomRCommon.EUploadDownloadFileTypes)eobj.DNLOAD.DNLOAD_FT;
                // The numeric DNLOAD_FT is cast straight to the file-type enum, so a number with
                // no case reaches default.
                switch (fileType) {
                    case EPPT2RoomRCommon.EUploadDownloadFileTypes.Application:
                    case EPPT2RoomRCommon.EUploadDownloadFileTypes.Kernel:
                    case EPPT2RoomRCommon.EUploadDownloadFileTypes.FirmwareBundle:
                        {
                            CFirmwareUpdate robj = new CFirmwareUpdate();
                            CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                            robj.SuccessStatus = (packet.Status == 1);

                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    case EPPT2RoomRCommon.EUploadDownloadFileTypes.Config:
                        {
                            CTransferFile robj = new CTransferFile();
                            CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                            robj.SuccessStatus = (packet.Status == 1);

                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    case EPPT2RoomRCommon.EUploadDownloadFileTypes.Software:
                        {
                            CSetSystemFileCmd robj = new CSetSystemFileCmd();
                            CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                            robj.SuccessStatus = (packet.Status == 1);

                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    case EPPT2RoomRCommon.EUploadDownloadFileTypes.Live:
                        {
                            CGetLiveValues robj = new CGetLiveValues();
                            CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                            robj.SuccessStatus = (packet.Status == 1);

                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    case EPPT2RoomRCommon.EUploadDownloadFileTypes.Syslog:
                        {
                            CGetLog robj = new CGetLog();
                            CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);

                            robj.SuccessStatus = (packet.Status == 1);
                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    default:
                        {
                            success = false;
                            break;
                        }
                }
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// EPCF replies become run commands of type 1.
        /// </summary>
        private static bool GetSPacketForEPCFCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CEPCFCmd eobj = new GardeLor.CEPCFCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CRunCommand robj = new CRunCommand();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);

                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// After the copy, a successful reply with a non-empty message replaces GroupName with the
        /// whole EP_MSG, not just its first word. For a failed status, the copy's own GroupName
        /// stays.
        /// </summary>
        private static bool GetSPacketForEPCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CEPCmd eobj = new GardeLor.CEPCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CSetValue robj = new CSetValue();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);
                if (robj.SuccessStatus && eobj.EP.EP_MSG != String.Empty)
                {
                    robj.GroupName = eobj.EP.EP_MSG;
                }

                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Same group-name rule as EP: on success, a non-empty EPR message becomes GroupName.
        /// </summary>
        private static bool GetSPacketForEPRCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CEPRCmd eobj = new GardeLor.CEPRCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CSetValue robj = new CSetValue();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);
                if (robj.SuccessStatus && eobj.EPR.EPR_MSG != string.Empty)
                {
                    robj.GroupName = eobj.EPR.EPR_MSG;
                }

                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Reads the filter type from the first message word, or from the second when endpoint type
        /// and number are both 0, because the first word is then a group name. It then builds the
        /// Room filter command for that type. useFilterCmd chooses whether the payload is read as a
        /// FILTER or an EP command. A type with no case returns false.
        /// </summary>
        private static bool GetSPacketForFILTERCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType, 
            bool useFilterCmd = true)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();
            object eobj = null;
            EPPT2RoomRCommon.EFilterTypes filterType = EPPT2RoomRCommon.EFilterTypes.None;
            

            try
            {
                if (useFilterCmd)
                {
                    eobj = new GardeLor.CFILTERCmd();
                    ((GardeLor.CFILTERCmd)eobj).SetEPACommandPayload(packet.PayloadData);
                    string[] messageParts = ((GardeLor.CFILTERCmd)eobj).FILTER.FILTER_MSG.Split(new char[] { ' ' });
                    if (((GardeLor.CFILTERCmd)eobj).FILTER.FILTER_EPT == (decimal)0 && ((GardeLor.CFILTERCmd)eobj).FILTER.FILTER_EPN == (decimal)0)
                    {
                        // Example: the FILTER message "Lobby 4 1000 24 2 1" under type 0/0 yields
                        // filter type 4 from the second word; the matching copy overload then
                        // reads the rest.
                        filterType = (EPPT2RoomRCommon.EFilterTypes)Convert.ToByte(messageParts[1]);
                    }
                    else
                    {
                        filterType = (EPPT2RoomRCommon.EFilterTypes)Convert.ToByte(messageParts[0]);
                    }
                }
                else {
                    eobj = new GardeLor.CEPCmd();
                    ((GardeLor.CEPCmd)eobj).SetEPACommandPayload(packet.PayloadData);
                    string[] messageParts = ((GardeLor.CEPCmd)eobj).EP.EP_MSG.Split(new char[] { ' ' });
                    if (((GardeLor.CEPCmd)eobj).EP.EP_EPT == (decimal)0 && ((GardeLor.CEPCmd)eobj).EP.EP_EPN == (decimal)0)
                    {
                        filterType = (EPPT2RoomRCommon.EFilterTypes)Convert.ToByte(messageParts[1]);
                    }
                    else if (messageParts[0] != String.Empty)
                    {
                        filterType = (EPPT2RoomRCommon.EFilterTypes)Convert.ToByte(messageParts[0]);
                    }
                    else
                    {
                        filterType = EPPT2RoomRCommon.EFilterTypes.None;
                    }
                }

                // EFilterTypes.None maps to a clear-filter command, and enum values with no case
                // fall to default.
                switch (filterType)
                {
                    case EPPT2RoomRCommon.EFilterTypes.AllPass:
                    case EPPT2RoomRCommon.EFilterTypes.LowPass:
                    case EPPT2RoomRCommon.EFilterTypes.HighPass:
                        {
                            CPassFilterCmd robj = new CPassFilterCmd();
                            if (useFilterCmd)
                            {
                                CopyEPACmdToRoomRCmd((GardeLor.CFILTERCmd)eobj, ref robj, did, boxType);
                            }
                            else {
                                CopyEPACmdToRoomRCmd((GardeLor.CEPCmd)eobj, ref robj, did, boxType);
                            }
                            robj.SuccessStatus = (packet.Status == 1);
                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    case EPPT2RoomRCommon.EFilterTypes.BesselCrossover:
                    case EPPT2RoomRCommon.EFilterTypes.ButterworthCrossover:
                    case EPPT2RoomRCommon.EFilterTypes.LinkwitzRileyCrossover:
                        {
                            CCrossoverFilterCmd robj = new CCrossoverFilterCmd();
                            if (useFilterCmd)
                            {
                                CopyEPACmdToRoomRCmd((GardeLor.CFILTERCmd)eobj, ref robj, did, boxType);
                            }
                            else
                            {
                                CopyEPACmdToRoomRCmd((GardeLor.CEPCmd)eobj, ref robj, did, boxType);
                            }

                            robj.SuccessStatus = (packet.Status == 1);
                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    case EPPT2RoomRCommon.EFilterTypes.CDHorn:
                        {
                            CHornFilterCmd robj = new CHornFilterCmd();
                            if (useFilterCmd)
                            {
                                CopyEPACmdToRoomRCmd((GardeLor.CFILTERCmd)eobj, ref robj, did, boxType);
                            }
                            else
                            {
                                CopyEPACmdToRoomRCmd((GardeLor.CEPCmd)eobj, ref robj, did, boxType);
                            }

                            robj.SuccessStatus = (packet.Status == 1);
                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    case EPPT2RoomRCommon.EFilterTypes.LowShelving:
                    case EPPT2RoomRCommon.EFilterTypes.HighShelving:
                        {
                            CShelvingFilterCmd robj = new CShelvingFilterCmd();
                            if (useFilterCmd)
                            {
                                CopyEPACmdToRoomRCmd((GardeLor.CFILTERCmd)eobj, ref robj, did, boxType);
                            }
                            else
                            {
                                CopyEPACmdToRoomRCmd((GardeLor.CEPCmd)eobj, ref robj, did, boxType);
                            }

                            robj.SuccessStatus = (packet.Status == 1);
                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    case EPPT2RoomRCommon.EFilterTypes.Notch:
                        {
                            CNotchFilterCmd robj = new CNotchFilterCmd();
                            if (useFilterCmd)
                            {
                                CopyEPACmdToRoomRCmd((GardeLor.CFILTERCmd)eobj, ref robj, did, boxType);
                            }
                            else
                            {
                                CopyEPACmdToRoomRCmd((GardeLor.CEPCmd)eobj, ref robj, did, boxType);
                            }

                            robj.SuccessStatus = (packet.Status == 1);
                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    case EPPT2RoomRCommon.EFilterTypes.PEQ:
                        {
                            CPeqFilterCmd robj = new CPeqFilterCmd();
                            if (useFilterCmd)
                            {
                                CopyEPACmdToRoomRCmd((GardeLor.CFILTERCmd)eobj, ref robj, did, boxType);
                            }
                            else
                            {
                                CopyEPACmdToRoomRCmd((GardeLor.CEPCmd)eobj, ref robj, did, boxType);
                            }

                            robj.SuccessStatus = (packet.Status == 1);
                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    case EPPT2RoomRCommon.EFilterTypes.None:
                        {
                            CClearFilter robj = new CClearFilter();
                            if (useFilterCmd)
                            {
                                CopyEPACmdToRoomRCmd((GardeLor.CFILTERCmd)eobj, ref robj, did, boxType);
                            }
                            else
                            {
                                CopyEPACmdToRoomRCmd((GardeLor.CEPCmd)eobj, ref robj, did, boxType);
                            }

                            robj.SuccessStatus = (packet.Status == 1);
                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    default:
                        {
                            success = false;
                            break;
                        }
                }
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// GP replies become Dante global-port commands.
        /// </summary>
        private static bool GetSPacketForGPCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CGPCmd eobj = new GardeLor.CGPCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CDanteGlobalPortCmd robj = new CDanteGlobalPortCmd();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// GPIOATU replies become run commands of type 1.
        /// </summary>
        private static bool GetSPacketForGPIOATUCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CGPIOATUCmd eobj = new GardeLor.CGPIOATUCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CRunCommand robj = new CRunCommand();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);

                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// GPIO replies become output-pin updates.
        /// </summary>
        private static bool GetSPacketForGPIOCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CGPIOCmd eobj = new GardeLor.CGPIOCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CGpioOutputPinUpdate robj = new CGpioOutputPinUpdate();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// HEARTBEAT replies become Room heartbeats.
        /// </summary>
        private static bool GetSPacketForHEARTBEATCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CHEARTBEATCmd eobj = new GardeLor.CHEARTBEATCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CHeartBeat robj = new CHeartBeat();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);

                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Internal pings have no Room counterpart; the result is false with an empty packet.
        /// </summary>
        private static bool GetSPacketForINTERNALHANDLERPINGCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            roomrPacket = new C1Packet.SPacket();
            return false;
        }
        /// <summary>
        /// LEVEL replies become one-meter commands with a level value.
        /// </summary>
        private static bool GetSPacketForLEVELCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CLEVELCmd eobj = new GardeLor.CLEVELCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CMeterCmd robj = new CMeterCmd();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// LEVELQUERY replies become meter commands with NLQ identical entries.
        /// </summary>
        private static bool GetSPacketForLEVELQUERYCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CLEVELQUERYCmd eobj = new GardeLor.CLEVELQUERYCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);
                CMeterCmd robj = new CMeterCmd();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// LEVELPRESENT replies become audio-presence commands with per-channel entries.
        /// </summary>
        private static bool GetSPacketForLEVELPRESENTCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CLEVELPRESENTCmd eobj = new GardeLor.CLEVELPRESENTCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CAudioPresenceCmd robj = new CAudioPresenceCmd();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// LEVELTABLE replies become meter commands decoded from the hex level table.
        /// </summary>
        private static bool GetSPacketForLEVELTABLECmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CLEVELTABLECmd eobj = new GardeLor.CLEVELTABLECmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CMeterCmd robj = new CMeterCmd();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// LOADSTAT replies succeed even when the percentage text cannot be parsed.
        /// </summary>
        private static bool GetSPacketForLOADSTATCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {

                GardeLor.CLOADSTATCmd eobj = new GardeLor.CLOADSTATCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CFirmwareUpgradeStatus robj = new CFirmwareUpgradeStatus();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// MCCF replies become run commands of type 0.
        /// </summary>
        private static bool GetSPacketForMCCFCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CMCCFCmd eobj = new GardeLor.CMCCFCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CRunCommand robj = new CRunCommand();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);

                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// METER replies become one-meter commands without a level.
        /// </summary>
        private static bool GetSPacketForMETERCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CMETERCmd eobj = new GardeLor.CMETERCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CMeterCmd robj = new CMeterCmd();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// METERPRESENT replies carry only the enable flag and message.
        /// </summary>
        private static bool GetSPacketForMETERPRESENTCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CMETERPRESENTCmd eobj = new GardeLor.CMETERPRESENTCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CAudioPresenceCmd robj = new CAudioPresenceCmd();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// METERTABLE replies carry only the enable flag and message, with Count 0.
        /// </summary>
        private static bool GetSPacketForMETERTABLECmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CMETERTABLECmd eobj = new GardeLor.CMETERTABLECmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CMeterCmd robj = new CMeterCmd();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Manufacturing commands are not converted; the result is false with an empty packet.
        /// </summary>
        private static bool GetSPacketForMFGCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            roomrPacket = new C1Packet.SPacket();
            return false;
        }

        /// <summary>
        /// MTCF replies become run commands of type 1.
        /// </summary>
        private static bool GetSPacketForMTCFCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CMTCFCmd eobj = new GardeLor.CMTCFCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CRunCommand robj = new CRunCommand();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);

                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        private static bool GetSPacketForMTXCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CMTXCmd eobj = new GardeLor.CMTXCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CMatrixCmd robj = new CMatrixCmd();
                // The copy resolves logical channels through Kernel, so it must be assigned before
                // matrix replies arrive.
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);

                // eota doesn't properly handle situations where it only know the source, but not the destination, so it sends a 999999 in the attenuation property. This will override the default value and set the attenuation to 999999, giving problems to room. So we need to find it and deal with it accordingly.
                if (eobj.MTX.MTX_CPAV == (decimal)999999) {
                    robj.UseAttenuation = false;
                }
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// The payload is parsed but nothing is copied. The caller gets an empty set-system-file
        /// packet carrying only SuccessStatus, and true unless parsing throws.
        /// </summary>
        private static bool GetSPacketForRAMPCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CRAMPCmd eobj = new GardeLor.CRAMPCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                // Don't bother converting - don't implement it
                CSetSystemFileCmd robj = new CSetSystemFileCmd();

                robj.SuccessStatus = (packet.Status == 1);
                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Ramp information is not converted; the result is false with an empty packet.
        /// </summary>
        private static bool GetSPacketForRAMPINFORMATIONCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket)
        {
            roomrPacket = new C1Packet.SPacket();
            return false;
        }
        /// <summary>
        /// RESET replies become system resets with the box number as ID.
        /// </summary>
        private static bool GetSPacketForRESETCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CRESETCmd eobj = new GardeLor.CRESETCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CSystemReset robj = new CSystemReset();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);

                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// SHUTDOWN replies become system shutdowns.
        /// </summary>
        private static bool GetSPacketForSHUTDOWNCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CSHUTDOWNCmd eobj = new GardeLor.CSHUTDOWNCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CSystemShutdown robj = new CSystemShutdown();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);

                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }

        private static bool GetSPacketForUPLOADCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CUPLOADCmd eobj = new GardeLor.CUPLOADCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                // The numeric UPLOAD_FT is cast straight to the file-type enum, so unlisted
                // numbers reach default.
                EPPT2RoomRCommon.EUploadDownloadFileTypes fileType =
                    (EPPT2RoomRCommon.EUploadDownloadFileTypes)eobj.UPLOAD.UPLOAD_FT;

                // Uploads differ from downloads: Config has no case here and VBOX becomes a file
                // transfer. Unlisted types return an empty packet and report failure.
                switch (fileType)
                {
                    case EPPT2RoomRCommon.EUploadDownloadFileTypes.Application:
                    case EPPT2RoomRCommon.EUploadDownloadFileTypes.Kernel:
                    case EPPT2RoomRCommon.EUploadDownloadFileTypes.FirmwareBundle:
                        {
                            CFirmwareUpdate robj = new CFirmwareUpdate();
                            CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                            robj.SuccessStatus = (packet.Status == 1);

                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    case EPPT2RoomRCommon.EUploadDownloadFileTypes.Software:
                        {
                            CGetSystemFileCmd robj = new CGetSystemFileCmd();
                            CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                            robj.SuccessStatus = (packet.Status == 1);

                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    case EPPT2RoomRCommon.EUploadDownloadFileTypes.Live:
                        {
                            CGetLiveValues robj = new CGetLiveValues();
                            CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                            robj.SuccessStatus = (packet.Status == 1);

                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    case EPPT2RoomRCommon.EUploadDownloadFileTypes.Syslog:
                        {
                            CGetLog robj = new CGetLog();
                            CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                            robj.SuccessStatus = (packet.Status == 1);

                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    case EPPT2RoomRCommon.EUploadDownloadFileTypes.VBOX:
                        {
                            CTransferFile robj = new CTransferFile();
                            CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                            robj.SuccessStatus = (packet.Status == 1);

                            roomrPacket = robj.GetPacketData();
                            break;
                        }
                    default:
                        {
                            success = false;
                            break;
                        }
                }
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// The raw status byte is also stored in VTable.Status, as in discovery replies.
        /// </summary>
        private static bool GetSPacketForVBOXTABLECmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CVBOXTABLECmd eobj = new GardeLor.CVBOXTABLECmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CVTableCmd robj = new CVTableCmd();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);
                robj.VTable.Status = packet.Status;

                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// VERSION replies become Room version commands.
        /// </summary>
        private static bool GetSPacketForVERSIONCmd(CommPacketStructure packet, out C1Packet.SPacket roomrPacket, Byte did, Byte boxType)
        {
            bool success = true;
            roomrPacket = new C1Packet.SPacket();

            try
            {
                GardeLor.CVERSIONCmd eobj = new GardeLor.CVERSIONCmd();
                eobj.SetEPACommandPayload(packet.PayloadData);

                CVersionCmd robj = new CVersionCmd();
                CopyEPACmdToRoomRCmd(eobj, ref robj, did, boxType);
                robj.SuccessStatus = (packet.Status == 1);

                roomrPacket = robj.GetPacketData();
            }
            catch
            {
                success = false;
            }

            return success;
        }
        #endregion

        #region EP -> RoomR conversion helpers
        /// <summary>
        /// Takes the Room data type of the addressed property from the last node of LocationID.
        /// Control variables, SDV channels and live logic become EP commands; info, file list, log
        /// and preset types become BOX commands. Any other type, or any exception including one
        /// from an empty LocationID, returns an empty string and leaves commandType unchanged.
        /// GetEPAForGetValue treats that as a failure.
        /// </summary>
        private static string  GetGetValuePayloadFomPacket(CGetValue robj, ref byte commandType)
        {
            string payloadData = String.Empty;
            try
            {

                Constants.EDataType propertyType = (Constants.EDataType)robj.LocationID.IDNode[robj.LocationID.Count - 1].Type;

                switch (propertyType)
                {
                    case Constants.EDataType.ControlVariableDouble:
                    case Constants.EDataType.ControlVariableFloat:
                    case Constants.EDataType.ControlVariableInt32:
                    case Constants.EDataType.ControlVariableByte:
                    case Constants.EDataType.ControlVariableBool:
                    case Constants.EDataType.ControlVariableString:
                    case Constants.EDataType.SDVChannel:
                    case Constants.EDataType.LiveLogic:
                        {
                            // PropertyType The NodeID contains the last NodeID we are 
                            // interested in. We can get the command type as EPCmd
                            // and then call the converter to get payload
                            GardeLor.CEPCmd epCmd = new GardeLor.CEPCmd();
                            EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref epCmd);
                            epCmd.GetEPACommandPayload(ref payloadData);

                            commandType = (Byte)GardeLor.Constants.EPayloadType.EPCmd;
                            break;
                        }

                    case Constants.EDataType.Info:
                    case Constants.EDataType.FileList:
                    case Constants.EDataType.Log:
                    case Constants.EDataType.Preset:
                    case Constants.EDataType.PresetLoadingStatus:
                        {
                            GardeLor.CBOXCmd boxCmd = new GardeLor.CBOXCmd();
                            EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref boxCmd);
                            boxCmd.GetEPACommandPayload(ref payloadData);

                            commandType = (Byte)GardeLor.Constants.EPayloadType.BOXCmd;
                            break;
                        }
                    default:
                        break;
                }
            }
            catch
            { }

            return payloadData;
        }

        /// <summary>
        /// Follows the same selection as the get-value helper, with a wider list of handled types
        /// (audio generator, subscriber, kernel, state, meter, language). It has no try block of
        /// its own, so exceptions reach GetEPAForSetValue's catch.
        /// </summary>
        private static string GetSetValuePayloadFomPacket(CSetValue robj, ref byte commandType )
        {

            string payloadData = String.Empty;

            // With LocationID.Count 0 the index is -1, which throws here and fails the set-value
            // conversion.
            Constants.EDataType propertyType = (Constants.EDataType)robj.LocationID.IDNode[robj.LocationID.Count - 1].Type;

            switch (propertyType)
            {
                case Constants.EDataType.ControlVariableDouble:
                case Constants.EDataType.ControlVariableFloat:
                case Constants.EDataType.ControlVariableInt32:
                case Constants.EDataType.ControlVariableByte:
                case Constants.EDataType.ControlVariableBool:
                case Constants.EDataType.ControlVariableString:
                case Constants.EDataType.SDVChannel:
                case Constants.EDataType.AudioGenerator:
                case Constants.EDataType.LiveLogic:
                case Constants.EDataType.Subscriber:
                case Constants.EDataType.Kernel:
                    {
                        // PropertyType The NodeID contains the last NodeID we are 
                        // interested in. We can get the command type as EPCmd
                        // and then call the converter to get payload
                        GardeLor.CEPCmd epCmd = new GardeLor.CEPCmd();
                        EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref epCmd);
                        epCmd.GetEPACommandPayload(ref payloadData);
                         
                        if (epCmd.EP.EP_EPT == (decimal)1 && epCmd.EP.EP_BN == (decimal)GardeLor.Constants.EInputBlockNumbers.Dante)
                        {   // we don't want to return anything for the dante subscriptions, since the EPRCmd's work just fine and have more information
                            payloadData = String.Empty;
                        }
                        // commandType is still set to EP for the suppressed Dante case, but the
                        // empty payload makes the caller fail anyway.
                        commandType = (Byte)GardeLor.Constants.EPayloadType.EPCmd;
                        break;
                    }

                case Constants.EDataType.Info:
                case Constants.EDataType.State:
                case Constants.EDataType.Meter:
                case Constants.EDataType.Preset:
                case Constants.EDataType.PresetLoadingStatus:
                case Constants.EDataType.Language:
                    {
                        GardeLor.CBOXCmd boxCmd = new GardeLor.CBOXCmd();
                        EPPT2RoomRCommon.CopyRoomRCmdToEPACmd(robj, ref boxCmd);
                        boxCmd.GetEPACommandPayload(ref payloadData);

                        commandType = (Byte)GardeLor.Constants.EPayloadType.BOXCmd;
                        break;
                    }
                default:
                    break;
            }
            return payloadData;
        }

        /// <summary>
        /// Returns a new array holding ary1 followed by ary2. Lengths 10 and 6 give 16 bytes with
        /// ary2 starting at index 10. Neither input is modified.
        /// </summary>
        private static byte[] CombineArrays(byte[] ary1,byte[] ary2)
        {
            byte[] combined = new byte[ary1.Length + ary2.Length];
            ary1.CopyTo(combined, 0);
            ary2.CopyTo(combined, ary1.Length);

            return combined;
        }
        
        /// <summary>
        /// Collapses the Room crosspoint type to two EPA values: Default and Disabled become Route,
        /// and every other value, listed or not, becomes Load.
        /// </summary>
        private static ushort GetCrosspointType(ushort crosspointType)
        {
            switch ((Common.Utahsystem.CrosspointType)crosspointType)
            {
                // EPA didn't send disable crosspoint before, so mirrored crosspoints are inverted (Dante -> Analog) will not be disabled right
                case Common.Utahsystem.CrosspointType.Default:
                case Common.Utahsystem.CrosspointType.Disabled:
                    return (ushort)GardeLor.Constants.CrosspointType.Route;
                case Common.Utahsystem.CrosspointType.Continuous:
                case Common.Utahsystem.CrosspointType.Momentary:
                case Common.Utahsystem.CrosspointType.Macro:
                case Common.Utahsystem.CrosspointType.Trigger:
                case Common.Utahsystem.CrosspointType.Page:
                default:
                    return (ushort)GardeLor.Constants.CrosspointType.Load;
            }
        }

        /// <summary>
        /// Decides whether an EP command addresses a filter. The endpoint must be Input (hardware,
        /// VoIP, Dante, interbox or their RTO blocks) or AOUT (hardware, VoIP, Dante, interbox),
        /// with property number 6. For endpoint type and number 0, a known group name in the first
        /// word first substitutes the group's endpoint type, which mutates eobj. Any other endpoint
        /// or block returns false.
        /// </summary>
        private static bool IsFilterCommand(GardeLor.CEPCmd eobj)
        {
            bool isFilter = false;

            if (eobj.EP.EP_EPT == (decimal)0 && eobj.EP.EP_EPN == (decimal)0 && GroupTypes != null)
            {
                string[] messageParts1 = eobj.EP.EP_MSG.Split(new char[] { ' ', ',' });
                if (GroupTypes.ContainsKey(messageParts1[0]))
                {
                    eobj.EP.EP_EPT = EPPT2RoomRCommon.GetEPAEndPointTypeFromRoomr((UInt16)GroupTypes[messageParts1[0]]);
                    eobj.EP.EP_EPN = 1;
                }
            }
                
            // After a group substitution, the group's endpoint type and block decide the result,
            // so a group command can still be routed to the filter converter.
            if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.Input)
            {
                switch (Convert.ToUInt16(eobj.EP.EP_BN))
                {
                    case (ushort)GardeLor.Constants.EInputBlockNumbers.Hardware:
                    case (ushort)GardeLor.Constants.EInputBlockNumbers.VoIP:
                    case (ushort)GardeLor.Constants.EInputBlockNumbers.Dante:
                    case (ushort)GardeLor.Constants.EInputBlockNumbers.Interbox:
                        if (eobj.EP.EP_PN == (decimal)6)
                        {
                            isFilter = true;
                        }
                        break;

                    case (ushort)GardeLor.Constants.EInputBlockNumbers.Interbox_RTO:
                    case (ushort)GardeLor.Constants.EInputBlockNumbers.Hardware_RTO:
                    case (ushort)GardeLor.Constants.EInputBlockNumbers.VoIP_RTO:
                    case (ushort)GardeLor.Constants.EInputBlockNumbers.Dante_RTO:
                        if (eobj.EP.EP_PN == (decimal)6)
                        {
                            isFilter = true;
                        }
                        break;

                }

            }
            else if (eobj.EP.EP_EPT == (decimal)GardeLor.Constants.EEndpointType.AOUT)
            {
                switch (Convert.ToUInt16(eobj.EP.EP_BN))
                {
                    case (ushort)GardeLor.Constants.EOutputBlockNumbers.Hardware:
                    case (ushort)GardeLor.Constants.EOutputBlockNumbers.VoIP:
                    case (ushort)GardeLor.Constants.EOutputBlockNumbers.Dante:
                    case (ushort)GardeLor.Constants.EOutputBlockNumbers.Interbox:
                        if (eobj.EP.EP_PN == (decimal)6)
                        {
                            isFilter = true;
                        }
                        break;
                }
            }

            return isFilter;
        }

        /// <summary>
        /// Returns true for Input endpoints, and false for AOUT and any other type. isFilter comes
        /// back true for the four RTO input blocks and for the four plain output blocks. Example:
        /// Input with Dante_RTO returns true with isFilter true; AOUT with Dante returns false with
        /// isFilter true. An unlisted endpoint type returns false and false without reading bn.
        /// </summary>
        private static bool GetInputAndFilterCommandState(decimal ept, decimal bn, out bool isFilter)
        {
            bool inputOutput = false;
            isFilter = false;
            // Despite its name, blockNumber first holds the endpoint type and is reused for the
            // block number inside each case.
            var blockNumber = Convert.ToUInt16(ept);

            switch (blockNumber)
            {
                case (ushort)GardeLor.Constants.EEndpointType.Input:
                    inputOutput = true;
                    blockNumber = Convert.ToUInt16(bn);
                    switch (blockNumber)
                    {
                        case (ushort)GardeLor.Constants.EInputBlockNumbers.Hardware_RTO:
                        case (ushort)GardeLor.Constants.EInputBlockNumbers.VoIP_RTO:
                        case (ushort)GardeLor.Constants.EInputBlockNumbers.Dante_RTO:
                        case (ushort)GardeLor.Constants.EInputBlockNumbers.Interbox_RTO:
                            isFilter = true;
                            break;
                    }
                    break;

                case (ushort)GardeLor.Constants.EEndpointType.AOUT:
                    inputOutput = false;
                    blockNumber = Convert.ToUInt16(bn);
                    switch (blockNumber)
                    {
                        case (ushort)GardeLor.Constants.EOutputBlockNumbers.Hardware:
                        case (ushort)GardeLor.Constants.EOutputBlockNumbers.VoIP:
                        case (ushort)GardeLor.Constants.EOutputBlockNumbers.Dante:
                        case (ushort)GardeLor.Constants.EOutputBlockNumbers.Interbox:
                            isFilter = true;
                            break;
                    }
                    break;
            }

            return inputOutput;
        }
        #endregion
    }
}
