/*
 * Translates RoomR command objects into IXDEZO command records through a set of
 * CopyRoomRCmdToIXDEZOCmd overloads, one per source type, each filling fields of a record the
 * caller passes by ref. Most string fields are paired with a length field that is set right after
 * the string, from its Length via AdjustStringLength, so each string must be assigned before its
 * length. Addressed commands read the RoomR LocationID path: the last node gives the filter or
 * parameter, the last or the one before it gives the endpoint, and the first node's ObjectID
 * yields a firmware DID through the kernel for GetSystemNumbering. The matrix handler also writes
 * resolved crosspoint ids back into the source command, and PadWithZeros serves the discovery
 * handler.
 */
namespace ValbeLia
{
	using BrivaVik;
	using RenneMex;
	using System;

	/// <summary>
	/// Defines constants and some functions common to implementation classes.
	/// </summary>
	internal partial class EPPT2RoomRCommon
	{
		#region CMETERPRESENT handler
		/// <summary>
		/// Copies values from a RoomR CAudioPresenceCmd to an IXDEZO CMETERPRESENTCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CAudioPresenceCmd robj,
			ref CMETERPRESENTCmd eobj, string deviceName)
		{
			// The device name comes from the caller rather than from robj; its length is taken
			// after assignment, so BXNL reflects the value just stored in BXN.
			eobj.METERPRESENT.METERPRESENT_BXN = deviceName;
			eobj.METERPRESENT.METERPRESENT_BXNL = AdjustStringLength((decimal)eobj.METERPRESENT.METERPRESENT_BXN.Length);
			eobj.METERPRESENT.METERPRESENT_MSG = robj.Message;
			eobj.METERPRESENT.METERPRESENT_MSGL = AdjustStringLength((decimal)eobj.METERPRESENT.METERPRESENT_MSG.Length);
			eobj.METERPRESENT.METERPRESENT_RN = new decimal(1);
			// Only an Enable value of exactly 1 gives TOV 75; 0, 2 or any other value gives 0. RN
			// is fixed at 1 whatever robj holds.
			eobj.METERPRESENT.METERPRESENT_TOV = robj.Enable == 1 ? (decimal)75 : 0;
		}
		#endregion

		#region CFILTER handlers
		/// <summary>
		/// Copies values from a RoomR CClearFilter to an IXDEZO CFILTERCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CClearFilter robj, ref CFILTERCmd eobj, RenneMex.CKernel kernel)
		{
			// The path must hold at least two nodes: the last is read as the filter and the one
			// before it as the endpoint.
			CIDNode filterNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
			CIDNode endPtNode = robj.LocationID.IDNode[robj.LocationID.Count - 2];			
			// When a group name is given, EPT and EPN are not written at all and keep whatever the
			// record already held; only an empty group name triggers the endpoint lookup.
			if (robj.GroupName == string.Empty)
			{
				eobj.FILTER.FILTER_EPT = GetIXDEZOEndPointTypeFromRoomr(endPtNode.Type);
				// EPT is stored before this point because GetSystemNumbering takes it as an
				// argument, along with the firmware DID of the model named by the path's first
				// node.
				ushort fwDid = GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel);
				eobj.FILTER.FILTER_EPN = GetSystemNumbering(fwDid, eobj.FILTER.FILTER_EPT, (uint)(endPtNode.ObjectID + 1));
			}
			// ObjectID is shifted up by one, so filter object 0 becomes FN 1; endpoint numbers
			// passed to GetSystemNumbering are shifted the same way.
			eobj.FILTER.FILTER_FN = (decimal)(filterNode.ObjectID + 1);
			eobj.FILTER.FILTER_GN = robj.GroupName;
			eobj.FILTER.FILTER_GNL = AdjustStringLength((decimal)eobj.FILTER.FILTER_GN.Length);
			eobj.FILTER.FILTER_MSG = robj.Message;
			eobj.FILTER.FILTER_MSGL = AdjustStringLength((decimal)eobj.FILTER.FILTER_MSG.Length);
			// A clear sends four zero fields separated by single spaces, "0 0 0 0", a 7-character
			// string before AdjustStringLength.
			eobj.FILTER.FILTER_PV = string.Format("{0} {1} {2} {3}", 0, 0, 0, 0);
			eobj.FILTER.FILTER_PVL = AdjustStringLength((decimal)eobj.FILTER.FILTER_PV.Length);
		}
		#endregion

		#region CCLRMATRIX Handler
		/// <summary>
		/// Copies values from a RoomR CClearMatrix to an IXDEZO CCLRMATRIXCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CClearMatrix robj, ref CCLRMATRIXCmd eobj)
		{
			eobj.CLRMATRIX.CLRMATRIX_MSG = robj.Message;
			eobj.CLRMATRIX.CLRMATRIX_MSGL = AdjustStringLength((decimal)eobj.CLRMATRIX.CLRMATRIX_MSG.Length);
		}
		#endregion

		#region CAUTH Handler
		/// <summary>
		/// Copies values from a RoomR CConnect to an IXDEZO CAUTHCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CConnect robj, ref CAUTHCmd eobj)
		{
			eobj.AUTH.AUTH_MSG = robj.Message;
			// Unlike the other handlers, the AUTH lengths are the raw string lengths with no
			// AdjustStringLength call.
			eobj.AUTH.AUTH_MSGL = eobj.AUTH.AUTH_MSG.Length;
			// The parameter value joins user name and password with a comma, so a name "ab" and
			// password "cd" give "ab,cd" and a length of 5.
			eobj.AUTH.AUTH_PV = robj.Connection.UsrName + "," + robj.Connection.Password;
			eobj.AUTH.AUTH_PVL = eobj.AUTH.AUTH_PV.Length;
		}
		#endregion

		#region CFILTER handler
		/// <summary>
		/// Copies values from a RoomR CCrossoverFilterCmd to an IXDEZO CFILTERCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CCrossoverFilterCmd robj, ref CFILTERCmd eobj, RenneMex.CKernel kernel)
		{
			// Same path layout and group rule as the clear-filter handler; only the parameter
			// string differs.
			CIDNode filterNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
			CIDNode endPtNode = robj.LocationID.IDNode[robj.LocationID.Count - 2];			
			if (robj.GroupName == string.Empty)
			{
				eobj.FILTER.FILTER_EPT = GetIXDEZOEndPointTypeFromRoomr(endPtNode.Type);
				ushort fwDid = GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel);
				eobj.FILTER.FILTER_EPN = GetSystemNumbering(fwDid, eobj.FILTER.FILTER_EPT, (uint)(endPtNode.ObjectID + 1));
			}
			eobj.FILTER.FILTER_FN = (decimal)(filterNode.ObjectID + 1);
			eobj.FILTER.FILTER_GN = robj.GroupName;
			eobj.FILTER.FILTER_GNL = AdjustStringLength((decimal)eobj.FILTER.FILTER_GN.Length);
			eobj.FILTER.FILTER_MSG = robj.Message;
			eobj.FILTER.FILTER_MSGL = AdjustStringLength((decimal)eobj.FILTER.FILTER_MSG.Length);
			// Five space-separated fields in the order type, frequency, slope, subtype, enable,
			// each rendered with its default ToString; the placeholder order fixes the field order
			// in PV.
			eobj.FILTER.FILTER_PV = string.Format("{0} {1} {2} {3} {4}", robj.Type, robj.Frequency, 
				robj.Slope, robj.FilterSubType, robj.Enable);
			eobj.FILTER.FILTER_PVL = AdjustStringLength((decimal)eobj.FILTER.FILTER_PV.Length);
		}
		#endregion

		#region CGP Handler
		/// <summary>
		/// Copies values from a RoomR CDanteGlobalPortCmd object to an IXDEZO CGPCmd object.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CDanteGlobalPortCmd robj,
			ref CGPCmd eobj, string deviceName)
		{
			eobj.GP.GP_BXN = deviceName;
			eobj.GP.GP_BXNL = AdjustStringLength((decimal)eobj.GP.GP_BXN.Length);
			eobj.GP.GP_MSG = robj.Message;
			eobj.GP.GP_MSGL = AdjustStringLength((decimal)eobj.GP.GP_MSG.Length);
			// PV repeats the message text rather than a separate value from robj, so MSG and PV
			// and their lengths match.
			eobj.GP.GP_PV = robj.Message;
			eobj.GP.GP_PVL = AdjustStringLength((decimal)eobj.GP.GP_PV.Length);
		}
		#endregion

		#region CDELFILE Handler
		/// <summary>
		/// Copies values from a RoomR CDeleteFiles to an IXDEZO CDELFILECmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CDeleteFiles robj,
			ref CDELFILECmd eobj, string deviceName)
		{
			eobj.DELFILE.DELFILE_BXN = deviceName;
			eobj.DELFILE.DELFILE_BXNL = AdjustStringLength((decimal)eobj.DELFILE.DELFILE_BXN.Length);
			// FT comes from the command type through GetFileTypeFromCommandType, so one
			// CDeleteFiles class can address different file kinds; PV names the file.
			eobj.DELFILE.DELFILE_FT = GetFileTypeFromCommandType(robj.CommandType);
			eobj.DELFILE.DELFILE_MSG = robj.Message;
			eobj.DELFILE.DELFILE_MSGL = AdjustStringLength((decimal)eobj.DELFILE.DELFILE_MSG.Length);
			eobj.DELFILE.DELFILE_PV = robj.FileName;
			eobj.DELFILE.DELFILE_PVL = AdjustStringLength((decimal)eobj.DELFILE.DELFILE_PV.Length);
		}
		#endregion

		#region CDISC Handler
		/// <summary>
		/// Copies values from a RoomR CDiscovery to an IXDEZO CDISCCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CDiscovery robj, ref CDISCCmd eobj)
		{
			// The double cast takes the numeric value of DiscoveryLevel before widening it to
			// decimal.
			eobj.DISC.DISC_LEV = (decimal)(int)robj.DiscoveryLevel;
			eobj.DISC.DISC_MSG = robj.Message;
			eobj.DISC.DISC_MSGL = AdjustStringLength((decimal)eobj.DISC.DISC_MSG.Length);
			eobj.DISC.DISC_PA = (decimal)robj.VTable.AuthenticationPort;
			// An empty VirtualDID leaves PV and PVL untouched.
			if (robj.VirtualDID.Length > 0)
			{
				// VirtualDID is parsed as hexadecimal and re-rendered in decimal, so "1F" becomes
				// "31"; text that is not valid hex, or exceeds 64 bits, makes Convert.ToUInt64
				// throw.
				eobj.DISC.DISC_PV = Convert.ToDecimal(Convert.ToUInt64(robj.VirtualDID, 16)).ToString();
				eobj.DISC.DISC_PVL = AdjustStringLength((decimal)eobj.DISC.DISC_PV.Length);
			}
			// The status is left-filled with '0' to 32 characters; longer messages pass through
			// unchanged.
			eobj.DISC.DISC_ST = PadWithZeros(robj.StatusMessage, 32);
		}

		/// <summary>
		/// TimP pads with zeros up to the true maximum length.
		/// </summary>
		/// <param name="message">The string to pad.</param>
		/// <param name="max">The total length of the string.</param>
		/// <returns>The padded string.</returns>
		private string PadWithZeros(string message, uint max)
		{
			// Prepends one "0" per pass until the length reaches max, so "5A" with max 4 becomes
			// "005A"; a string already at or beyond max returns as is, never truncated. The
			// message must be non-null, since Length is read first.
			while (message.Length < max)
			{
				message = message.Insert(0, "0");
			}
			return message;
		}

		#endregion

		#region CROOM handler
		/// <summary>
		/// Copies values from a RoomR CDividerStateChange to an IXDEZO CROOMCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CDividerStateChange robj, ref CROOMCmd[] eobj)
		{
			// The caller's array needs room for at least two entries; both slots are replaced by
			// fresh records, so anything previously in slots 0 and 1 is discarded.
			eobj[0] = new CROOMCmd();
			eobj[0].ROOM.ROOM_RN = (decimal)robj.RoomID;
			// Record 0 with OPT 2 carries the divider state text; record 1 with OPT 1 carries the
			// GPIO override.
			eobj[0].ROOM.ROOM_OPT = 2;
			eobj[0].ROOM.ROOM_V1 = robj.DividerState;
			eobj[0].ROOM.ROOM_V1L = AdjustStringLength((decimal)eobj[0].ROOM.ROOM_V1.Length);
			// Unused value slots are set to empty strings so their length fields are computed from
			// zero rather than left unset.
			eobj[0].ROOM.ROOM_V2 = string.Empty;
			eobj[0].ROOM.ROOM_V2L = AdjustStringLength((decimal)eobj[0].ROOM.ROOM_V2.Length);
			eobj[0].ROOM.ROOM_V3 = string.Empty;
			eobj[0].ROOM.ROOM_V3L = AdjustStringLength((decimal)eobj[0].ROOM.ROOM_V3.Length);
			eobj[0].ROOM.ROOM_V4 = string.Empty;
			eobj[0].ROOM.ROOM_V4L = AdjustStringLength((decimal)eobj[0].ROOM.ROOM_V4.Length);
			eobj[1] = new CROOMCmd();
			eobj[1].ROOM.ROOM_RN = (decimal)robj.RoomID;
			eobj[1].ROOM.ROOM_OPT = 1;
			// The boolean override is encoded as the text "1" for true and "0" for false.
			eobj[1].ROOM.ROOM_V1 = robj.DividerGpioOverride ? "1" : "0";
			eobj[1].ROOM.ROOM_V1L = AdjustStringLength((decimal)eobj[1].ROOM.ROOM_V1.Length);
			eobj[1].ROOM.ROOM_V2 = string.Empty;
			eobj[1].ROOM.ROOM_V2L = AdjustStringLength((decimal)eobj[1].ROOM.ROOM_V2.Length);
			eobj[1].ROOM.ROOM_V3 = string.Empty;
			eobj[1].ROOM.ROOM_V3L = AdjustStringLength((decimal)eobj[1].ROOM.ROOM_V3.Length);
			eobj[1].ROOM.ROOM_V4 = string.Empty;
			eobj[1].ROOM.ROOM_V4L = AdjustStringLength((decimal)eobj[1].ROOM.ROOM_V4.Length);
		}
		#endregion

		#region CDNLOADCmd/CLOADSTATCmd handlers
		/// <summary>
		/// Copies values from a RoomR CFirmwareUpdate to an IXDEZO CDNLOADCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CFirmwareUpdate robj, ref CDNLOADCmd eobj)
		{
			// The device name is fixed at "*" here, as this overload takes no device name from the
			// caller.
			eobj.DNLOAD.DNLOAD_BXN = "*";
			eobj.DNLOAD.DNLOAD_BXNL = AdjustStringLength((decimal)eobj.DNLOAD.DNLOAD_BXN.Length);
			// FirmwareType is cast straight to decimal; PV carries the firmware file name from
			// robj.Name.
			eobj.DNLOAD.DNLOAD_FT = (decimal)robj.FirmwareType;
			eobj.DNLOAD.DNLOAD_MSG = robj.Message;
			eobj.DNLOAD.DNLOAD_MSGL = AdjustStringLength((decimal)eobj.DNLOAD.DNLOAD_MSG.Length);
			eobj.DNLOAD.DNLOAD_PV = robj.Name;
			eobj.DNLOAD.DNLOAD_PVL = AdjustStringLength((decimal)eobj.DNLOAD.DNLOAD_PV.Length);
		}

		/// <summary>
		/// Copies values from a RoomR CFirmwareUpgradeStatus to an IXDEZO CLOADSTATCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CFirmwareUpgradeStatus robj, ref CLOADSTATCmd eobj, string deviceName)
		{
			eobj.LOADSTAT.LOADSTAT_BXN = deviceName;
			eobj.LOADSTAT.LOADSTAT_BXNL = AdjustStringLength((decimal)eobj.LOADSTAT.LOADSTAT_BXN.Length);
			// The file type is fixed at 1 for every status request.
			eobj.LOADSTAT.LOADSTAT_FT = 1;
			eobj.LOADSTAT.LOADSTAT_MSG = robj.Message;
			eobj.LOADSTAT.LOADSTAT_MSGL = AdjustStringLength((decimal)eobj.LOADSTAT.LOADSTAT_MSG.Length);
			// Progress goes out as text, so 42 percent gives "42" with a PV length of 2.
			eobj.LOADSTAT.LOADSTAT_PV = robj.PercentComplete.ToString();
			eobj.LOADSTAT.LOADSTAT_PVL = AdjustStringLength((decimal)eobj.LOADSTAT.LOADSTAT_PV.Length);
		}
		#endregion

		#region CGATE handler
		/// <summary>
		/// Copies values from a RoomR CGatePresenceCmd to an IXDEZO CGATECmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CGatePresenceCmd robj, ref CGATECmd eobj, string deviceName)
		{
			// Mirrors the meter-presence handler: RN fixed at 1, and TOV 75 only when Enable is
			// exactly 1, else 0.
			eobj.GATE.GATE_BXN = deviceName;
			eobj.GATE.GATE_BXNL = AdjustStringLength((decimal)eobj.GATE.GATE_BXN.Length);
			eobj.GATE.GATE_MSG = robj.Message;
			eobj.GATE.GATE_MSGL = AdjustStringLength((decimal)eobj.GATE.GATE_MSG.Length);
			eobj.GATE.GATE_RN = new decimal(1);
			eobj.GATE.GATE_TOV = robj.Enable == 1 ? (decimal)75 : 0;
		}
		#endregion

		#region CUPLOAD handlers
		/// <summary>
		/// Copies values from a RoomR CGetLiveValues to an IXDEZO CUPLOADCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CGetLiveValues robj, ref CUPLOADCmd eobj, string deviceName)
		{
			// The three UPLOAD overloads differ only in FT, chosen from eUploadFileAbbrev, and in
			// which robj member supplies PV.
			eobj.UPLOAD.UPLOAD_BXN = deviceName;
			eobj.UPLOAD.UPLOAD_BXNL = AdjustStringLength((decimal)eobj.UPLOAD.UPLOAD_BXN.Length);
			eobj.UPLOAD.UPLOAD_FT = (decimal)eUploadFileAbbrev.Live;
			eobj.UPLOAD.UPLOAD_MSG = robj.Message;
			eobj.UPLOAD.UPLOAD_MSGL = AdjustStringLength((decimal)eobj.UPLOAD.UPLOAD_MSG.Length);
			eobj.UPLOAD.UPLOAD_PV = robj.Name;
			eobj.UPLOAD.UPLOAD_PVL = AdjustStringLength((decimal)eobj.UPLOAD.UPLOAD_PV.Length);
		}

		/// <summary>
		/// Copies values from a RoomR CGetLog to an IXDEZO CUPLOADCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CGetLog robj, ref CUPLOADCmd eobj, string deviceName)
		{
			eobj.UPLOAD.UPLOAD_BXN = deviceName;
			eobj.UPLOAD.UPLOAD_BXNL = AdjustStringLength((decimal)eobj.UPLOAD.UPLOAD_BXN.Length);
			eobj.UPLOAD.UPLOAD_FT = (decimal)eUploadFileAbbrev.CompOutput;
			eobj.UPLOAD.UPLOAD_MSG = robj.Message;
			eobj.UPLOAD.UPLOAD_MSGL = AdjustStringLength((decimal)eobj.UPLOAD.UPLOAD_MSG.Length);
			eobj.UPLOAD.UPLOAD_PV = robj.Name;
			eobj.UPLOAD.UPLOAD_PVL = AdjustStringLength((decimal)eobj.UPLOAD.UPLOAD_PV.Length);
		}

		/// <summary>
		/// Copies values from a RoomR CGetSystemFileCmd to an IXDEZO CUPLOADCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CGetSystemFileCmd robj, ref CUPLOADCmd eobj, string deviceName)
		{
			eobj.UPLOAD.UPLOAD_BXN = deviceName;
			eobj.UPLOAD.UPLOAD_BXNL = AdjustStringLength((decimal)eobj.UPLOAD.UPLOAD_BXN.Length);
			eobj.UPLOAD.UPLOAD_FT = (decimal)eUploadFileAbbrev.SystemFile;
			eobj.UPLOAD.UPLOAD_MSG = robj.Message;
			eobj.UPLOAD.UPLOAD_MSGL = AdjustStringLength((decimal)eobj.UPLOAD.UPLOAD_MSG.Length);
			// System files are named by BinaryFilename rather than by Name.
			eobj.UPLOAD.UPLOAD_PV = robj.BinaryFilename;
			eobj.UPLOAD.UPLOAD_PVL = AdjustStringLength((decimal)eobj.UPLOAD.UPLOAD_PV.Length);
		}
		#endregion

		#region CBOX Handlers
		/// <summary>
		/// Copies values from a RoomR CGetValue to an IXDEZO CBOXCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CGetValue robj, ref CBOXCmd eobj, string deviceName)
		{
			eobj.BOX.BOX_BXN = deviceName;
			// Both locals start at the last path node; the endpoint moves back one node only for a
			// LEVELLEVELFILT parameter whose preceding node is LEVELLEVELFILTSUB.
			CIDNode filterNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
			CIDNode endPtNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
			// index > 0 requires at least three nodes: with Count 3, index is 1 and node 1 is
			// checked, while node 0 is never taken as the endpoint.
			int index = robj.LocationID.Count - 2;
			if (filterNode.Type == (byte)eDmProtocol_IDType.LEVELLEVELFILT && index > 0 && robj.LocationID.IDNode[index].Type == (byte)eDmProtocol_IDType.LEVELLEVELFILTSUB)
			{
				endPtNode = robj.LocationID.IDNode[index];
			}
			// Item2 of the returned triple goes to BN and Item3 to PN; Item1 is not used by this
			// record.
			Tuple<ushort, ushort, ushort> infoTuple = GetIXDEZOParameterNumberFromRoomr(filterNode.Type, robj.PropertyID, endPtNode.Type, filterNode.ObjectID);
			eobj.BOX.BOX_BN = (decimal)infoTuple.Item2;
			eobj.BOX.BOX_PN = (decimal)infoTuple.Item3;
			// PV is formatted from the raw value bytes according to PropertyTypeID by
			// GetValueFromValueArray.
			eobj.BOX.BOX_PV = GetValueFromValueArray(robj.ValueArray, robj.PropertyTypeID);
			eobj.BOX.BOX_PVL = AdjustStringLength((decimal)eobj.BOX.BOX_PV.Length);
			eobj.BOX.BOX_MSG = robj.Message;
			eobj.BOX.BOX_MSGL = AdjustStringLength((decimal)eobj.BOX.BOX_MSG.Length);
		}
		#endregion

		#region CEP Handler
		/// <summary>
		/// Copies values from a RoomR CGetValue to an IXDEZO CEPCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CGetValue robj, ref CEPCmd eobj, RenneMex.CKernel kernel)
		{
			// Set up some useful local references to avoid typing in longer names.
			CIDNode filterNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
			// The endpoint defaults to the last node and moves to the node before it when the last
			// is an ASTYPE or MMTYPE node, so such a path needs at least two nodes.
			CIDNode endPtNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
			if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type 
				== (byte)eDmProtocol_IDType.ASTYPE ||
				robj.LocationID.IDNode[robj.LocationID.Count - 1].Type 
				== (byte)eDmProtocol_IDType.MMTYPE)
			{
				endPtNode = robj.LocationID.IDNode[robj.LocationID.Count - 2];
			}
			// Get IXDEZO EPT/BN/PN.
			Tuple<ushort, ushort, ushort> infoTuple = GetIXDEZOParameterNumberFromRoomr(filterNode.Type,
				robj.PropertyID, endPtNode.Type, filterNode.ObjectID);
			// EPT is set from Item1 before the numbering call below, which reads it back.
			eobj.EP.EP_EPT = (decimal)infoTuple.Item1;
			// Get the FW DID of the model (receiver).
			ushort fwDid = GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel);
			// The endpoint ObjectID is shifted by one, so object 0 is numbered 1 within the
			// model's firmware DID.
			eobj.EP.EP_EPN = GetSystemNumbering(fwDid, eobj.EP.EP_EPT, (uint)(endPtNode.ObjectID + 1));
			eobj.EP.EP_BN = (decimal)infoTuple.Item2;
			eobj.EP.EP_PN = (decimal)infoTuple.Item3;
			// This record carries no group; GN is emptied so GNL is computed from zero.
			eobj.EP.EP_GN = string.Empty;
			eobj.EP.EP_GNL = AdjustStringLength((decimal)eobj.EP.EP_GN.Length);
			// The first four bytes of ValueArray are read as a float in machine byte order, so the
			// array needs at least four bytes; the float becomes a decimal string such as "1.5",
			// and NaN or infinity makes Convert.ToDecimal throw.
			eobj.EP.EP_PV = Convert.ToDecimal(BitConverter.ToSingle(robj.ValueArray, 0)).ToString();
			eobj.EP.EP_PVL = AdjustStringLength((decimal)eobj.EP.EP_PV.Length);
			eobj.EP.EP_MSG = robj.Message;
			eobj.EP.EP_MSGL = AdjustStringLength((decimal)eobj.EP.EP_MSG.Length);
		}
		#endregion

		#region CSTACK handler
		/// <summary>
		/// Copies values from a RoomR CGetValue to an IXDEZO CSTACKCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CGetValue robj, ref CSTACKCmd eobj)
		{
			// Set up some useful local references to avoid typing in longer names.
			CIDNode filterNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
			// Same endpoint rule as the CBOX overload for CGetValue; only BN, PN, PV and MSG are
			// set, with no device name or endpoint numbering.
			CIDNode endPtNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
			int index = robj.LocationID.Count - 2;
			if (filterNode.Type == (byte)eDmProtocol_IDType.LEVELLEVELFILT 
				&& index > 0 && robj.LocationID.IDNode[index].Type 
				== (byte)eDmProtocol_IDType.LEVELLEVELFILTSUB)
			{
				endPtNode = robj.LocationID.IDNode[index];
			}
			// Get IXDEZO EPT/BN/PN.
			Tuple<ushort, ushort, ushort> infoTuple = GetIXDEZOParameterNumberFromRoomr(filterNode.Type, 
				robj.PropertyID, endPtNode.Type, filterNode.ObjectID);
			eobj.STACK.STACK_BN = (decimal)infoTuple.Item2;
			eobj.STACK.STACK_PN = (decimal)infoTuple.Item3;
			eobj.STACK.STACK_PV = GetValueFromValueArray(robj.ValueArray, robj.PropertyTypeID);
			eobj.STACK.STACK_PVL = AdjustStringLength((decimal)eobj.STACK.STACK_PV.Length);
			eobj.STACK.STACK_MSG = robj.Message;
			eobj.STACK.STACK_MSGL = AdjustStringLength((decimal)eobj.STACK.STACK_MSG.Length);
		}
		#endregion

		#region CHEARTBEAT Handler
		/// <summary>
		/// Copies values from a RoomR CHeartBeat to an IXDEZO CHEARTBEATCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CHeartBeat robj, ref CHEARTBEATCmd eobj)
		{
			eobj.HEARTBEAT.HEARTBEAT_MSG = robj.Message;
			eobj.HEARTBEAT.HEARTBEAT_MSGL = AdjustStringLength((decimal)eobj.HEARTBEAT.HEARTBEAT_MSG.Length);
		}
		#endregion

		#region CFILTER handler
		/// <summary>
		/// Copies values from a RoomR CHornFilterCmd to an IXDEZO CFILTERCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CHornFilterCmd robj,
			ref CFILTERCmd eobj, RenneMex.CKernel kernel)
		{
			// Here the endpoint switch tests raw Type values 20 and 13; any other type leaves the
			// last node as both filter and endpoint.
			CIDNode filterNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
			CIDNode endPtNode = robj.LocationID.IDNode[robj.LocationID.Count - 1];
			if (robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 20 ||
				robj.LocationID.IDNode[robj.LocationID.Count - 1].Type == 13)
			{
				endPtNode = robj.LocationID.IDNode[robj.LocationID.Count - 2];
			}
			// As in the other filter handlers, a non-empty group name skips EPT and EPN.
			if (robj.GroupName == string.Empty)
			{
				eobj.FILTER.FILTER_EPT = GetIXDEZOEndPointTypeFromRoomr(endPtNode.Type);
				ushort fwDid = GetFwDidFromModelID(robj.LocationID.IDNode[0].ObjectID, kernel);
				eobj.FILTER.FILTER_EPN = GetSystemNumbering(fwDid, eobj.FILTER.FILTER_EPT, (uint)(endPtNode.ObjectID + 1));
			}
			eobj.FILTER.FILTER_FN = (decimal)(filterNode.ObjectID + 1);
			eobj.FILTER.FILTER_GN = robj.GroupName;
			eobj.FILTER.FILTER_GNL = AdjustStringLength((decimal)eobj.FILTER.FILTER_GN.Length);
			eobj.FILTER.FILTER_MSG = robj.Message;
			eobj.FILTER.FILTER_MSGL = AdjustStringLength((decimal)eobj.FILTER.FILTER_MSG.Length);
			// PV keeps the five-field layout of the crossover command but puts a fixed 7 in the
			// type slot and 0 in the slope and subtype slots, so frequency 1000 with Enable 1
			// gives "7 1000 0 0 1".
			eobj.FILTER.FILTER_PV = string.Format("{0} {1} 0 0 {2}", (byte)7, robj.Frequency, robj.Enable);
			eobj.FILTER.FILTER_PVL = AdjustStringLength((decimal)eobj.FILTER.FILTER_PV.Length);
		}
		#endregion

		#region CBOX Handlers
		/// <summary>
		/// Copies values from a RoomR CIdentify to an IXDEZO CBOXCmd.
		/// </summary>
		/// <remarks>This method sets the BXN field as "*" when no device name is given.</remarks>
		internal void CopyRoomRCmdToIXDEZOCmd(CIdentify robj, ref CBOXCmd eobj, RenneMex.CKernel kernel)
		{
			// A non-empty name with a kernel is replaced by the Name of the first
			// TimpDevicePropObjs entry whose LocationID equals the command's; with no match, or
			// with a null kernel, the given name stays. An empty name becomes "*".
			string bxn = robj.DeviceName;
			if (bxn != string.Empty && kernel != null)
			{
				foreach (var tdp in kernel.TimpDevicePropObjs)
				{
					if (tdp.LocationID.Equals(robj.LocationID))
					{
						bxn = tdp.Name;
						break;
					}
				}
			}
			else if (bxn == string.Empty)
			{
				bxn = "*";
			}
			eobj.BOX.BOX_BXN = bxn;
			eobj.BOX.BOX_BXNL = AdjustStringLength((decimal)eobj.BOX.BOX_BXN.Length);
			// BN is fixed at 1 and PN at the IDENTIFY member's numeric value; PV is the text of
			// Enable.
			eobj.BOX.BOX_BN = 1;
			eobj.BOX.BOX_PN = (uint)RenneMex.eDmProtocol_LevelLevelFilt.IDENTIFY;
			eobj.BOX.BOX_PV = robj.Enable.ToString();
			eobj.BOX.BOX_PVL = AdjustStringLength((decimal)eobj.BOX.BOX_PV.Length);
			// MSG is always empty here; robj.Message is not copied.
			eobj.BOX.BOX_MSG = string.Empty;
			eobj.BOX.BOX_MSGL = AdjustStringLength((decimal)eobj.BOX.BOX_MSG.Length);
		}
		#endregion

		#region CWAIT Handler
		/// <summary>
		/// Copies values from a RoomR CMacroDelay to an IXDEZO CWAITCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CMacroDelay robj, ref CWAITCmd eobj)
		{
			// DelayTime is copied unchanged, with no length field to pair.
			eobj.WAIT.WAIT_DLY = robj.DelayTime;
			eobj.WAIT.WAIT_MSG = robj.Message;
			eobj.WAIT.WAIT_MSGL = AdjustStringLength((decimal)eobj.WAIT.WAIT_MSG.Length);
		}
		#endregion

		#region CMTX HANDLER
		/// <summary>
		/// Copies values from a RoomR CMatrixCmd to an IXDEZO CMTXCmd.
		/// </summary>
		internal void CopyRoomRCmdToIXDEZOCmd(CMatrixCmd robj, ref CMTXCmd eobj, RenneMex.CKernel kernel)
		{
			// NORMAL commands send a full crosspoint; every other command type is handled as an
			// output-reference route in the else branch.
			if (robj.MatrixCmdType == eMatrixCmdType.NORMAL)
			{
				// Works on a copy built from the command's crosspoint; the resolved copy is then
				// assigned back to robj.Crosspoint, so this call changes the caller's command.
				CCrosspoint newCpt = new CCrosspoint(robj.Crosspoint);
				if (robj.InputGroupName == string.Empty)
				{
					// Only ungrouped inputs are resolved, against the kernel's first physical
					// room; the kernel must be non-null and hold at least one room.
					GetPhysicalIdsInput(kernel.PhysicalRooms[0], ref newCpt, kernel);
					robj.Crosspoint = newCpt;
					eobj.MTX.MTX_EPTI = (decimal)robj.Crosspoint.InputRoutableType;
					eobj.MTX.MTX_EPNI = (decimal)robj.Crosspoint.InputChannelID;
				}
				eobj.MTX.MTX_IG = robj.InputGroupName;
				eobj.MTX.MTX_IGL = AdjustStringLength((decimal)eobj.MTX.MTX_IG.Length);
				if (robj.OutputGroupName == string.Empty)
				{
					// The same copy, already holding any resolved input ids, is resolved for
					// output, so the final robj.Crosspoint carries both.
					GetPhysicalIdsOutput(kernel.PhysicalRooms[0], ref newCpt, kernel);
					robj.Crosspoint = newCpt;
					eobj.MTX.MTX_EPTO = (decimal)robj.Crosspoint.OutputRoutableType;
					eobj.MTX.MTX_EPNO = (decimal)robj.Crosspoint.OutputChannelID;
				}
				eobj.MTX.MTX_OG = robj.OutputGroupName;
				eobj.MTX.MTX_OGL = AdjustStringLength((decimal)eobj.MTX.MTX_OG.Length);
				// CPE inverts Mute: Mute 0 sends "1" and any other value sends "0".
				eobj.MTX.MTX_CPE = robj.Crosspoint.Mute == 0 ? "1" : "0";
				eobj.MTX.MTX_CPEL = AdjustStringLength((decimal)eobj.MTX.MTX_CPE.Length);
				eobj.MTX.MTX_CPAT = ConvertCrosspointTypeToIXDEZOCrosspointType(
					robj.Crosspoint.CrosspointType).ToString();
				eobj.MTX.MTX_CPATL = AdjustStringLength((decimal)eobj.MTX.MTX_CPAT.Length);
				eobj.MTX.MTX_CPAV = robj.Crosspoint.Attenuation.ToString();
				eobj.MTX.MTX_CPAVL = AdjustStringLength((decimal)eobj.MTX.MTX_CPAV.Length);
				eobj.MTX.MTX_MSG = robj.Message;
				eobj.MTX.MTX_MSGL = AdjustStringLength((decimal)eobj.MTX.MTX_MSG.Length);
			}
			else
			{
				// Only the input channel and routable type are copied from the output reference;
				// they are resolved to physical ids before going into EPTI and EPNI.
				CCrosspoint newCpt = new CCrosspoint();
				newCpt.InputChannelID = robj.OutputRefCpt.InputChannelID;
				newCpt.InputRoutableType = (uint)robj.OutputRefCpt.InputRoutableType;
				GetPhysicalIdsInput(kernel.PhysicalRooms[0], ref newCpt, kernel);
				eobj.MTX.MTX_EPTI = (decimal)newCpt.InputRoutableType;
				eobj.MTX.MTX_EPNI = (decimal)newCpt.InputChannelID;
				// The output side is typed as an output-reference props endpoint instead of a
				// physical channel.
				eobj.MTX.MTX_EPTO = (decimal)eDmProtocol_IDType.OUTPUTREFPROPS;
				object obj = GetRoomRObjectFromLocationId(
					robj.OutputRefCpt.OutputRefPropsLocID,
					kernel);
				// Without a "live" entry in _VirtualRefs, EPNO is not written.
				if (_VirtualRefs.ContainsKey("live"))
				{
					// get r outputref props
					COutputRefCustomProps ocp = (COutputRefCustomProps)obj;
					// The number is built like other endpoint numbers: the firmware DID of the
					// model at node 0 and node 1's ObjectID plus one.
					decimal eoid = GetSystemNumbering(
						GetFwDidFromModelID(ocp.LocationID.IDNode[0].ObjectID, kernel),
						(decimal)eDmProtocol_IDType.OUTPUTREFPROPS,
						(uint)(ocp.LocationID.IDNode[1].ObjectID + 1));
					// look up the live virtual refs for the virtual reference number
					foreach (var vr in _VirtualRefs["live"])
					{
						// EPNO is written only when a live virtual reference has the same ID; with
						// no match it stays as it was.
						if (eoid == vr.ID)
						{
							eobj.MTX.MTX_EPNO = (decimal)vr.ID;
							break;
						}
					}
				}

				// Route is turned into a byte and then into text, so its numeric value is sent as
				// the enable field.
				eobj.MTX.MTX_CPE = Convert.ToByte(robj.OutputRefCpt.Route).ToString();
				eobj.MTX.MTX_CPEL = AdjustStringLength((decimal)eobj.MTX.MTX_CPE.Length);
				// Attenuation type and value are sent as "." in this branch; group names and the
				// message are not written here.
				eobj.MTX.MTX_CPAT = ".";
				eobj.MTX.MTX_CPATL = AdjustStringLength((decimal)eobj.MTX.MTX_CPAT.Length);
				eobj.MTX.MTX_CPAV = ".";
				eobj.MTX.MTX_CPAVL = AdjustStringLength((decimal)eobj.MTX.MTX_CPAV.Length);
			}
		}
		#endregion
	}
}
