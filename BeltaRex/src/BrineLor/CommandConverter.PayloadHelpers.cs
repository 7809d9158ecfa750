/*
 * Turns RoomR get_value and set_value commands into payload strings for the EPA side, and returns
 * a command-type byte through a ref parameter. It also holds helpers for device lookup, presence
 * strings, command kinds and box models. Both payload builders read the data type from the last
 * node of the command's location and pick an EPA command class for it; that class copies the RoomR
 * command into itself and writes its payload. Box commands first find their device through
 * GetDeviceFromRoomR, which matches on the first location node. Unhandled types and unknown models
 * are passed to E2RCommon.ThrowNotImplementedException at error log level.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using RenneMex;
using BeltaRex;
using static RenneMex.Constants;
using Slf;
using System.Linq.Expressions;
using Constants = RenneMex.Constants;
using CBOXCmd = AlmeLia.CBOXCmd;
using CEPCmd = AlmeLia.CEPCmd;
using CSTACKCmd = AlmeLia.CSTACKCmd;
using CGGMICCmd = AlmeLia.CGGMICCmd;

namespace BrineLor
{
    internal partial class CommandConverter
    {
        /// <summary>
        /// This method converts the OCF get_value request to command that can be sent to the Timp Presence. The converted
        /// command is the return value of this method.
        /// </summary>
        /// <param name="robj">RoomR Command receive from the Rommr System</param>
        /// <param name="commandType">Command type is the return values (Note: the Header is required to send this command so this is required</param>
        /// <returns>Converted Command to send to EPA System</returns>
        private string GetGetValuePayloadFomPacket(CGetValue robj, ref byte commandType)
        {
            string payload = string.Empty;
            // The leaf node at index Count - 1 decides the translation, so the location must hold
            // at least one node. The numeric Type is cast to EDataType without a range check, so a
            // number with no matching case lands in the default branch.
            UInt16 eoleaftypedata = robj.LocationID.IDNode[robj.LocationID.Count - 1].Type;
            EDataType eobjtype = (EDataType)eoleaftypedata;

            // commandType is set only on success: 1 for endpoint commands, 12 for box commands and
            // 24 for stack commands. On any failure path the caller's byte stays as it came in.
            switch (eobjtype)
            {
                case EDataType.DTYPE_GGDIMH:
                case EDataType.DTYPE_GGSWH:
                case EDataType.DTYPE_MIC:
                case EDataType.DTYPE_GMIC:
                case EDataType.DTYPE_BEEPM:
                case EDataType.DTYPE_GGSWL:
                case EDataType.DTYPE_GGDIML:
                case EDataType.DTYPE_GSNUM:
                case EDataType.DTYPE_REVERB:
                case EDataType.DTYPE_GREVERBLEV:
                case EDataType.DTYPE_MICINTERFERENCE:
                case EDataType.DTYPE_MICLINE1ECHO:
                case EDataType.DTYPE_MICLINE2ECHO:
                case EDataType.DTYPE_MUTEMICAUTO:
                case EDataType.DTYPE_PARAMEQ:
                case EDataType.DTYPE_GPARAMEQ:
                case EDataType.DTYPE_PADB:
                case EDataType.DTYPE_LINECHECK:
                case EDataType.DTYPE_SPKRRV:
                case EDataType.DTYPE_LEVELLMT:
                case EDataType.DTYPE_PHANTOM:
                case EDataType.DTYPE_MUTEZONEP:
                case EDataType.DTYPE_GMUTEZONEP:
                case EDataType.DTYPE_MUTELINE:
                case EDataType.DTYPE_GMUTELINE:
                case EDataType.DTYPE_OPMODE:
                case EDataType.DTYPE_SOUNDLEV:
                case EDataType.DTYPE_FEEDGAIN:
                case EDataType.DTYPE_ZONENAME:
                case EDataType.DTYPE_LINENAME:
                case EDataType.DTYPE_CONNSTAT:
                case EDataType.DTYPE_XPOINT:
                case EDataType.DTYPE_ZONECONN:
                case EDataType.DTYPE_UIDLINELOG:
                case EDataType.DTYPE_ACTIVECELL:
                {
                        // Endpoint-style types share one path. CEPCmd copies the command with the
                        // Kernel passed in and writes its payload, with no device lookup.
                        CEPCmd eobj = new CEPCmd();
                        E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, Kernel);
                        eobj.GetEPACommandPayload(ref payload);
                        commandType = 1;
                        break;
                }
                case EDataType.DTYPE_BS_USER_BTN_SKETCH: 
                case EDataType.DTYPE_BSRF_NR:
                case EDataType.DTYPE_BS_BTN_NAME_RAW:
                case EDataType.DTYPE_BSRF_RF40:
                case EDataType.DTYPE_BSRF_SYNC_TR:
                case EDataType.DTYPE_BSRF_AUDIO_DELAY:
                case EDataType.DTYPE_BSRF_IO_CONFIG:
                case EDataType.DTYPE_BSRF_LINE_NAME:
                case EDataType.DTYPE_BSRF_PRESET_NAME:
                case EDataType.DTYPE_BSRF_PRESET_ON_OFF:
                case EDataType.DTYPE_BSRF_SCENE_ON_OFF:
                case EDataType.DTYPE_BSRF_DIM_ON_ON:
                case EDataType.DTYPE_BSRF_DIM_DURATION:
                case EDataType.DTYPE_BSRF_PRESET_SCENE_INV:
                case EDataType.DTYPE_BSRF_SCENE_ENABLE:
                case EDataType.DTYPE_BSRF_SCENE_NAME:
                case EDataType.DTYPE_BSRF_SCENE_FADE_TIME:
                case EDataType.DTYPE_BSRF_RF20:
                case EDataType.DTYPE_BSRF_START_TEXT:
                case EDataType.DTYPE_BSRF_END_TEXT:
                case EDataType.DTYPE_BSRF_CRSPT_NAME_TEXT:
                case EDataType.DTYPE_BSRF_CRSPT_ASSIGN_NAME:
                case EDataType.DTYPE_BSRF_CRSPT_ASSIGN_IN_OUT:
                case EDataType.DTYPE_BSRF_SKETCH_BTN_HEAD:
                case EDataType.DTYPE_BSRF_TOTAL_IO:
                case EDataType.DTYPE_BSRF_SKETCH_INITIAL:
                case EDataType.DTYPE_BSRF_SCRIPT:
                case EDataType.DTYPE_BSRF_CP_ADDITION:
                case EDataType.DTYPE_BSRF_CP_INITIAL:
                case EDataType.DTYPE_BSRF_CP_AUDIO:
                case EDataType.DTYPE_BSRF_PARAMETERTYPE:
                case EDataType.DTYPE_BSRF_PARAMETERPN:
                case EDataType.DTYPE_BSRF_PARAMETERDATA:
                {
                        CBOXCmd eobj = new CBOXCmd();
                        // Box types need a device name, which is found by the first node's object
                        // id. This path accepts more box types than the set path, such as preset,
                        // scene, script and parameter data.
                        CTimpDeviceProps eobj_TimpDeviceProps = GetDeviceFromRoomR(robj.LocationID);
                        if (eobj_TimpDeviceProps != null)
                        {
                            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, eobj_TimpDeviceProps.Name);
                            eobj.GetEPACommandPayload(ref payload);
                            commandType = 12;
                        }
                        else
                        {
                            // Reached when no entry in Kernel.TimpDevicePropObjs shares that first
                            // object id. If this call returns, payload stays empty and commandType
                            // is unchanged.
                            E2RCommon.ThrowNotImplementedException("GetGetValuePayloadFomPacket", "could not find device for box translation", LogLevel.ERROR);
                        }
                        break;
                }
                case EDataType.DTYPE_GSTACK:
                {
                        // The stack copy takes neither Kernel nor a device name, only the command
                        // itself.
                        CSTACKCmd eobj = new CSTACKCmd();
                        E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj);
                        eobj.GetEPACommandPayload(ref payload);
                        commandType = 24;
                        break;
                }
                default:
                {
                        // The enum name goes into the message, or the bare number when the value
                        // has no name in EDataType, so the log shows which type was not handled.
                        string s = E2RCommon.MyFormat("EObject type {0} not implemented for translation.", eobjtype.ToString());
                        E2RCommon.ThrowNotImplementedException("GetGetValuePayloadFomPacket", s, LogLevel.ERROR);
                        break;
                }
            }
            // Holds whatever the chosen command wrote, or string.Empty when no branch wrote
            // anything.
            return payload;
        }

        /// <summary>
        /// Finds the device for a location by comparing only the object id of node 0. Deeper nodes
        /// are ignored, so every location sharing that first node maps to the same entry.
        /// </summary>
        private CTimpDeviceProps GetDeviceFromRoomR(CLocationID locationID)
        {
            // Linear scan in list order. If two devices share a first object id the earlier one
            // wins, and an empty list gives null.
            foreach (CTimpDeviceProps t in Kernel.TimpDevicePropObjs)
            {
                if (t.LocationID.IDNode[0].ObjectID == locationID.IDNode[0].ObjectID)
                    return t;
            }
            // null makes the box branches in both payload builders report a missing device instead
            // of building a payload.
            return null;
        }

        /// <summary>
        /// This method converts the presence string send from from the EPA system to the Dictionary List so that the 
        /// value can be accessed easily for future conversion.
        /// </summary>
        /// <param name="presentStr">Presence String type</param>
        /// <param name="reverselist">Optional parameter to revers the list</param>
        /// <returns>Returns the Dictionary of Key value where the key is the presence number and the value is array of presence data</returns>
        private Dictionary<UInt16, List<byte>> GetPresenceList(string presentStr, bool reverselist = false)
        {
            Dictionary<UInt16, List<byte>> retval = new Dictionary<UInt16, List<byte>>();
            // Tokens come in pairs: a presence number, then a string with one character per entry.
            // For "7 0101 9 11" the loop reads 7 with "0101", then 9 with "11". Runs of spaces are
            // dropped by RemoveEmptyEntries.
            string[] list = presentStr.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int i = 0;
            // i advances by two on each pass, and both steps happen before the try. A pair that
            // fails inside the try is therefore skipped, and the loop still reaches the next pair.
            while (i < list.Length)
            {
                ushort presenceno = MyConvert.ToUInt16(list[i++]);
                string presenceStr = list[i++];
                List<byte> presencedata = new List<byte>();
                try
                {
                    // Only presence numbers that E2RCommon.GetObjectFromEPA maps to a real data
                    // type are kept. A result of DTYPE_NONE drops the number without any log
                    // entry.
                    var t = E2RCommon.GetObjectFromEPA(presenceno, 1);
                    if (t.Item1 != EDataType.DTYPE_NONE)
                    {
                        // Each character becomes one byte, converted from its own one-character
                        // string, so "0101" yields four entries.
                        for (int j = 0; j < presenceStr.Length; j++)
                        {
                            string qq = MyConvert.ToString(presenceStr[j]);
                            // With reverselist, each new byte is inserted at the front, so the
                            // last character ends up first. For "012" the list holds the values
                            // from '2', '1', '0' in that order; without the flag it follows the
                            // string order.
                            if (!reverselist)
                                presencedata.Add(MyConvert.ToByte(qq));
                            else
                                presencedata.Insert(0, MyConvert.ToByte(qq));

                        }
                        // Dictionary.Add throws on a repeated presence number, and the empty catch
                        // swallows that. The first occurrence of a number is kept and later ones
                        // are lost.
                        retval.Add(presenceno, presencedata);
                    }
                }
                catch { }
            }
            // An empty or whitespace-only string gives an empty dictionary.
            return retval;
        }

        /// <summary>
        /// This method converts the OCF set_value request to command that can be sent to the Timp Presence. The converted
        /// command is the return value of this method.
        /// </summary>
        /// <param name="robj">RoomR Command receive from the Rommr System</param>
        /// <param name="commandType">Command type is the return values (Note: the Header is required to send this command so this is required</param> 
        /// <returns>Converted Command to send to EPA System</returns>
        private string GetSetValuePayloadFomPacket(CSetValue robj, ref byte commandType)
        {
            // Follows the same flow as the get path, with one more result code. commandType stays
            // unchanged on every failure path.
            string payload = string.Empty;
            UInt16 eoleaftypedata = robj.LocationID.IDNode[robj.LocationID.Count - 1].Type;
            // The leaf type is logged before the switch, so the requested type appears in the
            // debug log even when translation then fails.
            Slf.LoggerService.GetLogger().Debug("[EPATimp2RoomR2_V3][GetSetValuePayloadFomPacket] eptype is {0}", (EDataType)eoleaftypedata);
            EDataType eobjtype = (EDataType)eoleaftypedata;

            // Besides codes 1, 12 and 24, this path returns 51 for the two mute types handled by
            // CGGMICCmd. This endpoint list also accepts DTYPE_GMUTEMICAUTO and DTYPE_DSALL, which
            // the get path sends to default. It omits DTYPE_LINENAME, DTYPE_CONNSTAT and
            // DTYPE_ACTIVECELL, which the get path accepts.
            switch (eobjtype)
			{
                case EDataType.DTYPE_GGDIMH:
                case EDataType.DTYPE_GGSWH:
                case EDataType.DTYPE_MIC:
                case EDataType.DTYPE_GMIC:
                case EDataType.DTYPE_BEEPM:
                case EDataType.DTYPE_GGSWL:
                case EDataType.DTYPE_GGDIML:
                case EDataType.DTYPE_GSNUM:
                case EDataType.DTYPE_REVERB:
                case EDataType.DTYPE_GREVERBLEV:
                case EDataType.DTYPE_MICINTERFERENCE:
                case EDataType.DTYPE_MICLINE1ECHO:
                case EDataType.DTYPE_MICLINE2ECHO:
                case EDataType.DTYPE_MUTEMICAUTO:
                case EDataType.DTYPE_GMUTEMICAUTO:
                case EDataType.DTYPE_PARAMEQ:
                case EDataType.DTYPE_GPARAMEQ:
                case EDataType.DTYPE_PADB:
                case EDataType.DTYPE_LINECHECK:
                case EDataType.DTYPE_SPKRRV:
                case EDataType.DTYPE_LEVELLMT:
                case EDataType.DTYPE_PHANTOM:
                case EDataType.DTYPE_MUTEZONEP:
                case EDataType.DTYPE_GMUTEZONEP:
                case EDataType.DTYPE_MUTELINE:
                case EDataType.DTYPE_GMUTELINE:
                case EDataType.DTYPE_OPMODE:
                case EDataType.DTYPE_SOUNDLEV:
                case EDataType.DTYPE_FEEDGAIN:
                case EDataType.DTYPE_ZONENAME:
                case EDataType.DTYPE_XPOINT:
                case EDataType.DTYPE_ZONECONN:
                case EDataType.DTYPE_UIDLINELOG:
                case EDataType.DTYPE_DSALL:
                    {
                        CEPCmd eobj = new CEPCmd();
                        E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, Kernel);
                        eobj.GetEPACommandPayload(ref payload);
                        commandType = 1;
                        break;
                }
                // Only these eight box types can be written here. Other box types the get path
                // accepts, such as DTYPE_BSRF_RF40 or the preset and scene types, fall to default
                // on set.
                case EDataType.DTYPE_BSRF_NR:
                case EDataType.DTYPE_BS_USER_BTN_SKETCH:
                case EDataType.DTYPE_BS_BTN_NAME_RAW:
                case EDataType.DTYPE_BSRF_SYNC_TR:
                case EDataType.DTYPE_BSRF_AUDIO_DELAY:
                case EDataType.DTYPE_BSRF_RF20:
                case EDataType.DTYPE_BSRF_END_TEXT:
                case EDataType.DTYPE_BSRF_START_TEXT:
                    {
                        CBOXCmd eobj = new CBOXCmd();
                        // The device is looked up by matching the first node's object id, as in
                        // the get path. A missing device is reported.
                        CTimpDeviceProps eobj_TimpDeviceProps = GetDeviceFromRoomR(robj.LocationID);
                        if (eobj_TimpDeviceProps != null)
                        {
                            E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, eobj_TimpDeviceProps.Name);
                            eobj.GetEPACommandPayload(ref payload);
                            commandType = 12;
                        }
                        else
                        {
                            // If this call returns, payload stays empty and commandType is
                            // unchanged.
                            E2RCommon.ThrowNotImplementedException("GetSetValuePayloadFomPacket", "could not find device for box translation", LogLevel.ERROR);
                        }
                        break;
                }
                case EDataType.DTYPE_GSTACK:
                {
                        CSTACKCmd eobj = new CSTACKCmd();
                        E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj);
                        eobj.GetEPACommandPayload(ref payload);
                        commandType = 24;
                        break;
                }
                case EDataType.DTYPE_MUTENOW:
                case EDataType.DTYPE_WISIWYGMUTE:
                {
                        // DTYPE_MUTENOW and DTYPE_WISIWYGMUTE are copied with Kernel into
                        // CGGMICCmd and get their own command type, 51.
                        CGGMICCmd eobj = new CGGMICCmd();
                        E2RCommon.CopyRoomRCmdToEPACmd(robj, ref eobj, Kernel);
                        eobj.GetEPACommandPayload(ref payload);
                        commandType = 51;
                        break;
                }
                default:
                {
                    string s = E2RCommon.MyFormat("EObject type {0} not implemented for translation.", eobjtype.ToString());
                    E2RCommon.ThrowNotImplementedException("GetSetValuePayloadFomPacket", s, LogLevel.ERROR);
                        break;
                }
            }
            return payload;
        }

        /// <summary>
        /// Result of GetCommandType: Reference for the three type and EP_BN pairs it checks,
        /// SetValue for everything else. The enum is byte-backed.
        /// </summary>
        private enum eCommandType : byte
        {
            SetValue = 0,
            Reference = 1,
        };

        /// <summary>
        /// Returns crosspoint types 1, 3, 4 and 5 unchanged and turns any other value into 0; for
        /// example, 2 and 6 both give 0.
        /// </summary>
        private ushort GetCrosspointType(ushort crosspointType)
        {
            switch (crosspointType)
            {
                case 1: return 1;
                case 3: return 3;
                case 4: return 4;
                case 5: return 5;
            }
            return 0;
        }

        /// <summary>
        /// Decides between Reference and SetValue for an endpoint command. It may first write
        /// EP_EPT and EP_EPN into eobj, and that change remains after the call returns.
        /// </summary>
        private eCommandType GetCommandType(CEPCmd eobj)
        {
            eCommandType cmdType = eCommandType.SetValue;

            // When endpoint type and number are both zero, the type is recovered from the first
            // word of EP_MSG, but only if GroupTypes is set and contains that word.
            if (eobj.EP.EP_EPT == 0 && eobj.EP.EP_EPN == 0)
            {
                if (GroupTypes != null)
                {
                    // Splitting on space or comma makes "ABC,3" and "ABC 3" both yield "ABC" as
                    // the key. Split returns at least one element, so s[0] exists even for an
                    // empty message.
                    string[] s = eobj.EP.EP_MSG.Split(' ', ',');
                    if (GroupTypes.ContainsKey(s[0]))
                    {
                        // The looked-up value is converted from a RoomR type to an EPA endpoint
                        // type, and the endpoint number is set to 1. These writes change the
                        // caller's object, and the checks below then use the new type.
                        eobj.EP.EP_EPT = (decimal)E2RCommon.GetEPAEndPointTypeFromRoomr((UInt16)GroupTypes[s[0]]);
                        eobj.EP.EP_EPN = 1;
                    }
                }
            }

            // Reference is chosen for only three pairs: type 1 with EP_BN 11, type 13 with EP_BN
            // 15, and type 24 with EP_BN 11. Type 13 with EP_BN 11, for instance, stays SetValue.
            if (eobj.EP.EP_EPT == 1)
            {
                ushort bh = MyConvert.ToUInt16(eobj.EP.EP_BN);
                if (bh == 11)
                {
                    cmdType = eCommandType.Reference;
                }
            }
            else if (eobj.EP.EP_EPT == 13)
            {
                ushort bh = MyConvert.ToUInt16(eobj.EP.EP_BN);
                if (bh == 15)
                {
                    cmdType = eCommandType.Reference;
                }
            }
            else if (eobj.EP.EP_EPT == 24)
            {
                ushort bh = MyConvert.ToUInt16(eobj.EP.EP_BN);
                if (bh == 11)
                {
                    cmdType = eCommandType.Reference;
                }
            }
            return cmdType;
        }

        /// <summary>
        /// Maps an EPA device type string to its RoomR box model by exact, case-sensitive match on
        /// the strings TIMP-010 through TIMP-021.
        /// </summary>
        private Constants.EDataType GetRoomrBoxModelFromEPA(string deviceType)
        {
            // Starts at the TIMP-010 model, so an unknown string returns that model if the report
            // call in default returns instead of throwing.
            Constants.EDataType model = Constants.EDataType.OCF_DEVICE_CEC_200R1;
            switch (deviceType)
            {
                case "TIMP-010": model = Constants.EDataType.OCF_DEVICE_CEC_200R1; break;
                case "TIMP-011": model = Constants.EDataType.OCF_DEVICE_CEC_400R1; break;
                case "TIMP-012": model = Constants.EDataType.OCF_DEVICE_CR_100R1; break;
                case "TIMP-013": model = Constants.EDataType.OCF_DEVICE_CEC200RITFDANTE2; break;
                case "TIMP-014": model = Constants.EDataType.OCF_DEVICE_CEC200RIT; break;
                case "TIMP-015": model = Constants.EDataType.OCF_DEVICE_CEC200RITX2; break;
                case "TIMP-016": model = Constants.EDataType.OCF_DEVICE_CEC200RITX3; break;
                case "TIMP-017": model = Constants.EDataType.OCF_DEVICE_CEC200RITFDANTE3; break;
                case "TIMP-018": model = Constants.EDataType.OCF_DEVICE_DEC200RIY; break;
                case "TIMP-019": model = Constants.EDataType.OCF_DEVICE_DEC200RIYF2; break;
                case "TIMP-020": model = Constants.EDataType.OCF_DEVICE_DEC200RIYF3; break;
                case "TIMP-021": model = Constants.EDataType.OCF_DEVICE_TIMP_21_NETCHARGE; break;
                default:
                    E2RCommon.ThrowNotImplementedException("GetRoomrBoxModelFromEPA", E2RCommon.MyFormat("Product {0} not implemented", deviceType), LogLevel.ERROR);
                    break;
            }
            return model;
        }
    }
}
