/*
 * Translates RoomR command objects into EPA command structures through overloads of
 * CopyRoomRCmdToEPACmd, each filling the by-ref target for one source type. Most overloads copy
 * the message and a box or device name, then set each string's paired length field through
 * AdjustStringLength. For that reason a string must be assigned before its length field.
 * Location-based overloads take the last LocationID node as the channel and often the node before
 * it as the endpoint. They number endpoints from the first node's model ID through
 * GetFwDidFromModelID and GetSystemNumbering. Filter and matrix overloads prefer a group or device
 * name, may write a resolved name back onto the source command, and otherwise fall back to an
 * endpoint type and number.
 */
using System;
using System.Xml.XPath;
using RenneMex;
using AlmeLia;
using CDNLOADCmd = AlmeLia.DownloadCommand;
using CGPCmd = AlmeLia.ParameterGroupCommand;

namespace BraveRex
{
    partial class EPPT2RoomRCommon
    {
        #region Methods

        internal void CopyRoomRCmdToEPACmd(CAudioPresenceCmd robj, ref CMETERPRESENTCmd eobj, string deviceName)
        {
            eobj.METERPRESENT.METERPRESENT_BXN = deviceName;
            eobj.METERPRESENT.METERPRESENT_BXNL = AdjustStringLength(eobj.METERPRESENT.METERPRESENT_BXN.Length);
            eobj.METERPRESENT.METERPRESENT_MSG = robj.Message;
            eobj.METERPRESENT.METERPRESENT_MSGL = AdjustStringLength(eobj.METERPRESENT.METERPRESENT_MSG.Length);
            eobj.METERPRESENT.METERPRESENT_RN = 1;
            // Only an Enable of exactly 1 produces 75; any other value, such as 0 or 2, produces
            // 0. RN is fixed at 1.
            eobj.METERPRESENT.METERPRESENT_TOV = (decimal)((robj.Enable == 1) ? 75 : 0);
        }

        /// <summary>
        /// LocationID needs at least two nodes, because the endpoint is read at Count - 2.
        /// GroupName must not be null, since its Length is read below. A non-empty group name
        /// addresses the filter by group, so EPT and EPN are then left untouched.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CClearFilter robj, ref CFILTERCmd eobj, CKernel kernel)
        {
            CIDNode channel = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            if (robj.GroupName == string.Empty)
            {
                eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(endpoint.Type);
                eobj.FILTER.FILTER_EPN = GetSystemNumbering(
                    GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel),
                    eobj.FILTER.FILTER_EPT, endpoint.ObjectID + 1);
            }
            // Filter numbers are one-based: a channel node with ObjectID 0 becomes filter 1.
            eobj.FILTER.FILTER_FN = channel.ObjectID + 1;
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = AdjustStringLength(eobj.FILTER.FILTER_GN.Length);
            eobj.FILTER.FILTER_MSG = robj.Message;
            eobj.FILTER.FILTER_MSGL = AdjustStringLength(eobj.FILTER.FILTER_MSG.Length);
            eobj.FILTER.FILTER_PV = string.Format(new System.Globalization.CultureInfo("en-US"), "0 0 0 0");
            eobj.FILTER.FILTER_PVL = AdjustStringLength(eobj.FILTER.FILTER_PV.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CClearMatrix robj, ref CCLRMATRIXCmd eobj)
        {
            eobj.CLRMATRIX.CLRMATRIX_MSG = robj.Message;
            eobj.CLRMATRIX.CLRMATRIX_MSGL = AdjustStringLength(eobj.CLRMATRIX.CLRMATRIX_MSG.Length);
        }

        /// <summary>
        /// Unlike the other overloads, the length fields here take the raw string Length rather
        /// than going through AdjustStringLength.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CConnect robj, ref CAUTHCmd eobj)
        {
            eobj.AUTH.AUTH_MSG = robj.Message;
            eobj.AUTH.AUTH_MSGL = eobj.AUTH.AUTH_MSG.Length;
            // Joins user name and password with a comma; for example, "user" and "pass" give
            // "user,pass", with a length of 9.
            eobj.AUTH.AUTH_PV = robj.Connection.UsrName + ',' + robj.Connection.Password;
            eobj.AUTH.AUTH_PVL = eobj.AUTH.AUTH_PV.Length;
        }

        internal void CopyRoomRCmdToEPACmd(CCrossoverFilterCmd robj, ref CFILTERCmd eobj, CKernel kernel)
        {
            CIDNode channel = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            if (robj.GroupName == string.Empty)
            {
                // With no group name, the resolved RoomR object decides the addressing. A channel
                // supplies its ChannelName as the group, and that name is written back onto robj,
                // so the caller's command changes. Any other object makes the filter use endpoint
                // type and number instead.
                var obj = GetRoomRObjectFromLocationId(robj.LocationID, kernel);
                if (obj is IRChannel)
                {
                    robj.GroupName = ((IRChannel)obj).ChannelName;
                }
                else
                {
                    eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(endpoint.Type);
                    eobj.FILTER.FILTER_EPN = GetSystemNumbering(
                        GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel),
                        eobj.FILTER.FILTER_EPT, endpoint.ObjectID + 1);
                }
            }
            eobj.FILTER.FILTER_FN = channel.ObjectID + 1;
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = AdjustStringLength(eobj.FILTER.FILTER_GN.Length);
            eobj.FILTER.FILTER_MSG = robj.Message;
            eobj.FILTER.FILTER_MSGL = AdjustStringLength(eobj.FILTER.FILTER_MSG.Length);
            // The en-US culture makes any fractional value use a period. For example, Type 1,
            // Frequency 80.5, Slope 24, subtype 0 and Enable 1 give "1 80.5 24 0 1".
            eobj.FILTER.FILTER_PV = string.Format(new System.Globalization.CultureInfo("en-US"), "{0} {1} {2} {3} {4}", robj.Type, robj.Frequency, robj.Slope, robj.FilterSubType, robj.Enable);
            eobj.FILTER.FILTER_PVL = AdjustStringLength(eobj.FILTER.FILTER_PV.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CDanteGlobalPortCmd robj, ref CGPCmd eobj, string deviceName)
        {
            eobj.GP.GP_BXN = deviceName;
            eobj.GP.GP_BXNL = AdjustStringLength(eobj.GP.GP_BXN.Length);
            eobj.GP.GP_MSG = robj.Message;
            eobj.GP.GP_MSGL = AdjustStringLength(eobj.GP.GP_MSG.Length);
            // The message text is sent both as MSG and as the parameter value.
            eobj.GP.GP_PV = robj.Message;
            eobj.GP.GP_PVL = AdjustStringLength(eobj.GP.GP_PV.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CDeleteFiles robj, ref CDELFILECmd eobj, string deviceName)
        {
            eobj.DELFILE.DELFILE_BXN = deviceName;
            eobj.DELFILE.DELFILE_BXNL = AdjustStringLength(eobj.DELFILE.DELFILE_BXN.Length);
            // The file type sent to the device comes from GetFileTypeFromCommandType applied to
            // the command type, not from a field of the request.
            eobj.DELFILE.DELFILE_FT = GetFileTypeFromCommandType(robj.CommandType);
            eobj.DELFILE.DELFILE_MSG = robj.Message;
            eobj.DELFILE.DELFILE_MSGL = AdjustStringLength(eobj.DELFILE.DELFILE_MSG.Length);
            eobj.DELFILE.DELFILE_PV = robj.FileName;
            eobj.DELFILE.DELFILE_PVL = AdjustStringLength(eobj.DELFILE.DELFILE_PV.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CDiscovery robj, ref CDISCCmd eobj)
        {
            eobj.DISC.DISC_LEV = robj.DiscoveryLevel;
            eobj.DISC.DISC_MSG = robj.Message;
            eobj.DISC.DISC_MSGL = AdjustStringLength(eobj.DISC.DISC_MSG.Length);
			eobj.DISC.DISC_PA = robj.VTable.AuthenticationPort;
			if (robj.VirtualDID.Length > 0)
			{
				// VirtualDID is read as hexadecimal into an unsigned 64-bit value, then written in
				// decimal; for example, "1A" becomes "26". Invalid hex characters throw
				// FormatException, and more than 64 bits throws OverflowException. When VirtualDID
				// is empty, PV and PVL keep whatever values the target already held.
				eobj.DISC.DISC_PV = Convert.ToDecimal(Convert.ToUInt64(robj.VirtualDID, 16)).ToString();
				eobj.DISC.DISC_PVL = AdjustStringLength(eobj.DISC.DISC_PV.Length);
			}

			// The status text is left-padded with '0' to 32 characters.
			eobj.DISC.DISC_ST = PadWithZeros(robj.StatusMessage, 32);
        }

        /// <summary>
        /// Prepends '0' one character at a time until the length reaches max; for example, "101"
        /// with max 5 becomes "00101". A string already at or beyond max is returned unchanged, not
        /// truncated. A null message throws when its Length is read.
        /// </summary>
        string PadWithZeros(string message, uint max)
        {
            while (message.Length < max)
            {
                message = message.Insert(0, "0");
            }
            return message;
        }

        /// <summary>
        /// The caller must pass an array of at least two elements, and both slots are replaced with
        /// new objects. Slot 0 (OPT 2) carries the divider state string. Slot 1 (OPT 1) carries the
        /// GPIO override as "1" or "0". V2 to V4 are empty in both.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CDividerStateChange robj, ref CROOMCmd[] eobj)
        {
            eobj[0] = new CROOMCmd();
            eobj[0].ROOM.ROOM_RN = robj.RoomID;
            eobj[0].ROOM.ROOM_OPT = 2;
            eobj[0].ROOM.ROOM_V1 = robj.DividerState;
            eobj[0].ROOM.ROOM_V1L = AdjustStringLength(eobj[0].ROOM.ROOM_V1.Length);
            eobj[0].ROOM.ROOM_V2 = string.Empty;
            eobj[0].ROOM.ROOM_V2L = AdjustStringLength(eobj[0].ROOM.ROOM_V2.Length);
            eobj[0].ROOM.ROOM_V3 = string.Empty;
            eobj[0].ROOM.ROOM_V3L = AdjustStringLength(eobj[0].ROOM.ROOM_V3.Length);
            eobj[0].ROOM.ROOM_V4 = string.Empty;
            eobj[0].ROOM.ROOM_V4L = AdjustStringLength(eobj[0].ROOM.ROOM_V4.Length);

            eobj[1] = new CROOMCmd();
            eobj[1].ROOM.ROOM_RN = robj.RoomID;
            eobj[1].ROOM.ROOM_OPT = 1;
            eobj[1].ROOM.ROOM_V1 = robj.DividerGpioOverride ? "1" : "0";
            eobj[1].ROOM.ROOM_V1L = AdjustStringLength(eobj[1].ROOM.ROOM_V1.Length);
            eobj[1].ROOM.ROOM_V2 = string.Empty;
            eobj[1].ROOM.ROOM_V2L = AdjustStringLength(eobj[1].ROOM.ROOM_V2.Length);
            eobj[1].ROOM.ROOM_V3 = string.Empty;
            eobj[1].ROOM.ROOM_V3L = AdjustStringLength(eobj[1].ROOM.ROOM_V3.Length);
            eobj[1].ROOM.ROOM_V4 = string.Empty;
            eobj[1].ROOM.ROOM_V4L = AdjustStringLength(eobj[1].ROOM.ROOM_V4.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CFirmwareUpdate robj, ref CDNLOADCmd eobj)
        {
            // The box name is "*" rather than a specific device name.
            eobj.DNLOAD.DNLOAD_BXN = "*";
            eobj.DNLOAD.DNLOAD_BXNL = AdjustStringLength(eobj.DNLOAD.DNLOAD_BXN.Length);
            eobj.DNLOAD.DNLOAD_FT = robj.FirmwareType;
            eobj.DNLOAD.DNLOAD_MSG = robj.Message;
            eobj.DNLOAD.DNLOAD_MSGL = AdjustStringLength(eobj.DNLOAD.DNLOAD_MSG.Length);
            eobj.DNLOAD.DNLOAD_PV = robj.Name;
            eobj.DNLOAD.DNLOAD_PVL = AdjustStringLength(eobj.DNLOAD.DNLOAD_PV.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CFirmwareUpgradeStatus robj, ref CLOADSTATCmd eobj, string deviceName)
        {
            eobj.LOADSTAT.LOADSTAT_BXN = deviceName;
            eobj.LOADSTAT.LOADSTAT_BXNL = AdjustStringLength(eobj.LOADSTAT.LOADSTAT_BXN.Length);
            // The file type is fixed at 1. The percentage is formatted with the current culture.
            eobj.LOADSTAT.LOADSTAT_FT = 1;
            eobj.LOADSTAT.LOADSTAT_MSG = robj.Message;
            eobj.LOADSTAT.LOADSTAT_MSGL = AdjustStringLength(eobj.LOADSTAT.LOADSTAT_MSG.Length);
            eobj.LOADSTAT.LOADSTAT_PV = robj.PercentComplete.ToString();
            eobj.LOADSTAT.LOADSTAT_PVL = AdjustStringLength(eobj.LOADSTAT.LOADSTAT_PV.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CGatePresenceCmd robj, ref CGATECmd eobj, string deviceName)
        {
            eobj.GATE.GATE_BXN = deviceName;
            eobj.GATE.GATE_BXNL = AdjustStringLength(eobj.GATE.GATE_BXN.Length);
            eobj.GATE.GATE_MSG = robj.Message;
            eobj.GATE.GATE_MSGL = AdjustStringLength(eobj.GATE.GATE_MSG.Length);
            eobj.GATE.GATE_RN = 1;
            // Uses the same Enable mapping as the meter presence overload: exactly 1 gives 75,
            // anything else gives 0.
            eobj.GATE.GATE_TOV = (decimal)((robj.Enable == 1) ? 75 : 0);
        }

        /// <summary>
        /// This overload and the next two build the same UPLOAD request. They differ only in the
        /// file type (4, 3 or 6) and in which source field supplies PV.
        /// </summary>
        internal void CopyRoomRCmdToEPACmd(CGetLiveValues robj, ref CUPLOADCmd eobj, string deviceName)
        {
            eobj.UPLOAD.UPLOAD_BXN = deviceName;
            eobj.UPLOAD.UPLOAD_BXNL = AdjustStringLength(eobj.UPLOAD.UPLOAD_BXN.Length);
            eobj.UPLOAD.UPLOAD_FT = 4;
            eobj.UPLOAD.UPLOAD_MSG = robj.Message;
            eobj.UPLOAD.UPLOAD_MSGL = AdjustStringLength(eobj.UPLOAD.UPLOAD_MSG.Length);
            eobj.UPLOAD.UPLOAD_PV = robj.Name;
            eobj.UPLOAD.UPLOAD_PVL = AdjustStringLength(eobj.UPLOAD.UPLOAD_PV.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CGetLog robj, ref CUPLOADCmd eobj, string deviceName)
        {
            eobj.UPLOAD.UPLOAD_BXN = deviceName;
            eobj.UPLOAD.UPLOAD_BXNL = AdjustStringLength(eobj.UPLOAD.UPLOAD_BXN.Length);
            eobj.UPLOAD.UPLOAD_FT = 3;
            eobj.UPLOAD.UPLOAD_MSG = robj.Message;
            eobj.UPLOAD.UPLOAD_MSGL = AdjustStringLength(eobj.UPLOAD.UPLOAD_MSG.Length);
            eobj.UPLOAD.UPLOAD_PV = robj.Name;
            eobj.UPLOAD.UPLOAD_PVL = AdjustStringLength(eobj.UPLOAD.UPLOAD_PV.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CGetSystemFileCmd robj, ref CUPLOADCmd eobj, string deviceName)
        {
            eobj.UPLOAD.UPLOAD_BXN = deviceName;
            eobj.UPLOAD.UPLOAD_BXNL = AdjustStringLength(eobj.UPLOAD.UPLOAD_BXN.Length);
            eobj.UPLOAD.UPLOAD_FT = 6;
            eobj.UPLOAD.UPLOAD_MSG = robj.Message;
            eobj.UPLOAD.UPLOAD_MSGL = AdjustStringLength(eobj.UPLOAD.UPLOAD_MSG.Length);
            eobj.UPLOAD.UPLOAD_PV = robj.BinaryFilename;
            eobj.UPLOAD.UPLOAD_PVL = AdjustStringLength(eobj.UPLOAD.UPLOAD_PV.Length);
        }
		

        internal void CopyRoomRCmdToEPACmd(CGetValue robj, ref CBOXCmd eobj, string deviceName)
        {
            eobj.BOX.BOX_BXN = deviceName;
            eobj.BOX.BOX_BXNL = AdjustStringLength(eobj.BOX.BOX_BXN.Length);
            // Channel and endpoint both start as the last node.
            CIDNode channel = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 1];

            int objIndex = robj.LocationID.Count - 2;
            // objIndex > 0 means the location has at least three nodes, so node 0 is never taken
            // as the endpoint. For example, nodes [model, type 103, type 24] move the endpoint to
            // node 1. Any other combination keeps the endpoint equal to the channel.
            if (channel.Type == 24 && objIndex > 0 && robj.LocationID.IDNode[objIndex].Type == 103)
            {
                endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }

            // The object ID passed here is 0. Only Item2 and Item3, the block and parameter
            // numbers, are used.
            Tuple<UInt16, UInt16, UInt16> param = GetEPAParameterNumberFromRoomr(channel.Type, robj.PropertyID, endpoint.Type, 0);
            eobj.BOX.BOX_BN = param.Item2;
            eobj.BOX.BOX_PN = param.Item3;
			eobj.BOX.BOX_PV = String.Empty;
			eobj.BOX.BOX_PVL = AdjustStringLength(eobj.BOX.BOX_PV.Length);
            eobj.BOX.BOX_MSG = robj.Message;
            eobj.BOX.BOX_MSGL = AdjustStringLength(eobj.BOX.BOX_MSG.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CGetValue robj, ref CEPCmd eobj, CKernel kernel)
        {
            CIDNode channel = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            // When the last node has type 20 or 13, its parent node supplies the endpoint type and
            // number. Otherwise the last node serves as both channel and endpoint.
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 20 ||
               robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 13)
            {
                endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }
            Tuple<UInt16, UInt16, UInt16> param = GetEPAParameterNumberFromRoomr(channel.Type, robj.PropertyID, endpoint.Type, channel.ObjectID);
            // The endpoint type comes from the parameter lookup (Item1), not from the node type.
            // It also feeds the system numbering with the one-based endpoint object ID.
            eobj.EP.EP_EPT = param.Item1;
            eobj.EP.EP_EPN = GetSystemNumbering(
                GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel),
                eobj.EP.EP_EPT, endpoint.ObjectID + 1);
            eobj.EP.EP_BN = param.Item2;
            eobj.EP.EP_PN = param.Item3;
            eobj.EP.EP_GN = string.Empty;
            eobj.EP.EP_GNL = AdjustStringLength(eobj.EP.EP_GN.Length);
            // ValueArray must hold at least four bytes, which are read as a single-precision
            // float. Convert.ToDecimal keeps about seven significant digits, so 0.1f becomes
            // "0.1". NaN or infinity throws OverflowException.
            eobj.EP.EP_PV = Convert.ToDecimal(BitConverter.ToSingle(robj.ValueArray, 0)).ToString();
            eobj.EP.EP_PVL = AdjustStringLength(eobj.EP.EP_PV.Length);
            eobj.EP.EP_MSG = robj.Message;
            eobj.EP.EP_MSGL = AdjustStringLength(eobj.EP.EP_MSG.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CGetValue robj, ref CSTACKCmd eobj)
        {
            CIDNode channel = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            int objIndex = robj.LocationID.Count - 2;
            // Under a type 94 parent the endpoint becomes that parent node.
            if (channel.Type == 24 && objIndex > 0 && robj.LocationID.IDNode[objIndex].Type == 94)
            {
                endpoint = robj.LocationID.IDNode[objIndex];
            }
            // Unlike the BOX variant, this one passes the channel's ObjectID to the parameter
            // lookup.
            Tuple<UInt16, UInt16, UInt16> param = GetEPAParameterNumberFromRoomr(channel.Type, robj.PropertyID, endpoint.Type, channel.ObjectID);
            eobj.STACK.STACK_BN = param.Item2;
            eobj.STACK.STACK_PN = param.Item3;
            // Value formatting depends on PropertyTypeID, through GetValueFromValueArray.
            eobj.STACK.STACK_PV = GetValueFromValueArray(robj.ValueArray, robj.PropertyTypeID);
            eobj.STACK.STACK_PVL = AdjustStringLength(eobj.STACK.STACK_PV.Length);
            eobj.STACK.STACK_MSG = robj.Message;
            eobj.STACK.STACK_MSGL = AdjustStringLength(eobj.STACK.STACK_MSG.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CHeartBeat robj, ref CHEARTBEATCmd eobj)
        {
            eobj.HEARTBEAT.HEARTBEAT_MSG = robj.Message;
            eobj.HEARTBEAT.HEARTBEAT_MSGL = AdjustStringLength(eobj.HEARTBEAT.HEARTBEAT_MSG.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CHornFilterCmd robj, ref CFILTERCmd eobj, CKernel kernel)
        {
            CIDNode channel = robj.LocationID.IDNode[robj.LocationID.Count - 1];
            CIDNode endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 1];

            // Endpoint selection follows the EP overload: a last node of type 20 or 13 hands the
            // endpoint role to its parent.
            if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 20 ||
               robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 13)

            {
                endpoint = robj.LocationID.IDNode[robj.LocationID.Count - 2];
            }

            // Group resolution matches the crossover overload. A channel object's name becomes the
            // group and is written back onto robj; otherwise endpoint type and number are filled.
            if (robj.GroupName == string.Empty)
            {
                var obj = GetRoomRObjectFromLocationId(robj.LocationID, kernel);
                if (obj is IRChannel)
                {
                    robj.GroupName = ((IRChannel)obj).ChannelName;
                }
                else
                {
                    eobj.FILTER.FILTER_EPT = GetEPAEndPointTypeFromRoomr(endpoint.Type);
                    eobj.FILTER.FILTER_EPN = GetSystemNumbering(
                        GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel),
                        eobj.FILTER.FILTER_EPT, endpoint.ObjectID + 1);
                }
            }


            eobj.FILTER.FILTER_FN = channel.ObjectID + 1;
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = AdjustStringLength(eobj.FILTER.FILTER_GN.Length);
            eobj.FILTER.FILTER_MSG = robj.Message;
            eobj.FILTER.FILTER_MSGL = AdjustStringLength(eobj.FILTER.FILTER_MSG.Length);
            // Only frequency and enable vary; the first field is fixed at 7 and the third and
            // fourth at 0. For example, Frequency 1200 with Enable 1 gives "7 1200 0 0 1".
            eobj.FILTER.FILTER_PV = string.Format(new System.Globalization.CultureInfo("en-US"), "7 {0} 0 0 {1}", robj.Frequency, robj.Enable);
            eobj.FILTER.FILTER_PVL = AdjustStringLength(eobj.FILTER.FILTER_PV.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CIdentify robj, ref CBOXCmd eobj, CKernel kernel)
        {
            string deviceName = robj.DeviceName;
            // A non-empty name is replaced by the Name of the first TimpDevicePropObjs entry whose
            // LocationID equals the command's, and the search stops at that match. If nothing
            // matches, or the kernel is null, the given name is kept. An empty name becomes "*".
            if (deviceName != string.Empty && kernel != null)
            {
                foreach (var propObj in kernel.TimpDevicePropObjs)
                {
                    if (propObj.LocationID.Equals(robj.LocationID))
                    {
                        deviceName = propObj.Name;
                        break;
                    }
                }
            }
            else if (deviceName == string.Empty)
            {
                deviceName = "*";
            }
            eobj.BOX.BOX_BXN = deviceName;
            eobj.BOX.BOX_BXNL = AdjustStringLength(eobj.BOX.BOX_BXN.Length);
            // Block 1, parameter 7 carry the Enable value. The message is always sent empty, and
            // robj.Message is not used.
            eobj.BOX.BOX_BN = 1;
            eobj.BOX.BOX_PN = 7;
            eobj.BOX.BOX_PV = robj.Enable.ToString();
            eobj.BOX.BOX_PVL = AdjustStringLength(eobj.BOX.BOX_PV.Length);
            eobj.BOX.BOX_MSG = string.Empty;
            eobj.BOX.BOX_MSGL = AdjustStringLength(eobj.BOX.BOX_MSG.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CMacroDelay robj, ref CWAITCmd eobj)
        {
            // The delay value is copied as-is, with no unit conversion.
            eobj.WAIT.WAIT_DLY = robj.DelayTime;
            eobj.WAIT.WAIT_MSG = robj.Message;
            eobj.WAIT.WAIT_MSGL = AdjustStringLength(eobj.WAIT.WAIT_MSG.Length);
        }

        internal void CopyRoomRCmdToEPACmd(CMatrixCmd robj, ref CMTXCmd eobj, CKernel kernel)
        {
            string deviceName = string.Empty;
#region Main
            // MatrixCmdType 0 selects a plain crosspoint command; any other value is handled as an
            // extended command. Both branches need a non-null kernel with at least one physical
            // room, and only PhysicalRooms[0] is searched.
            if (robj.MatrixCmdType == 0)
            {
                // Works on a copy of the crosspoint. GetPhysicalIdsInput may rewrite it and may
                // return a device name by ref, and the result is stored back on robj.
                var crosspoint = new CCrosspoint(robj.Crosspoint);
                if (robj.InputGroupName == string.Empty)
                {
                    GetPhysicalIdsInput(kernel.PhysicalRooms[0], ref crosspoint, kernel, ref deviceName);
                    robj.Crosspoint = crosspoint;
                    // A device name found for the input becomes the input group, and the endpoint
                    // fields stay unset. Without one, the input is addressed by routable type and
                    // channel ID.
                    if (deviceName != string.Empty)
                    {
                        robj.InputGroupName = deviceName;
                    }
                    else
                    {
                        eobj.MTX.MTX_EPTI = (uint)robj.Crosspoint.InputRoutableType;
                        eobj.MTX.MTX_EPNI = (uint)robj.Crosspoint.InputChannelID;
                    }
                }
                eobj.MTX.MTX_IG = robj.InputGroupName;
                eobj.MTX.MTX_IGL = AdjustStringLength(eobj.MTX.MTX_IG.Length);
                if (robj.OutputGroupName == string.Empty)
                {
                    // The name is cleared first so that the input's device name cannot be mistaken
                    // for an output result. The output lookup reuses the same crosspoint, already
                    // adjusted by the input lookup.
                    deviceName = string.Empty;
                    GetPhysicalIdsOutput(kernel.PhysicalRooms[0], ref crosspoint, kernel, ref deviceName);
                    robj.Crosspoint = crosspoint;
                    if (deviceName != string.Empty)
                    {
                        robj.OutputGroupName = deviceName;
                    }
                    else
                    {
                        eobj.MTX.MTX_EPTO = (uint)robj.Crosspoint.OutputRoutableType;
                        eobj.MTX.MTX_EPNO = (uint)robj.Crosspoint.OutputChannelID;
                    }
                }
                eobj.MTX.MTX_OG = robj.OutputGroupName;
                eobj.MTX.MTX_OGL = AdjustStringLength(eobj.MTX.MTX_OG.Length);
                // Enable is the inverse of mute: a Mute of 0 sends "1", and any other value sends
                // "0".
                eobj.MTX.MTX_CPE = robj.Crosspoint.Mute == 0 ? "1" : "0";
                eobj.MTX.MTX_CPEL = AdjustStringLength(eobj.MTX.MTX_CPE.Length);
                eobj.MTX.MTX_CPAT = ConvertCrosspointTypeToEPACrosspointType(robj.Crosspoint.CrosspointType).ToString();
                eobj.MTX.MTX_CPATL = AdjustStringLength(eobj.MTX.MTX_CPAT.Length);
                eobj.MTX.MTX_CPAV = robj.Crosspoint.Attenuation.ToString();
                eobj.MTX.MTX_CPAVL = AdjustStringLength(eobj.MTX.MTX_CPAV.Length);
                eobj.MTX.MTX_MSG = robj.Message;
                eobj.MTX.MTX_MSGL = AdjustStringLength(eobj.MTX.MTX_MSG.Length);
            }
#endregion
#region Extended Matrix
            else        // this is an Extended Matrix Command
            {
                // Only the input fields are filled from OutputRefCpt. The output side is addressed
                // through the output reference below, not through this crosspoint.
                var crosspoint = new CCrosspoint();
                crosspoint.InputChannelID = robj.OutputRefCpt.InputChannelID;
                crosspoint.InputRoutableType = (uint)robj.OutputRefCpt.InputRoutableType;

                GetPhysicalIdsInput(kernel.PhysicalRooms[0], ref crosspoint, kernel, ref deviceName);

                if (deviceName != string.Empty)
                {
                    eobj.MTX.MTX_IG = deviceName;
                    eobj.MTX.MTX_IGL = AdjustStringLength(eobj.MTX.MTX_IG.Length);
                }
                else
                {
                    eobj.MTX.MTX_EPTI = (uint)crosspoint.InputRoutableType;
                    eobj.MTX.MTX_EPNI = (uint)crosspoint.InputChannelID;
                }

                // The output endpoint type is fixed at 16. The same 16 is passed to
                // GetSystemNumbering below.
                eobj.MTX.MTX_EPTO = 16;
                var outputRef = GetRoomRObjectFromLocationId(robj.OutputRefCpt.OutputRefPropsLocID, kernel);
                // The resolved object is cast to COutputRefCustomProps only when a "live" entry
                // exists; any other type throws InvalidCastException. The virtual number uses the
                // model of node 0 and the one-based object ID of node 1.
                if (_VirtualRefs.ContainsKey("live"))       // live Virtual Output Reference
                {
                    var outputProp = (COutputRefCustomProps)outputRef;
                    var virtualDID = GetSystemNumbering(
                        GetFwDidFromModelID(outputProp.LocationID.IDNode[0].ObjectID, kernel),
                        16, outputProp.LocationID.IDNode[1].ObjectID + 1);

                    foreach (var virtualReference in _VirtualRefs["live"])
                    {
                        // EPNO is set only if a live virtual reference's ID equals the computed
                        // number. With no match, EPNO keeps its previous value.
                        if ((decimal)virtualReference.ID == virtualDID)
                        {
                            eobj.MTX.MTX_EPNO = (decimal)virtualReference.ID;
                            break;
                        }
                    }
                }                
                // Route is converted to a byte and written as decimal text. Convert.ToByte throws
                // OverflowException for numbers outside 0 to 255. This branch sets no message and
                // no output group.
                eobj.MTX.MTX_CPE = Convert.ToByte(robj.OutputRefCpt.Route).ToString();
                eobj.MTX.MTX_CPEL = AdjustStringLength(eobj.MTX.MTX_CPE.Length);
                // Attenuation type and value are sent as "." placeholders rather than real values.
                eobj.MTX.MTX_CPAT = ".";
                eobj.MTX.MTX_CPATL = AdjustStringLength(eobj.MTX.MTX_CPAT.Length);
                eobj.MTX.MTX_CPAV = ".";
                eobj.MTX.MTX_CPAVL = AdjustStringLength(eobj.MTX.MTX_CPAV.Length);
            }
#endregion
        }
        #endregion
    }
}
