/*
 * Converts incoming command objects (EP, EPCF, EPR, FILTER and GATE forms) into the matching
 * room-side command objects for the CommandConverter partial class. Most converters follow the
 * same path: decode the EPT/EPN system numbering into a byte/ushort/ushort tuple, resolve a
 * location through the vtable and the shared Kernel member, return false if no location is found,
 * and only then copy or parse values. The FILTER converters first resolve a group name when EPT
 * and EPN are both zero, and pick the block number with GetFilterBlockNumber before resolving the
 * location. LookThroughSubrooms looks up a filter's group name among subroom channels and rewrites
 * the filter to address that channel by system numbering instead.
 */
using System;
using System.Text;
using RenneMex;
using AlmeLia;
using CEPCFCmd = AlmeLia.ControlFunctionCommand;

namespace BraveRex
{
    partial class CommandConverter
    {
        /// <summary>
        /// Searches the subrooms for a channel whose name equals the filter's group name. On the
        /// first hit it rewrites eobj.FILTER in place: EPT gets a code fixed by the collection the
        /// channel sits in, GN is cleared, and EPN is rebuilt from the channel's location. Returns
        /// true on a hit and false otherwise, including when subrooms is empty.
        /// </summary>
        private bool LookThroughSubrooms(CSubroom[] subrooms, ref CFILTERCmd eobj)
        {
            bool found = false;
            // The name is read once here and compared against every candidate, so clearing
            // FILTER_GN on a match does not affect the search.
            string groupname = eobj.FILTER.FILTER_GN;

            foreach (CSubroom subroomObj in subrooms)
            {
                // Only the first audio configuration of each subroom is examined, so every subroom
                // must have at least one, or the index fails.
                CAudioConfiguration audioconfig = subroomObj.AudioConfigurations[0];
                // Collections are tried in the fixed order below and subrooms in array order, so
                // if a name appears in several places the earliest one in this order wins.
                foreach (COutputRef obj in audioconfig.GARDENIARefs)
                {
                    if (obj.Name == groupname)
                    {
						// From here on the command addresses the channel by EPT/EPN, so the group
						// name is emptied to keep it from being used as well.
						eobj.FILTER.FILTER_EPT = 17;
						eobj.FILTER.FILTER_GN = String.Empty;
						// The first location node gives the model ID that is turned into a
						// firmware device ID, and the last node's ObjectID plus one gives the
						// channel number. For example, a last node with ObjectID 2 passes channel
						// 3 to GetSystemNumbering together with EPT 17.
						eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                // The inner break only leaves the collection loop; this check leaves the subroom
                // loop as well, so no later collection or subroom can overwrite the match.
                if (found == true) break;
                foreach (CBasicMicrophone obj in audioconfig.BasicMicrophones)
                {
                    if (obj.ChannelName == groupname)
                    {
						// BasicMicrophones shares EPT code 1 with Microphones further down, so
						// both kinds of channel get the same numbering type.
						eobj.FILTER.FILTER_EPT = 1;
						eobj.FILTER.FILTER_GN = String.Empty;
						eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (CStandardMicrophone obj in audioconfig.StandardMicrophone)
                {
                    if (obj.ChannelName == groupname)
                    {
						eobj.FILTER.FILTER_EPT = 24;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (CBeamFormingMicrophone obj in audioconfig.BeamFormingMicrophones)
                {
                    if (obj.ChannelName == groupname)
                    {
						eobj.FILTER.FILTER_EPT = 13;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (CDanteInput obj in audioconfig.DanteInput)
                {
                    if (obj.ChannelName == groupname)
                    {
						// DanteInput and DanteOutput both write EPT 12, so the EPT alone does not
						// show which of the two matched.
						eobj.FILTER.FILTER_EPT = 12;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (CDanteOutput obj in audioconfig.DanteOutput)
                {
                    if (obj.ChannelName == groupname)
                    {
						eobj.FILTER.FILTER_EPT = 12;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (CFader obj in audioconfig.Faders)
                {
                    if (obj.ChannelName == groupname)
                    {
						eobj.FILTER.FILTER_EPT = 10;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (CMicrophone obj in audioconfig.Microphones)
                {
                    if (obj.ChannelName == groupname)
                    {
						eobj.FILTER.FILTER_EPT = 1;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (COutputRefCustomProps obj in audioconfig.OutputRefCustomPropsArray)
                {
                    // Like GARDENIARefs, this collection is matched on Name rather than
                    // ChannelName.
                    if (obj.Name == groupname)
                    {
						eobj.FILTER.FILTER_EPT = 16;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (COutput obj in audioconfig.Outputs)
                {
                    if (obj.ChannelName == groupname)
                    {
						eobj.FILTER.FILTER_EPT = 7;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (CProcBlock obj in audioconfig.ProcBlocks)
                {
                    if (obj.ChannelName == groupname)
                    {
						// EPT codes 1, 24, 13, 9, 7 and 8 written by this search are the only ones
						// GetFilterBlockNumber maps to a non-zero block number.
						eobj.FILTER.FILTER_EPT = 9;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (CSpeakerOutput obj in audioconfig.SpeakerOutput)
                {
                    if (obj.ChannelName == groupname)
                    {
						eobj.FILTER.FILTER_EPT = 8;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (CStandardMicrophone obj in audioconfig.StandardMicrophone)
                {
                    if (obj.ChannelName == groupname)
                    {
						eobj.FILTER.FILTER_EPT = 24;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (CTelcoReceive obj in audioconfig.TelcoReceives)
                {
                    if (obj.ChannelName == groupname)
                    {
						eobj.FILTER.FILTER_EPT = 3;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (CTelcoTransmit obj in audioconfig.TelcoTransmits)
                {
                    if (obj.ChannelName == groupname)
                    {
						eobj.FILTER.FILTER_EPT = 4;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (CUsbReceive obj in audioconfig.UsbReceives)
                {
                    if (obj.ChannelName == groupname)
                    {
						eobj.FILTER.FILTER_EPT = 14;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (CUsbTransmit obj in audioconfig.UsbTransmits)
                {
                    if (obj.ChannelName == groupname)
                    {
						eobj.FILTER.FILTER_EPT = 15;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (CVoipReceive obj in audioconfig.VoipReceives)
                {
                    if (obj.ChannelName == groupname)
                    {
						eobj.FILTER.FILTER_EPT = 5;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true) break;
                foreach (CVoipTransmit obj in audioconfig.VoipTransmits)
                {
                    if (obj.ChannelName == groupname)
                    {
						eobj.FILTER.FILTER_EPT = 6;
						eobj.FILTER.FILTER_GN = String.Empty;
                        eobj.FILTER.FILTER_EPN = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(obj.LocationID.IDNode[0].ObjectID, Kernel), eobj.FILTER.FILTER_EPT, obj.LocationID.IDNode[obj.LocationID.Count - 1].ObjectID + 1);
						found = true;
                        break;
                    }
                }
                if (found == true)
                    break;
            }
            // When nothing matches, eobj is returned unchanged, and its EPT and EPN stay at
            // whatever the caller passed in.
            return found;
        }
        /// <summary>
        /// Builds a signal generator command from an EP command. It returns false only if no
        /// location can be resolved; otherwise it sets one generator field and its property ID,
        /// chosen by EP_PN.
        /// </summary>
        private bool CopyEPACmdToRoomRCmd(CEPCmd eobj, ref CSignalGeneratorCmd robj, CVTable vtable)
		{
			// The tuple items are passed on to location resolution in order: Item1 first, then
			// Item2 (or a fixed replacement for it), then Item3.
			Tuple<byte, ushort, ushort> epdata = E2RCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            // The message is copied before the location checks, so it is set on robj even when the
            // method returns false.
            robj.Message = eobj.EP.EP_MSG;
            {
                // The command's own location is resolved with 22 in place of the decoded Item2,
                // while the generator's location below uses the decoded value itself.
                robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epdata.Item1, 22, epdata.Item3, eobj.EP.EP_BN, 0);
                robj.SignalGenerator.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epdata.Item1, epdata.Item2, epdata.Item3, eobj.EP.EP_BN, 0);

                // If the decoded location does not resolve, the generator falls back to the
                // command's location.
                if (robj.SignalGenerator.LocationID == null)
                    robj.SignalGenerator.LocationID = robj.LocationID;
                // Reaching here means both lookups failed, so resolution is retried with 1 in
                // place of 22, and the result is shared by the command and the generator.
                if (robj.SignalGenerator.LocationID == null)
                {
                    robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epdata.Item1, 1, epdata.Item3, eobj.EP.EP_BN, 0);
                    robj.SignalGenerator.LocationID = robj.LocationID;
                }

                // This catches the case where every attempt failed and both locations are still
                // null.
                if (robj.LocationID == null || robj.SignalGenerator.LocationID == null)
                {
                    return false;
                }
            }

            // EP_PN selects which generator field is written and which property ID is sent. For
            // example, PN 2 with PV "1000" sets Frequency to 1000 and PropertyID to 0x001D. A PN
            // outside 1 to 4 writes no field and leaves PropertyID as it was, yet the method still
            // returns true.
            switch (MyConvert.ToUInt16(eobj.EP.EP_PN))
			{
				case 1:
					robj.SignalGenerator.SignalGeneratorType = MyConvert.ToByte(eobj.EP.EP_PV);
					robj.PropertyID = 0x50;
					break;
				case 2:
					robj.SignalGenerator.Frequency = MyConvert.ToDecimal(eobj.EP.EP_PV);
					robj.PropertyID = 0x001D;
					break;
				case 3:
					robj.SignalGenerator.Enable = MyConvert.ToByte(eobj.EP.EP_PV);
					robj.PropertyID = 0x00B2;
					break;
				case 4:
					robj.SignalGenerator.Amplitude = MyConvert.ToDecimal(eobj.EP.EP_PV);
					robj.PropertyID = 0x10251;
					break;
			}
			return true;
		}
		/// <summary>
		/// Maps an EPCF command to a run command: the parameter value becomes the command name and
		/// the command type is fixed at 0x01. There is no lookup, so nothing can fail.
		/// </summary>
		private void CopyEPACmdToRoomRCmd(CEPCFCmd eobj, ref CRunCommand robj)
		{
			robj.CommandName = eobj.EPCF.EPCF_PV;
			robj.CommandType = 0x01;
			robj.Message = eobj.EPCF.EPCF_MSG;
		}
		/// <summary>
		/// Converts an EPR command into a generic set-value command. The value is sent as the raw
		/// bytes of a 32-bit float, with the property and its type derived from the EPR numbering.
		/// </summary>
		private bool CopyEPACmdToRoomRCmd(CEPRCmd eobj, ref CSetValue robj, CVTable vtable)
		{
			Tuple<byte, ushort, ushort> epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.EPR.EPR_EPT, eobj.EPR.EPR_EPN);
			robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, eobj.EPR.EPR_BN, 0);
			// The group name is set before the null check, so robj carries it even when the method
			// returns false.
			robj.GroupName = eobj.EPR.EPR_GN;
			if (robj.LocationID == null)
			{
				return false;
			}
			// The property ID depends on EPN, block number and parameter number together, and the
			// property type is then derived from that property ID alone.
			robj.PropertyID = E2RCommon.GetRoomrPropertyIdFromEPA(eobj.EPR.EPR_EPN, eobj.EPR.EPR_BN, eobj.EPR.EPR_PN);
			robj.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(robj.PropertyID);
			robj.GroupName = eobj.EPR.EPR_GN;
			// BitConverter.GetBytes on a float always yields 4 bytes in the machine's byte order.
			// For example, PV "1" gives 00 00 80 3F on a little-endian machine.
			byte[] x = BitConverter.GetBytes(MyConvert.ToSingle(eobj.EPR.EPR_PV));
			// The length is taken from the array itself, so it is always 4 here.
			robj.ValueArrayLength = (uint)x.Length;
			robj.ValueArray = x;
			robj.Message = eobj.EPR.EPR_MSG;
			return true;
		}
		/// <summary>
		/// Converts a FILTER command into a crossover filter command, reading all five
		/// space-separated fields of FILTER_PV.
		/// </summary>
		private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CCrossoverFilterCmd robj, CVTable vtable)
		{
			// EPT and EPN both zero means the filter is addressed by group name only, so it is
			// turned into system numbering before any lookup. The call rewrites this method's
			// eobj, and the later lines read the rewritten values.
			if (eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
			{
				ConvertGroupNameToSystemNumbering(ref eobj);
			}
			// The filter number FILTER_FN, not EPN, goes in as the second argument, so the block
			// number depends on the EPT and the filter's position in that endpoint.
			decimal blkNo = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
			Tuple<byte, ushort, ushort> epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
			robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, blkNo, 0);
			robj.GroupName = eobj.FILTER.FILTER_GN;
			if (robj.LocationID == null)
			{
				return false;
			}
			// Splitting on NUL as well as space keeps a trailing NUL from being fused into the
			// last field. Repeated separators yield empty entries that shift the positional reads
			// below, and fewer than five entries makes the indexing throw.
			string[] split = eobj.FILTER.FILTER_PV.Split(new char[] { ' ', '\0' });
			int idx = 0;
			robj.Type = MyConvert.ToUInt16(split[idx++]); // "1 1634 36 23"
			robj.Frequency = MyConvert.ToDecimal(split[idx++]); 
			robj.Slope = MyConvert.ToDecimal(split[idx++]);
			// The subtype field is parsed as a decimal before being narrowed, so a value written
			// with a fraction still converts.
			robj.FilterSubType = MyConvert.ToUInt16(MyConvert.ToDecimal(split[idx++]));
			// The fifth field is always the enable flag in every FILTER converter in this class.
			robj.Enable = MyConvert.ToByte(split[idx++]);
			return true;
		}
		/// <summary>
		/// Maps an endpoint type and a filter index to a processing block number. Each supported
		/// type has a fixed offset: types 1 and 24 give index+6 for indexes 1 to 4, type 13 gives
		/// index+9 for 1 to 4, type 9 gives index+3 for 1 to 15, and types 7 and 8 give index+1 for
		/// 1 to 4.
		/// </summary>
		private decimal GetFilterBlockNumber(decimal fILTER_EPT, decimal fILTER_EPN)
		{
			ushort block = MyConvert.ToUInt16(fILTER_EPT);
			ushort idx = 0;
			// Any other type, or an index outside its range, falls out of the switch and returns
			// 0.
			switch (block)
			{
				case 1:
					idx = MyConvert.ToUInt16(fILTER_EPN);
					switch (idx)
					{
						case 1: return 7;
						case 2: return 8;
						case 3: return 9;
						case 4: return 10;
					}
					break;
				case 24:
					idx = MyConvert.ToUInt16(fILTER_EPN);
					switch (idx)
					{
						case 1: return 7;
						case 2: return 8;
						case 3: return 9;
						case 4: return 10;
					}
					break;
				case 13:
					idx = MyConvert.ToUInt16(fILTER_EPN);
					switch (idx)
					{
						case 1: return 10;
						case 2: return 11;
						case 3: return 12;
						case 4: return 13;
					}
					break;
				// Type 9 is the only one with fifteen filter slots. For example, index 5 maps to
				// block 8 and index 15 to block 18.
				case 9:
					idx = MyConvert.ToUInt16(fILTER_EPN);
					switch (idx)
					{
						case 1: return 4;
						case 2: return 5;
						case 3: return 6;
						case 4: return 7;
						case 5: return 8;
						case 6: return 9;
						case 7: return 10;
						case 8: return 11;
						case 9: return 12;
						case 10: return 13;
						case 11: return 14;
						case 12: return 15;
						case 13: return 16;
						case 14: return 17;
						case 15: return 18;
					}
					break;
				case 7:
					idx = MyConvert.ToUInt16(fILTER_EPN);
					switch (idx)
					{
						case 1: return 2;
						case 2: return 3;
						case 3: return 4;
						case 4: return 5;
					}
					break;
				case 8:
					idx = MyConvert.ToUInt16(fILTER_EPN);
					switch (idx)
					{
						case 1: return 2;
						case 2: return 3;
						case 3: return 4;
						case 4: return 5;
					}
					break;
			}
			// A result of 0 is still passed on to location resolution by the callers, which then
			// decide whether a location exists.
			return 0;
		}
		/// <summary>
		/// Converts a FILTER command into a horn filter command. Only frequency (the second field)
		/// and enable (the fifth) are used, while type, slope and resonance are stepped over to
		/// keep positions aligned.
		/// </summary>
		private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CHornFilterCmd robj, CVTable vtable)
		{
			if (eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
			{
				ConvertGroupNameToSystemNumbering(ref eobj);
			}
			decimal blkNo = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
			Tuple<byte, ushort, ushort> epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
			robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, blkNo, 0);
			robj.GroupName = eobj.FILTER.FILTER_GN;
			if (robj.LocationID == null)
			{
				return false;
			}
			// The same five-field layout is assumed as for the crossover, so the skipped fields
			// must still be present in FILTER_PV.
			string[] split = eobj.FILTER.FILTER_PV.Split(new char[] { ' ', '\0' });
			int idx = 0;
			idx++; // type 
			robj.Frequency = MyConvert.ToDecimal(split[idx++]);
			idx++; // slope 
			idx++; // reso 
			robj.Enable = MyConvert.ToByte(split[idx++]);
			return true;
		}
		/// <summary>
		/// Converts a FILTER command into a notch filter command, using frequency (the second
		/// field), bandwidth (the fourth) and enable (the fifth).
		/// </summary>
		private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CNotchFilterCmd robj, CVTable vtable)
		{
			if (eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
			{
				ConvertGroupNameToSystemNumbering(ref eobj);
			}
			decimal blkNo = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
			Tuple<byte, ushort, ushort> epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
			robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, blkNo, 0);
			robj.GroupName = eobj.FILTER.FILTER_GN;
			if (robj.LocationID == null)
			{
				return false;
			}
			// The first and third fields (type and slope) are stepped over rather than read.
			string[] split = eobj.FILTER.FILTER_PV.Split(new char[] { ' ', '\0' });
			int idx = 0;
			idx++; // type 
			robj.Frequency = MyConvert.ToDecimal(split[idx++]);
			idx++; // slope 
			robj.Bandwidth = MyConvert.ToDecimal(split[idx++]); 
			robj.Enable = MyConvert.ToByte(split[idx++]);
			return true;
		}
		/// <summary>
		/// Converts a FILTER command into a pass filter command, using type, frequency and enable
		/// and stepping over the third and fourth fields.
		/// </summary>
		private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CPassFilterCmd robj, CVTable vtable)
		{
			if (eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
			{
				ConvertGroupNameToSystemNumbering(ref eobj);
			}
			decimal blkNo = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
			Tuple<byte, ushort, ushort> epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
			robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, blkNo, 0);
			robj.GroupName = eobj.FILTER.FILTER_GN;
			if (robj.LocationID == null)
			{
				return false;
			}
			// For example, the pass filter takes type 1, frequency 1634 and the enable flag from
			// the fields "1 1634 36 23 1".
			string[] split = eobj.FILTER.FILTER_PV.Split(new char[] { ' ', '\0' });
			int idx = 0;
			robj.Type = MyConvert.ToUInt16(split[idx++]); // "1 1634 36 23"
			robj.Frequency = MyConvert.ToDecimal(split[idx++]); 
			idx++; // slope 
			idx++; // reso
			robj.Enable = MyConvert.ToByte(split[idx++]);
			return true;
		}
		/// <summary>
		/// Converts a FILTER command into a parametric EQ command. The third field is read as gain
		/// and the fourth as bandwidth, and the type field is stepped over.
		/// </summary>
		private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CPeqFilterCmd robj, CVTable vtable)
		{
			if (eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
			{
				ConvertGroupNameToSystemNumbering(ref eobj);
			}
			decimal blkNo = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
			Tuple<byte, ushort, ushort> epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
			robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, blkNo, 0);
			robj.GroupName = eobj.FILTER.FILTER_GN;
			if (robj.LocationID == null)
			{
				return false;
			}
			// Here the third field is gain, whereas the horn, notch and pass converters step over
			// that position as slope.
			string[] split = eobj.FILTER.FILTER_PV.Split(new char[] { ' ', '\0' });
			int idx = 0;
			idx++; // type 
			robj.Frequency = MyConvert.ToDecimal(split[idx++]);
			robj.FilterGain = MyConvert.ToDecimal(split[idx++]);
			robj.Bandwidth = MyConvert.ToDecimal(split[idx++]);
			robj.Enable = MyConvert.ToByte(split[idx++]);
			return true;
		}
		/// <summary>
		/// Converts a FILTER command into a shelving filter command, reading type, frequency, gain
		/// from the third field and enable, and stepping over the fourth field.
		/// </summary>
		private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CShelvingFilterCmd robj, CVTable vtable)
		{
			if (eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
			{
				ConvertGroupNameToSystemNumbering(ref eobj);
			}
			decimal blkNo = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
			Tuple<byte, ushort, ushort> epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
			robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, blkNo, 0);
			robj.GroupName = eobj.FILTER.FILTER_GN;
			if (robj.LocationID == null)
			{
				return false;
			}
			// Field positions match the PEQ layout except that the fourth field is stepped over
			// and the type is kept.
			string[] split = eobj.FILTER.FILTER_PV.Split(new char[] { ' ', '\0' });
			int idx = 0;
			robj.Type = MyConvert.ToUInt16(split[idx++]);
			robj.Frequency = MyConvert.ToDecimal(split[idx++]);
			robj.FilterGain = MyConvert.ToDecimal(split[idx++]);
			idx++; // slope 
			robj.Enable = MyConvert.ToByte(split[idx++]);
			return true;
		}
		/// <summary>
		/// Clearing a filter needs only the resolved location and group name, so FILTER_PV is never
		/// parsed and may hold anything.
		/// </summary>
		private bool CopyEPACmdToRoomRCmd(CFILTERCmd eobj, ref CClearFilter robj, CVTable vtable)
		{
			if (eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
			{
				ConvertGroupNameToSystemNumbering(ref eobj);
			}
			decimal blkNo = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
			Tuple<byte, ushort, ushort> epData = E2RCommon.GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
			robj.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, epData.Item1, epData.Item2, epData.Item3, blkNo, 0);
			robj.GroupName = eobj.FILTER.FILTER_GN;
			if (robj.LocationID == null)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Turns a gate command into a presence-gate enable flag. It never fails.
		/// </summary>
		private bool CopyEPACmdToRoomRCmd(CGATECmd eobj, ref CGatePresenceCmd robj)
		{
			// Only values strictly above 1 enable the gate: a GATE_TOV of 2 gives 1, while 1 or 0
			// gives 0.
			robj.Enable = eobj.GATE.GATE_TOV > 1 ? (byte)1 : (byte)0;
			robj.Message = eobj.GATE.GATE_MSG;
			return true;
		}
    }
}
