/*
 * Turns room get/set packets into device command payloads and classifies device commands. The two
 * payload builders read the data type of the last location node and pick one of three command
 * wrappers: CEPCmd (commandType 1), CBOXCmd (12) or CSTACKCmd (24). Each wrapper is filled through
 * E2RCommon.CopyRoomRCmdToEPACmd and then writes the payload string. GetPresenceList parses a
 * space-separated list of id/core-digit pairs into a dictionary. GetCommandType reads the endpoint
 * type, block and parameter numbers of a CEPCmd, and may first rewrite its endpoint type and
 * number from GroupTypes.
 */
using RenneMex;
using static RenneMex.Constants;
using BrivaVik;

namespace ValbeLia
{
    using Slf;
    using System;
    using System.Collections.Generic;

    partial class CommandConverter
    {
        /// <summary>
        /// Result of GetCommandType, where SetValue is the fallback when no endpoint rule matches.
        /// </summary>
        private enum eCommandType : byte
        {
            SetValue = 0,
            Filter = 1,
            SignalGenerator = 2,
            Reference = 3
        }

        /// <summary>
        /// Analyse CGetValue packet and build the EPPT command payload
        /// </summary>
        /// <param name="commandType">EPPT device type</param>
        private string GetGetValuePayloadFomPacket(CGetValue robj, ref byte commandType)
        {
            string payload = string.Empty;
            // The selector is the Type of the last node in LocationID, so LocationID must hold at
            // least one node.
            var eptype = robj.LocationID.IDNode[robj.LocationID.Count - 1].Type;
            switch ((EDataType)eptype)
            {
                case EDataType.reg_eFLTLMS_param:
                case EDataType.reg_eFLTFFT_param:
                case EDataType.reg_eFLTIIR_param:
                case EDataType.reg_eFLTFIR_param:
                case EDataType.reg_eFLTGAIE_param:
                case EDataType.reg_eFLTDIF_param:
                case EDataType.reg_eFLTDT_param:
                case EDataType.reg_eSIGPREDFIXPLUSPN_param:
                case EDataType.reg_eSIGPREDFIXPLUSWN_param:
                case EDataType.reg_eSIGPREDFIXPN_param:
                case EDataType.reg_eSIGPREDFIXWN_param:
                case EDataType.reg_eSIGPREDADAPT_param:
                case EDataType.reg_eSENSORNOISE_param:
                case EDataType.reg_eSENSORSHIFT_param:
                case EDataType.reg_eCROSSPOINTASYM_param:
                case EDataType.reg_eCROSSPOINTDECONASYM_param:
                case EDataType.reg_eCHANBYPASS_param:
                case EDataType.reg_eCHANPSAQFIXPLUS_param:
                case EDataType.reg_eCHANPSAQFIXPLUSADRC_param:
                case EDataType.reg_eCHANPSAQFIXCL_param:
                case EDataType.reg_eCHANPSAQFIXCLADRC_param:
                case EDataType.reg_eCHANDRC_param:
                case EDataType.reg_eCHANDRCADRC_param:
                case EDataType.reg_eCHANDRCADRCMT_param:
                case EDataType.reg_eCHANADRCMT_param:
                case EDataType.reg_eCROSSPOINTDECONADRCMT_param:
                case EDataType.reg_eCHANPSAQFIXPLUS_FPGA_param:
                case EDataType.reg_ePARAMEQ_param:
                case EDataType.reg_eMATRIXROUTER_param:
                case EDataType.reg_eSRC_param:
                case EDataType.reg_eMATRIXROUTERNEW_param:
                case EDataType.reg_ePARAMEQPLUS_param:
                case EDataType.reg_eSENSORSYMMBD_param:
                case EDataType.reg_eSENSORSYMMROADTBD_param:
                    {
                        // Parameter-block types: the kernel is passed to the copy, and the caller
                        // receives device type 1.
                        CEPCmd epobj = new CEPCmd();
                        this.E2RCommon.CopyRoomRCmdToEPACmd(robj, ref epobj, this.Kernel);
                        epobj.GetEPACommandPayload(ref payload);
                        commandType = 1;
                    }
                    break;
                case EDataType.reg_eSIGNALGENERATOR_param:
                case EDataType.reg_eBOXSTRUCT_param:
                    {
                        // Array.Find gives null when no TimpDevicePropObjs entry matches, and Name
                        // is read on that result at once, so such an entry must exist for box and
                        // signal-generator types.
                        CBOXCmd epobj = new CBOXCmd();
                        // Box commands need the device name, taken from the TimpDevicePropObjs
                        // entry with the object ID of the first location node.
                        this.E2RCommon.CopyRoomRCmdToEPACmd(robj, ref epobj, Array.Find(this.Kernel.TimpDevicePropObjs, t => t.LocationID.IDNode[0].ObjectID == robj.LocationID.IDNode[0].ObjectID).Name);
                        epobj.GetEPACommandPayload(ref payload);
                        commandType = 12;
                    }
                    break;
                case EDataType.reg_eSTACKTIMP_param:
                    {
                        CSTACKCmd epobj = new CSTACKCmd();
                        // Stack commands are copied with neither kernel nor device name and are
                        // reported as device type 24.
                        this.E2RCommon.CopyRoomRCmdToEPACmd(robj, ref epobj);
                        epobj.GetEPACommandPayload(ref payload);
                        commandType = 24;

                    }
                    break;
                default:
                    {
                        string s = "EObject type {0} not implemented for translation.";
                        // The message names the enum member, or the bare number when the value has
                        // no named member.
                        string msg = string.Format(s, ((EDataType)eptype).ToString());
                        // For an unsupported type this only logs: the payload stays empty and
                        // commandType is left unchanged.
                        E2RCommon.ThrowNotImplementedException("GetGetValuePayloadFomPacket", msg);
                    }
                    break;
            }
            // Empty unless one of the three wrappers wrote a payload.
            return payload;
        }

        /// <summary>
        /// Get List of EObject blockId and the availability as a list os cores.
        /// </summary>
        private Dictionary<ushort, List<byte>> GetPresenceList(string presentStr, bool reverselist = false)
        {
            // Maps each id whose object lookup succeeds to its list of core numbers.
            Dictionary<ushort, List<byte>> presenceList = new Dictionary<ushort, List<byte>>();
            // Tokens are consumed in pairs (id, core digits); repeated spaces are harmless because
            // empty entries are removed.
            string[] presV = presentStr.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // The loop header does not advance i; both reads in the body do, so the token count
            // must be even or the second read runs past the array, outside the try.
            for (int i = 0; i < presV.Length;)
            {
                // The id is parsed outside the try, so a non-numeric or out-of-range id (above
                // 65535) aborts the whole method.
                var devname = Convert.ToUInt16(presV[i++]);
                // Example: "12 0135" gives id 12 and "0135", which yields cores [0,1,3,5], or
                // [5,3,1,0] when reverselist is true.
                var calfacopstr = presV[i++];

                List<byte> coreV = new List<byte>();
                // Any failure in the lookup, the digit parse or the Add drops just this pair, and
                // parsing continues with the next one.
                try
                {
                    var objct = E2RCommon.GetObjectFromEPA(devname, 1);
                    // Ids whose lookup returns the default EDataType (value 0) are left out of the
                    // result.
                    if (objct.Item1 != default(EDataType))
                    {
                        for (int j = 0; j < calfacopstr.Length; j++)
                        {
                            // Each character must be one decimal digit; a letter makes
                            // Convert.ToByte throw, and the pair is discarded.
                            string op = Convert.ToString(calfacopstr[j]);
                            if (reverselist == false)
                            {
                                coreV.Add(Convert.ToByte(op));
                            }
                            else
                            {
                                // Inserting at the front reverses the digit order.
                                coreV.Insert(0, Convert.ToByte(op));
                            }
                        }
                        // A repeated id makes Add throw, which the catch swallows, so the first
                        // occurrence wins.
                        presenceList.Add(devname, coreV);
                    }
                }
                catch { }
            }
            return presenceList;
        }

        /// <summary>
        /// Analyse CSetValue packet and build the EPPT command payload
        /// </summary>
        /// <param name="commandType">EPPT device type</param>
        private string GetSetValuePayloadFomPacket(CSetValue robj, ref byte commandType)
        {
            string payload = string.Empty;
            // Same selection as the get path; keep both lists in step when adding types.
            var eptype = robj.LocationID.IDNode[robj.LocationID.Count - 1].Type;
            
            // Logs the selector before the switch, so an unsupported type is already visible in
            // the debug log.
            LoggerService.GetLogger().Debug("[GetSetValuePayloadFomPacket] eptype is {0}", (EDataType)eptype);
            switch ((EDataType)eptype)
            {
                case EDataType.reg_eFLTLMS_param:
                case EDataType.reg_eFLTFFT_param:
                case EDataType.reg_eFLTIIR_param:
                case EDataType.reg_eFLTFIR_param:
                case EDataType.reg_eFLTGAIE_param:
                case EDataType.reg_eFLTDIF_param:
                case EDataType.reg_eFLTDT_param:
                case EDataType.reg_eSIGPREDFIXPLUSPN_param:
                case EDataType.reg_eSIGPREDFIXPLUSWN_param:
                case EDataType.reg_eSIGPREDFIXPN_param:
                case EDataType.reg_eSIGPREDFIXWN_param:
                case EDataType.reg_eSIGPREDADAPT_param:
                case EDataType.reg_eSENSORNOISE_param:
                case EDataType.reg_eSENSORSHIFT_param:
                case EDataType.reg_eCROSSPOINTASYM_param:
                case EDataType.reg_eCROSSPOINTDECONASYM_param:
                case EDataType.reg_eCHANBYPASS_param:
                case EDataType.reg_eCHANPSAQFIXPLUS_param:
                case EDataType.reg_eCHANPSAQFIXPLUSADRC_param:
                case EDataType.reg_eCHANPSAQFIXCL_param:
                case EDataType.reg_eCHANPSAQFIXCLADRC_param:
                case EDataType.reg_eCHANDRC_param:
                case EDataType.reg_eCHANDRCADRC_param:
                case EDataType.reg_eCHANDRCADRCMT_param:
                case EDataType.reg_eCHANADRCMT_param:
                case EDataType.reg_eCROSSPOINTDECONADRCMT_param:
                case EDataType.reg_eCHANPSAQFIXPLUS_FPGA_param:
                case EDataType.reg_ePARAMEQ_param:
                case EDataType.reg_eMATRIXROUTER_param:
                case EDataType.reg_eMATRIXROUTERNEW_param:
                case EDataType.reg_eSRC_param:
                case EDataType.reg_ePARAMEQPLUS_param:
                case EDataType.reg_eSENSORSYMMBD_param:
                case EDataType.reg_eSENSORSYMMROADTBD_param:
                    {
                        CEPCmd epobj = new CEPCmd();
                        // Identical to the get path: kernel passed, device type 1.
                        this.E2RCommon.CopyRoomRCmdToEPACmd(robj, ref epobj, this.Kernel);
                        epobj.GetEPACommandPayload(ref payload);
                        commandType = 1;
                    }
                    break;
                case EDataType.reg_eSIGNALGENERATOR_param:
                case EDataType.reg_eBOXSTRUCT_param:
                    {
                        CBOXCmd epobj = new CBOXCmd();
                        // Same device-name lookup as the get path, with the same need for a
                        // matching TimpDevicePropObjs entry.
                        this.E2RCommon.CopyRoomRCmdToEPACmd(robj, ref epobj, Array.Find(this.Kernel.TimpDevicePropObjs, t => t.LocationID.IDNode[0].ObjectID == robj.LocationID.IDNode[0].ObjectID).Name);
                        epobj.GetEPACommandPayload(ref payload);
                        commandType = 12;
                    }
                    break;
                case EDataType.reg_eSTACKTIMP_param:
                    {
                        CSTACKCmd epobj = new CSTACKCmd();
                        // No kernel or name argument; device type 24.
                        this.E2RCommon.CopyRoomRCmdToEPACmd(robj, ref epobj);
                        epobj.GetEPACommandPayload(ref payload);
                        commandType = 24;

                    }
                    break;
                default:
                    {
                        string s = "EObject type {0} not implemented for translation.";
                        string msg = string.Format(s, ((EDataType)eptype).ToString());
                        // As in the get path, the payload then stays empty and commandType keeps
                        // its incoming value.
                        E2RCommon.ThrowNotImplementedException("GetSetValuePayloadFomPacket", msg);
                    }
                    break;
            }
            return payload;
        }
        
        /// <summary>
        /// Mapping cross type enum
        /// </summary>
        private ushort GetCrosspointType(ushort crosspointType)
        {
            // Values 1, 3, 4 and 5 pass through unchanged; anything else, 2 included, becomes 0.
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
        /// Classifies a command from EP_EPT (endpoint type), EP_BN (block) and EP_PN (parameter),
        /// and may change EP_EPT and EP_EPN of the object it is given.
        /// </summary>
        private eCommandType GetCommandType(CEPCmd eobj)
        {
            eCommandType retv = eCommandType.SetValue;

            // An endpoint with type and number both zero is resolved through GroupTypes before the
            // type checks below run, because they read EP_EPT; the resolved values stay on eobj
            // for the caller.
            if (eobj.EP.EP_EPT == 0 && eobj.EP.EP_EPN == 0 && GroupTypes != null)
            {
                var groups = new char[] { ' ', ',' };
                // The key is the first word of EP_MSG split on space or comma; empty entries are
                // kept, so a message starting with a separator gives an empty key.
                var names = eobj.EP.EP_MSG.Split(groups);
                if (GroupTypes.ContainsKey(names[0]))
                {
                    // The group's type is mapped to an endpoint type, and the endpoint number is
                    // set to 1.
                    eobj.EP.EP_EPT = E2RCommon.GetEPAEndPointTypeFromRoomr((ushort)GroupTypes[names[0]]);
                    eobj.EP.EP_EPN = 1;
                }
            }

            // The type checks are separate ifs on one EP_EPT value, so at most one block applies;
            // each leaves retv unchanged when the block number is not listed.
            if (eobj.EP.EP_EPT == 1)
            {
                // Blocks 7 to 10 count as Filter only when the parameter is 6, otherwise SetValue;
                // block 11 is Reference whatever the parameter.
                switch (Convert.ToUInt16(eobj.EP.EP_BN))
                {
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                        if (eobj.EP.EP_PN == 6)
                            retv = eCommandType.Filter;
                        break;
                    case 11:
                        retv = eCommandType.Reference;
                        break;
                }
            }

            // Same filter blocks as type 1, but type 24 has no Reference block.
            if (eobj.EP.EP_EPT == 24)
            {
                switch (Convert.ToUInt16(eobj.EP.EP_BN))
                {
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                        if (eobj.EP.EP_PN == 6)
                            retv = eCommandType.Filter;
                        break;
                }
            }

            // Type 7 uses the lower block range 2 to 5 for filters.
            if (eobj.EP.EP_EPT == 7)
            {
                switch (Convert.ToUInt16(eobj.EP.EP_BN))
                {
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    if (eobj.EP.EP_PN == 6)
                            retv = eCommandType.Filter;
                        break;
                }
            }

            // Type 8 uses the same block range and parameter rule as type 7.
            if (eobj.EP.EP_EPT == 8)
            {
                switch (Convert.ToUInt16(eobj.EP.EP_BN))
                {
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    if (eobj.EP.EP_PN == 6)
                            retv = eCommandType.Filter;
                        break;
                }
            }

            // Type 4 has the widest filter range, blocks 4 to 18, still gated on parameter 6.
            if (eobj.EP.EP_EPT == 4)
            {
                switch (Convert.ToUInt16(eobj.EP.EP_BN))
                {
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                    case 18:
                        if (eobj.EP.EP_PN == 6)
                            retv = eCommandType.Filter;
                        break;
                }
            }

            // Blocks 10 to 13 with parameter 6 are Filter, and block 15 is Reference; block 14
            // falls through to SetValue.
            if (eobj.EP.EP_EPT == 10)
            {
                switch (Convert.ToUInt16(eobj.EP.EP_BN))
                {
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                        if (eobj.EP.EP_PN == 6)
                            retv = eCommandType.Filter;
                        break;
                    case 15:
                        retv = eCommandType.Reference;
                        break;
                }
            }

            // Type 22 is always SignalGenerator, whatever the block or parameter.
            if (eobj.EP.EP_EPT == 22)
                retv = eCommandType.SignalGenerator;
            return retv;
        }



    }
}
