/*
 * Turns comma-separated rows and room-model objects into shared conversion state and outgoing
 * packets. Matrix, stack and VoIP rows become C1Packet packets appended to the caller's command
 * list. VBox and Plink rows fill fields of one device, with each column's meaning taken from a
 * parallel header row. Most Parse* methods walk one array from an audio configuration, copy each
 * item into its TIMP013/EPA form, and store the results in E2RCommon dictionaries or this class's
 * maps, keyed by the subroom name joined directly to the configuration name. The helpers and
 * matrix rows insert or append under the fixed "live" key.
 */
using System;
using System.Collections.Generic;
using BrivaVik;
using RenneMex;
using Slf;

namespace ValbeLia
{
	internal partial class RoomRConverter
	{
		#region Helper Functions

		/// <summary>
		/// Inserts or replaces an output line in the "live" list, matched by ID. The first call
		/// creates the list, an existing ID is overwritten in place so its position is kept, and a
		/// new ID is appended at the end.
		/// </summary>
		void SetOutput(CTIMP013OutputLine o)
		{
			if (E2RCommon._Outputs.ContainsKey("live"))
			{
				bool exists = false;
				for (int i = 0; i < E2RCommon._Outputs["live"].Count; i++)
				{
					// The loop stops at the first match, so if the list already holds two entries
					// with this ID, only the earlier one is replaced.
					if (E2RCommon._Outputs["live"][i].ID == o.ID)
					{
						exists = true;
						E2RCommon._Outputs["live"][i] = o;
						break;
					}
				}
				if (!exists)
				{
					E2RCommon._Outputs["live"].Add(o);
				}
			}
			else
			{
				E2RCommon._Outputs.Add("live", new List<CTIMP013OutputLine>());
				E2RCommon._Outputs["live"].Add(o);
			}
		}

		/// <summary>
		/// Looks up the "live" virtual reference whose ID equals the given number. When none is
		/// found it returns a fresh CTIMP013VirtualReference that is not added to the store, so a
		/// caller that changes it must pass it to SetVirtualReference to keep it.
		/// </summary>
		CTIMP013VirtualReference GetVirtualReference(decimal eP_EPN)
		{
			CTIMP013VirtualReference rs = null;

			if (E2RCommon._VirtualRefs.ContainsKey("live"))
			{
				foreach (CTIMP013VirtualReference vr in E2RCommon._VirtualRefs["live"])
				{
					if (vr.ID == eP_EPN)
					{
						rs = vr;
						break;
					}
				}
			}
			if (rs == null)
			{
				rs = new CTIMP013VirtualReference();
			}

			return rs;
		}

		/// <summary>
		/// Same insert-or-replace-by-ID logic as SetOutput, applied to the "live" virtual-reference
		/// list.
		/// </summary>
		void SetVirtualReference(CTIMP013VirtualReference o)
		{
			if (E2RCommon._VirtualRefs.ContainsKey("live"))
			{
				bool exists = false;
				for (int i = 0; i < E2RCommon._VirtualRefs["live"].Count; i++)
				{
					if (E2RCommon._VirtualRefs["live"][i].ID == o.ID)
					{
						exists = true;
						E2RCommon._VirtualRefs["live"][i] = o;
						break;
					}
				}
				if (!exists)
				{
					E2RCommon._VirtualRefs["live"].Add(o);
				}
			}
			else
			{
				E2RCommon._VirtualRefs.Add("live", new List<CTIMP013VirtualReference>());
				E2RCommon._VirtualRefs["live"].Add(o);
			}
		}

		/// <summary>
		/// Expects at least seven columns: input type and number, output type and number, then
		/// three string fields, each stored together with a length derived from it.
		/// Convert.ToDecimal throws on non-numeric text, and a short row throws on indexing;
		/// neither is caught here.
		/// </summary>
		bool ConvertMtxLine(CVTable vtable, String row, ref List<C1Packet.SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;

			String[] MTXData = row.Split(',');

			CMTXCmd mtxCmd = new CMTXCmd();

			mtxCmd.MTX.MTX_EPTI = Convert.ToDecimal(MTXData[0]);
			mtxCmd.MTX.MTX_EPNI = Convert.ToDecimal(MTXData[1]);

			mtxCmd.MTX.MTX_EPTO = Convert.ToDecimal(MTXData[2]);
			mtxCmd.MTX.MTX_EPNO = Convert.ToDecimal(MTXData[3]);

			mtxCmd.MTX.MTX_CPE = MTXData[4];
			mtxCmd.MTX.MTX_CPEL = E2RCommon.AdjustStringLength(mtxCmd.MTX.MTX_CPE.Length);
			mtxCmd.MTX.MTX_CPAT = MTXData[5];
			mtxCmd.MTX.MTX_CPATL = E2RCommon.AdjustStringLength(mtxCmd.MTX.MTX_CPAT.Length);
			mtxCmd.MTX.MTX_CPAV = MTXData[6];
			mtxCmd.MTX.MTX_CPAVL = E2RCommon.AdjustStringLength(mtxCmd.MTX.MTX_CPAV.Length);

			// Rows whose output type is 16 become no packet. They are collected under the "live"
			// key of the same crosspoint store that ParseCrosspoints fills per subroom and
			// configuration.
			if (mtxCmd.MTX.MTX_EPTO == 16)
			{
				if (!E2RCommon._Crosspoints.ContainsKey("live"))
				{
					E2RCommon._Crosspoints.Add("live", new List<CMTX>());
				}
				E2RCommon._Crosspoints["live"].Add(mtxCmd.MTX);
			}
			else
			{
				// Every other row is serialized into an EPA payload, wrapped in a
				// CommPacketStructure with fixed command type, packet type and status, and
				// translated against the vtable into a single packet.
				String payload = String.Empty;
				mtxCmd.GetEPACommandPayload(ref payload);
				CommPacketStructure cps = new CommPacketStructure();
				cps.CommandType = 0x06;
				cps.PacketType = 0x04;
				cps.Status = 1;
				cps.PayloadData = payload;
				byte[] table = cps.GetDataStream();
				C1Packet.SPacket packet;
				rs = CommandConverter.ConvertFromEpa(vtable, table, out packet);
				if (rs)
				{
					commands.Add(packet);
				}
				else
				{
					// If translation fails, the row is dropped without a packet, but the method
					// still reports success, so one untranslatable row does not stop the caller.
					rs = true;
				}
			}
			return rs;
		}

		/// <summary>
		/// Stack rows follow the same packet path as non-crosspoint matrix rows, using three
		/// columns and a different command type. A failed translation is again skipped, with true
		/// returned.
		/// </summary>
		bool ConvertStackLine(CVTable vtable, String row, ref List<C1Packet.SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;

			String[] Data = row.Split(',');

			CSTACKCmd cmd = new CSTACKCmd();

            cmd.STACK.STACK_BN = Convert.ToDecimal(Data[0]);
            cmd.STACK.STACK_PN = Convert.ToDecimal(Data[1]);

			cmd.STACK.STACK_PV = Data[2];
			cmd.STACK.STACK_PVL = E2RCommon.AdjustStringLength(cmd.STACK.STACK_PV.Length);

			String payload = String.Empty;
			cmd.GetEPACommandPayload(ref payload);
			CommPacketStructure cps = new CommPacketStructure();
			cps.CommandType = 0x18;
			cps.PacketType = 0x04;
			cps.Status = 1;
			cps.PayloadData = payload;
			byte[] table = cps.GetDataStream();
			C1Packet.SPacket packet;
			rs = CommandConverter.ConvertFromEpa(vtable, table, out packet);
			if (rs)
			{
				commands.Add(packet);
			}
			else
			{
				rs = true;
			}
			return rs;
		}

        /// <summary>
        /// Sets fields of one VBox device. The header and the row are split on commas and matched
        /// by index, so column i of the row is read using header i's meaning; a row shorter than
        /// its header throws on indexing.
        /// </summary>
        bool ConvertVBoxLine(String header, String row, ref CVTableDevice device, ref EPAT2RoomR.EErrorCodes error)
        {
            ILogger logger = LoggerService.GetLogger();
            logger.Debug(String.Format("[EPATimp2RoomR] ConvertVBoxLine: Converting VBox row {0}", row));

            bool rs = true;
            bool noBoxName = false;
			String[] rowData = row.Split(',');
			String[] headerData = header.Split(',');

			for(Int32 i = 0; i < headerData.Length; i++)
			{
				String headerValue = headerData[i];
				switch(headerValue)
				{
					case "BOX MODEL":
					case "MODEL":
						UInt16 boxType = 0;
						// Several model strings share one device type. For example, "TIMP-001",
						// "TIMP-005" and "TIMP-014" all yield 148.
						switch (rowData[i])
						{
							case "TIMP-003":
							case "TIMP-004":
							case "TIMP-012":
								boxType = 143;
								break;
							case "TIMP-010":
								boxType = 145;
								break;
							case "TIMP-011":
								boxType = 146;
								break;
							case "TIMP-013":
								boxType = 147;
								break;
							case "TIMP-001":
							case "TIMP-005":
							case "TIMP-014":
								boxType = 148;
								break;
							case "TIMP-002":
							case "TIMP-006":
							case "TIMP-015":
								boxType = 149;
								break;
							case "TIMP-016":
								boxType = 150;
								break;
							case "TIMP-017":
								boxType = 151;
								break;
							case "TIMP-018":
								boxType = 152;
								break;
							case "TIMP-019":
								boxType = 153;
								break;
							case "TIMP-020":
								boxType = 154;
								break;
							case "TIMP-021":
								boxType = 155;
								break;
							// An unknown model goes to ThrowNotImplementedException. If that call
							// returns, boxType stays 0 and the check below leaves the device type
							// unchanged.
							default:
								E2RCommon.ThrowNotImplementedException("ConvertVBoxLine", String.Format("Box model {0} not implemented", rowData[i]));
								break;
						}
						if (boxType != 0)
						{
							device.DeviceType = boxType;
							device.IDNode.Type = boxType;
						}
						break;
					case "BOX SERIAL No":
                    case "SERIAL No":
						device.SerialNumber = rowData[i];
						break;
                    // An unparsable GLink order leaves GLinkOrder unchanged and sets noBoxName.
                    // That flag only affects a label column found later in the same header, so
                    // column order matters.
                    case "GLINK ORDER":
                        Byte order;
                        if (Byte.TryParse(rowData[i], out order))
                        {
                            device.GLinkOrder = order;
                        }
                        else
                        {
                            noBoxName = true;
                        }
                        break;
                    case "BOX DID":
					case "DID":
                        // Convert.ToUInt32 throws on a non-numeric value. IDs of 1000 or more are
                        // shifted down by 1000, so 1005 is stored as 5, while 999 is kept as 999.
                        UInt32 did = Convert.ToUInt32(rowData[i]);
                        if (did >= 1000)
                        {
                            did -= 1000;
                        }
						device.IDNode.ObjectID = did;
						break;
					case "BOX LABEL":
                    case "LABEL":
                        if (!noBoxName)
                        {
                            device.Name = rowData[i];
                        }
                        else
                        {
                            // Used when an earlier GLINK ORDER column in this row could not be
                            // parsed.
                            device.Name = "NA";
                        }
						break;
					default:
						E2RCommon.ThrowNotImplementedException("ConvertVBoxLine", String.Format("header {0} not implemented", headerData[i]));
						break;
				}
			}

            logger.Debug(String.Format("[EPATimp2RoomR] ConvertVBoxLine: Assigned DID is {0}", device.IDNode.ObjectID));

            return rs;
		}

		/// <summary>
		/// Fills one Plink device from a header-and-row pair, matched by index as in
		/// ConvertVBoxLine. Numeric columns use TryParse, so a bad value leaves that field
		/// unchanged instead of throwing, and the "Type" column is read but ignored.
		/// </summary>
		bool ConvertPlinkLine(String header, String row, ref CVTablePlink device, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;
			String[] rowData = row.Split(',');
			String[] headerData = header.Split(',');

			for (int i = 0; i < headerData.Length; i++)
			{
				String headerValue = headerData[i];
				switch (headerValue)
				{
					case "Type":
						break;
					case "SerialNo":
						device.SerialNumber = rowData[i];
						break;
					case "PlinkOrder":
						UInt32 plinkOrder;
						if (UInt32.TryParse(rowData[i], out plinkOrder)) 
						{
							device.PLinkOrder = plinkOrder;
						}
						break;
					case "EPT":
						decimal raw;
						if (decimal.TryParse(rowData[i], out raw))
						{
							// The raw type number is mapped through GetObjectFromEPA with a second
							// argument of 0, and only the first item of the resulting pair becomes
							// the device type.
							Tuple<Constants.EDataType, Constants.EDataType> objMapping = E2RCommon.GetObjectFromEPA(raw, 0);
							device.Type = (ushort)objMapping.Item1;
						}
						break;
					case "EPN":
						UInt32 id;
						if (UInt32.TryParse(rowData[i], out id))
						{
							device.ID = id;
						}
						break;
					case "BoxName":
						device.Name = rowData[i];
						break;
					default:
						E2RCommon.ThrowNotImplementedException("ConvertPlinkLine", String.Format("header {0} not implemented", headerData[i]));
						break;
				}
			}
			return rs;
		}

		/// <summary>
		/// A VoIP row holds a block number, a parameter number and a value string. One set-value
		/// packet with that same property and value is produced for each device in the vtable that
		/// IsVoipDevice accepts.
		/// </summary>
		bool ConvertVoipLine(CVTable vtable, String row, ref List<C1Packet.SPacket> commands, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;
			String[] rowData = row.Split(',');
			UInt16 BN = Convert.ToUInt16(rowData[0]);
			decimal PN = Convert.ToDecimal(rowData[1]);
			foreach (CVTableDevice device in vtable.VTableDevice)
			{
				if (IsVoipDevice(device.DeviceType))
				{
					CSetValue cmd = new CSetValue();
					cmd.LocationID = E2RCommon.GetRoomrLocationIdFromEPA(vtable, Kernel, device.IDNode.ObjectID, 296, 1, BN, 0);
					// A device with no matching location is skipped, so a row may produce no
					// packets at all and still return true.
					if (cmd.LocationID == null)
					{
						continue;
					}
					cmd.PropertyID = E2RCommon.GetRoomrPropertyIdFromEPA(296, BN, PN);
					cmd.PropertyTypeID = E2RCommon.GetPropertyTypeIdFromPropertyId(cmd.PropertyID);
					cmd.SuccessStatus = true;
					// The value text is encoded according to the property type derived from the
					// property ID, and the array length is recorded next to it in the command.
					Byte[] valueArray = E2RCommon.GetValueArrayFromString(rowData[2], cmd.PropertyTypeID);
					cmd.ValueArrayLength = (UInt32)valueArray.Length;
					cmd.ValueArray = valueArray;
					commands.Add(cmd.GetPacketData());
				}
			}
			return rs;
		}

		/// <summary>
		/// Runs every section parser for each configuration in order. rs is overwritten by each
		/// call, so the returned value is the result of the last parser for the last configuration.
		/// Errors reach the caller only through the shared error reference.
		/// </summary>
		bool ParseAudioConfigurations(CPhysicalRoom room, String subroomName, UInt32 subroomID, Boolean isAtomicSubroom, CAudioConfiguration[] configs, CVTable vtable, UInt32 roomNumber, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;

			foreach (CAudioConfiguration config in configs)
			{
				String configName = config.Name;
				// The divider-state table is keyed by configuration name alone, so the first
				// subroom that uses a given configuration name sets its room number, run name and
				// divider states. Later subrooms that use the same name do not replace it.
				if (!this._RoomDividerState.ContainsKey(configName))
				{
					var divStateTable = new sRoomDivStateTable(roomNumber, subroomName, subroomName + configName + "_Run");
					divStateTable.DividerStates = GetDividerStates(room, subroomID, isAtomicSubroom);
					this._RoomDividerState.Add(configName, divStateTable);
				}
				CBasicMicrophone[] basicMicrophones = config.BasicMicrophones;
				rs = this.ParseBasicMicrophones(subroomName, configName, basicMicrophones, ref error);
				CBeamFormingMicrophone[] beamFormingMicrophones = config.BeamFormingMicrophones;
				rs = this.ParseBeamFormingMicrophones(subroomName, configName, beamFormingMicrophones, ref error);
				CCrosspoint[] crosspoints = config.Crosspoints;
				rs = this.ParseCrosspoints(room, subroomName, configName, crosspoints, ref error);
				CConvergeMatrixEvent[] customEvents = config.ConvergeMatrixEvents;
				rs = this.ParseCustomEvents(subroomName, configName, customEvents, vtable, ref error);
				rs = this.ParseDanteInput(subroomName, configName, config.DanteInput, ref error);
				rs = this.ParseDanteOutput(subroomName, configName, config.DanteOutput, ref error);
                rs = this.ParseEventActions(subroomName, configName, config.EventActions, ref error);
				rs = this.ParseFaders(subroomName, configName, config.Faders, ref error);
                rs = this.ParseMicrophones(subroomName, configName, config.Microphones, ref error);
                rs = this.ParseStandardMicrophones(subroomName, configName, config.StandardMicrophone, ref error);
				rs = this.ParseGatingGroupPropsObjs(subroomName, configName, config.GatingGroupPropsObjs, ref error);
				rs = this.ParseInputs(subroomName, configName, config.Inputs, ref error);
				rs = this.ParseOutputGRs(subroomName, configName, config.OutputGRs, ref error);
				rs = this.ParseOutputs(subroomName, configName, config.Outputs, ref error);
                rs = this.ParseSpeakerOutputs(subroomName, configName, config.SpeakerOutput, ref error);
				rs = this.ParseProcBlocks(subroomName, configName, config.ProcBlocks, ref error);
				rs = this.ParseTelcoReceives(subroomName, configName, config.TelcoReceives, ref error);
				rs = this.ParseTelcoTransmits(subroomName, configName, config.TelcoTransmits, ref error);
				rs = this.ParseUsbReceives(subroomName, configName, config.UsbReceives, ref error);
				rs = this.ParseUsbTransmits(subroomName, configName, config.UsbTransmits, ref error);
				rs = this.ParseVoipReceives(subroomName, configName, config.VoipReceives, ref error);
				rs = this.ParseVoipTransmits(subroomName, configName, config.VoipTransmits, ref error);
				rs = this.ParseOutputRefProps(subroomName, configName, config.OutputRefPropsArray, ref error);
				rs = this.ParseOutputRefCustomProps(subroomName, configName, config.OutputRefCustomPropsArray, ref error);
			}
			return rs;
		}

		/// <summary>
		/// Converts each basic microphone into a CTIMP013Microphone. An item that throws is skipped
		/// and flags PartialConversionFailed, and the loop goes on to the next one.
		/// </summary>
		bool ParseBasicMicrophones(String subroomName, String configName, CBasicMicrophone[] basicMicrophones, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;
			List<CTIMP013Microphone> m = new List<CTIMP013Microphone>();

			foreach (CBasicMicrophone mic in basicMicrophones)
			{
				try
				{
					CTIMP013Microphone o = new CTIMP013Microphone();
					this.CopyRoomRToEPA(mic, ref o);
					m.Add(o);
					List<Object> g = new List<Object>();
                    g.Add(o);
                    // Each channel name is registered once in _Groups as a one-item group; a later
                    // object with the same name is not recorded there.
                    if (!_Groups.ContainsKey(mic.ChannelName))
                    {
                        _Groups.Add(mic.ChannelName, g);
                    }
				}
				catch
				{
					error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
				}
			}
			// When nothing was converted, including for an empty array, no entry is written under
			// this subroom and configuration key.
			if (m.Count <= 0)
			{
				return rs;
			}
			this.E2RCommon._Microphones.Add(subroomName + configName, m);
			return rs;
		}

		bool ParseBeamFormingMicrophones(String subroomName, String configName, CBeamFormingMicrophone[] basicMicrophones, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;
			List<CTIMP013BeamformingMic> m = new List<CTIMP013BeamformingMic>();

			foreach (CBeamFormingMicrophone mic in basicMicrophones)
			{
				try
				{
					CTIMP013BeamformingMic o = new CTIMP013BeamformingMic();
					this.CopyRoomRToEPA(mic, ref o);
					m.Add(o);
					List<Object> g = new List<Object>();
                    g.Add(o);
                    if (!_Groups.ContainsKey(mic.ChannelName))
                    {
                        _Groups.Add(mic.ChannelName, g);
                    }
				}
				catch
				{
					error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
				}
			}
			if (m.Count <= 0)
			{
				return rs;
			}
			// Any earlier list stored under this key is removed first, so the latest call replaces
			// it rather than adding to it.
			if (this.E2RCommon._BeamFormingMicrophones.ContainsKey(subroomName + configName))
			{
				this.E2RCommon._BeamFormingMicrophones.Remove(subroomName + configName);
			}
			this.E2RCommon._BeamFormingMicrophones.Add(subroomName + configName, m);
			return rs;
		}

		bool ParseCommands(CCommand[] commands, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;
			return rs;
		}

		/// <summary>
		/// Builds one named group per component group by resolving every member ID in the room
		/// according to the group's routable type. An exception at any point, whether in the type
		/// conversion, a member lookup or the final Add, skips that whole group and flags
		/// PartialConversionFailed.
		/// </summary>
		bool ParseComponentGroups(CPhysicalRoom room, CComponentGroup[] componentGroups, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;
			foreach (CComponentGroup cg in componentGroups)
			{
				try
				{
					List<object> os = new List<Object>();
					String name = cg.Name;
					Constants.EDataType dataType = E2RCommon.ConvertRoutableTypeToEObject(cg.RoutableComponentGrpType);

					foreach (CIDList id in cg.MemberIDs)
					{
						object o = GetChannelFromRoom(room, dataType, id.ID);
						os.Add(o);
					}
					_Groups.Add(name, os);
				}
				catch
				{
					error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
				}
			}
			return rs;
		}


		bool ParseControllers(CController[] controllers, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;
			return rs;
		}

		/// <summary>
		/// Crosspoints are converted against the room, skipping any item that throws, and they
		/// replace any earlier list stored for the same subroom and configuration.
		/// </summary>
		bool ParseCrosspoints(CPhysicalRoom room, String subroomName, String configName, CCrosspoint[] crosspoints, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;
			List<CMTX> m = new List<CMTX>();
			foreach (CCrosspoint crosspointer in crosspoints)
			{
				try
				{
					CMTX o = new CMTX();
					this.CopyRoomRToEPA(crosspointer, ref o, room);
					m.Add(o);
				}
				catch
				{
					error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
				}
			}
			if (m.Count <= 0)
			{
				return rs;
			}
			if (this.E2RCommon._Crosspoints.ContainsKey(subroomName + configName))
			{
				this.E2RCommon._Crosspoints.Remove(subroomName + configName);
			}
			this.E2RCommon._Crosspoints.Add(subroomName + configName, m);
			return rs;
		}

		/// <summary>
		/// Each custom-event command becomes one or more CSV lines in the form
		/// "event,command...,target", appended to _CustomEvents.
		/// </summary>
		bool ParseCustomEvents(String subroomName, String configName, CConvergeMatrixEvent[] customEvents, CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;
			foreach (CConvergeMatrixEvent customEvent in customEvents)
			{
				foreach (CConvMatrixEvtCommand Commands in customEvent.ConvMatrixEvtCommands)
				{
					try
					{
						// A command with no binary data falls back to its text. Spaces become
						// commas and the words "call" and "execute" become "MACRO" and "PRESET".
						// For example, "call 5" on event 7 becomes "007,MACRO,5,<target>" followed
						// by a newline.
						if (Commands.Command.Cmd == null || Commands.Command.Cmd.Length == 0)
						{
							String command = Commands.TextCommand;
							command = command.Replace(' ', ',');
							command = command.Replace("call", "MACRO");
							command = command.Replace("execute", "PRESET");
							// {0,3:D3} zero-pads the event ID to three digits, which makes the
							// later string sort follow the numeric event order for IDs below 1000.
							String str = String.Format("{0,3:D3},{1},{2}{3}", customEvent.EventID, command, Commands.TargetDevice, Environment.NewLine);
							_CustomEvents.Add(str);
						}
						else
						{
							uint size = 0;
							String payload = String.Empty;
							// Binary commands are decoded into a packet and rendered to text by
							// GetMacroString. Every non-empty line of the result gets the same
							// event prefix and target suffix, and all the lines are stored
							// together as a single entry.
							C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(Commands.Command.Cmd, ref size);
							rs = GetMacroString(vtable, packet, ref payload, ref error, false);
							payload = payload.Trim();
							if(rs)
							{
								String[] payloadLines = payload.Split(new Char[2] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
								String commandLine = String.Empty;
								for (int j = 0; j < payloadLines.Length; j++)
								{
									payloadLines[j] = payloadLines[j].Insert(0, String.Format("{0,3:D3},", customEvent.EventID));
									payloadLines[j] += String.Format(",{0}{1}", Commands.TargetDevice, Environment.NewLine);
									commandLine += payloadLines[j];
								}
								_CustomEvents.Add(commandLine);
							}
							else
							{
								// A render failure leaves rs false for the next command, but a
								// later command can set it back to true, so the return value
								// reflects only the last binary command.
								error = EPAT2RoomR.EErrorCodes.CustomEventTranslationFailed;
							}
						}
					}
					catch
					{
						error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
					}
				}
			}
			// The whole accumulated list is sorted on every call, including entries added by
			// earlier configurations, and the sort compares strings, not numbers.
			_CustomEvents.Sort();
			return rs;
		}

		/// <summary>
		/// Dante inputs are converted and registered under their secondary channel name. When the
		/// key already exists, the new items are merged into the existing list, skipping any item
		/// that List.Contains reports as already present.
		/// </summary>
		bool ParseDanteInput(String subroomName, String configName, CDanteInput[] inputs, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;
			List<CTIMP013Dante> m = new List<CTIMP013Dante>();

			foreach (CDanteInput dante in inputs)
			{
				try
				{
					CTIMP013Dante o = new CTIMP013Dante();
					this.CopyRoomRToEPA(dante, ref o);
					m.Add(o);
					List<Object> d = new List<Object>();
					d.Add(o);
					if (!_Groups.ContainsKey(dante.ChannelSecondaryName))
					{
						_Groups.Add(dante.ChannelSecondaryName, d);
					}
				}
				catch
				{
					error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
				}
			}
			if (m.Count <= 0)
			{
				return rs;
			}
			String key = subroomName + configName;
			if (_Dantes.ContainsKey(key))
			{
				foreach (CTIMP013Dante o in m)
				{
					if (!_Dantes[key].Contains(o))
					{
						_Dantes[key].Add(o);
					}
				}
			}
			else
			{
				_Dantes.Add(key, m);
			}
			return rs;
		}

		/// <summary>
		/// Same as ParseDanteInput, and it also gives each new output ID a GLink slot. The key
		/// pairs the fixed type 12 with the ID, and the next _GLinkIndex value is assigned, so
		/// slots follow first-seen order and a repeated ID keeps its original slot.
		/// </summary>
		bool ParseDanteOutput(String subroomName, String configName, CDanteOutput[] outputs, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;
			List<CTIMP013Dante> m = new List<CTIMP013Dante>();

			foreach (CDanteOutput dante in outputs)
			{
				try
				{
					CTIMP013Dante o = new CTIMP013Dante();
					this.CopyRoomRToEPA(dante, ref o);
					m.Add(o);
					Tuple<UInt16, UInt32> mapKey = new Tuple<UInt16, UInt32>(12, o.ID);
					if (!_GLinkAssignmentMapping.ContainsKey(mapKey))
					{
						_GLinkAssignmentMapping.Add(mapKey, _GLinkIndex++);
					}
					List<Object> d = new List<Object>();
					d.Add(o);
					if (!_Groups.ContainsKey(dante.ChannelSecondaryName))
					{
						_Groups.Add(dante.ChannelSecondaryName, d);
					}
				}
				catch
				{
					error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
				}
			}
			if (m.Count <= 0)
			{
				return rs;
			}
			String key = subroomName + configName;
			if (_Dantes.ContainsKey(key))
			{
				foreach (CTIMP013Dante o in m)
				{
					if (!_Dantes[key].Contains(o))
					{
						_Dantes[key].Add(o);
					}
				}
			}
			else
			{
				_Dantes.Add(key, m);
			}
			return rs;
		}

        bool ParseDeviceResources(CDeviceResource[] deviceResources, ref EPAT2RoomR.EErrorCodes error)
        {
            return true;
        }

		/// <summary>
		/// Records each divider's GPIO pin with the room number. The first entry seen for a divider
		/// ID is kept and any later one is ignored.
		/// </summary>
		bool ParseDividers(CDivider[] dividers, UInt32 roomNumber, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;
			foreach (CDivider divider in dividers)
			{
				if (!this._DividerGPIOAssignment.ContainsKey(divider.ID))
				{
					sDivGPIOTable tDiv = new sDivGPIOTable(roomNumber, divider.ID, divider.GPIOPinID);
					this._DividerGPIOAssignment.Add(divider.ID, tDiv);
				}
			}
			return rs;
		}

		/// <summary>
		/// Sorts event actions into the GPIO logic-input, open-collector, powered-logic and timer
		/// lists. Each list is stored under the subroom and configuration key only when it has at
		/// least one entry.
		/// </summary>
		bool ParseEventActions(String subroomName, String configName, CEventAction[] eventActions, ref EPAT2RoomR.EErrorCodes error)
		{
			bool rs = true;

			List<CEventAction> gpiLogicInputActions = new List<CEventAction>();
			List<CEventAction> gpioOpenCollectorActions = new List<CEventAction>();
			List<CEventAction> gpioPoweredLogicActions = new List<CEventAction>();
			List<CEventAction> timerActions = new List<CEventAction>();

			foreach (CEventAction evtAction in eventActions)
			{
				try
				{
					switch ((Common.Utahsystem.EventType)evtAction.EventType)
					{
						// A logic-edge action is checked against all three GPIO tables, so it may
						// appear in more than one list, or in none if its EventID is in none of
						// them.
						case Common.Utahsystem.EventType.UES_EVENT_LOGIC_RISING_EDGE:
						case Common.Utahsystem.EventType.UES_EVENT_LOGIC_FALLING_EDGE:
							if (_GpioLogicInput.ContainsKey(evtAction.EventID))
							{
								gpiLogicInputActions.Add(evtAction);
							}
							if (_GpioOpenCollectorOutput.ContainsKey(evtAction.EventID))
							{
								gpioOpenCollectorActions.Add(evtAction);
							}
							if (_GpioPoweredLogicOutput.ContainsKey(evtAction.EventID))
							{
								gpioPoweredLogicActions.Add(evtAction);
							}
							break;
						case Common.Utahsystem.EventType.UES_EVENT_TIMER:
							timerActions.Add(evtAction);
							break;
						// Speaker on/off and open/close actions, like any event type not listed
						// here, are not kept.
						case Common.Utahsystem.EventType.UES_EVENT_OUTPUT_SPEAKER_ON_OFF:
							break;
						case Common.Utahsystem.EventType.UES_EVENT_OPEN_CLOSE:
							break;
					}
				}
				catch
				{
					error = EPAT2RoomR.EErrorCodes.PartialConversionFailed;
				}
			}
			if (gpiLogicInputActions.Count > 0)
			{
				_GpioLogicInputActions.Add(subroomName + configName, gpiLogicInputActions);
			}
			if (gpioOpenCollectorActions.Count > 0)
			{
				_GpioOpenControllerActions.Add(subroomName + configName, gpioOpenCollectorActions);
			}
			if (gpioPoweredLogicActions.Count > 0)
			{
				_GpioPoweredLogicActions.Add(subroomName + configName, gpioPoweredLogicActions);
			}
			if (timerActions.Count > 0)
			{
				_TimerActions.Add(subroomName + configName, timerActions);
			}
			return rs;
		}
		#endregion
	}
}
