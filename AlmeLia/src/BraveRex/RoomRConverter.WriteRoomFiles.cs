/*
 * Turns the converter's collected stack, room, timer, V-box and VoIP data into a set of text
 * files, each opened with CreateFile (name, extension and header strings) and closed with
 * FinishFile (table-end marker). Each writer returns false and sets FileCreationFailed when
 * CreateFile yields null; otherwise its result comes from the last step that set success, usually
 * FinishFile. The master macro file ties the others together. Its first MCCF line uses the same
 * comma-stripped site name that WriteStackToFile uses as its file name, and it later references
 * _RoomSettingsFileName, the file WriteRoomSettingsToFile creates.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using static Common.Utahsystem;
using RenneMex;
using AlmeLia;

namespace BraveRex
{
	internal partial class RoomRConverter
	{
		/// <summary>
		/// Writes the master macro table as a fixed sequence of lines whose order is kept as
		/// written. Between the fixed lines it adds one MCCF line per entry of _Boxdevs, named from
		/// _Vtabledevs under the same key. For VoIP devices it also adds an EPCF line.
		/// </summary>
		private bool WriteMasterFileToFile(ref CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
		{
			bool success = true;
			FileStream fs = CreateFile(_MasterFileFileName, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
			if (fs != null)
			{
				// Whatever _RemoveIllegalCommas matches is removed from the site name, so the
				// value cannot add extra comma-separated fields to the record.
				WriteToFile(fs, String.Format(new CultureInfo("en-US"), "MCCF,{0}", _RemoveIllegalCommas.Replace(_StackInfo.StackDevLOCATION.LOCATION_SITE_NAME,"")), true);
				WriteToFile(fs, String.Format(new CultureInfo("en-US"), "STACK,1,1,1"), true);
				//RUN TIMED EVENTS
				WriteToFile(fs, String.Format(new CultureInfo("en-US"), _TimedEventsPrefix), true);
				WriteToFile(fs, String.Format(new CultureInfo("en-US"), "STACK,1,3"), true);
				WriteToFile(fs, String.Format(new CultureInfo("en-US"), "EBUSSATU"), true);
				WriteToFile(fs, String.Format(new CultureInfo("en-US"), "EPCF,{0}_Baseline_EPCF", Kernel.StackSettingsObj.StackName), true);
				WriteToFile(fs, String.Format(new CultureInfo("en-US"), "MCCF,{0}_Baseline_MTCF", Kernel.StackSettingsObj.StackName), true);

				bool bVoipDeviceExists = false;
				// VOIPUPDATE is written once after this loop, not per device, and only if at least
				// one box device was found to be VoIP.
				foreach (KeyValuePair<uint, CBoxDev> bd in _Boxdevs)
				{
					WriteToFile(fs, String.Format(new CultureInfo("en-US"), "MCCF,{0}", _Vtabledevs[bd.Key].Name), true);
					
					CTimpDeviceProps props = null;
					// Takes the first device-property object whose ID equals the box device's unit
					// DID; the device type that decides VoIP handling comes from it.
					foreach (CTimpDeviceProps p in Kernel.TimpDevicePropObjs)
					{
						if (p.ID == bd.Value.BoxDevUNIT.UNIT_DID)
						{
							props = p; break;
						}
					}

					if (IsVoipDevice(props.DeviceType)) 
					{
						WriteToFile(fs, String.Format(new CultureInfo("en-US"), "EPCF,{0}_EPCF", _Vtabledevs[bd.Key].Name), true);
						bVoipDeviceExists = true;
					}
				}

				if (bVoipDeviceExists) {WriteToFile(fs, String.Format(new CultureInfo("en-US"), "VOIPUPDATE,*"), true);}



				WriteToFile(fs, String.Format(new CultureInfo("en-US"), "GPIOATU"), true);
				WriteToFile(fs, String.Format(new CultureInfo("en-US"), "EPCF,GPIOTable"), true);
				WriteToFile(fs, String.Format(new CultureInfo("en-US"), "ROOMATU"), true);
				WriteToFile(fs, String.Format(new CultureInfo("en-US"), "MCCF,{0}", _RoomSettingsFileName), true);
				WriteToFile(fs, String.Format(new CultureInfo("en-US"), "STACK,1,1,0"), true);

				success = FinishFile(fs, _MacroTableEnd, ref error);
			}
			else
			{
				success = false;
				error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
			}
			return success;
		}

		/// <summary>
		/// Builds a divider-state table with one header column per divider, then one record per
		/// room-divider entry whose mix file is present in the destination directory.
		/// </summary>
		private bool WriteRoomDividerStateToFile(ref EPAT2RoomR.EErrorCodes error)
		{
			bool success = true;
			string roomDividerTableHeader = _RoomDividerStateTableHeader;
			int maxDividers = GetMaxDividers();
			// Appends one formatted divider column for each index from 1 to the maximum. For
			// example, a maximum of 3 adds columns for 1, 2 and 3. A maximum of 0 leaves only the
			// base header and the newline.
			for (int i = 1; i <= maxDividers; i++)
			{
				roomDividerTableHeader += String.Format(new CultureInfo("en-US"), _RoomDividerStateTableHeaderDivider, i);
			}
			roomDividerTableHeader += Environment.NewLine;

			FileStream fs = CreateFile(_RoomDividerStateFileName, ".txt", _RoomDividerStateHeader, _RoomDividerStateTableStart, roomDividerTableHeader);
			if (fs != null)
			{
				foreach (KeyValuePair<string, sRoomDivStateTable> d in _RoomDividerState)
				{
					// Entries whose mix file is not on disk are left out, so the table only names
					// mixes that were actually written.
					if (File.Exists(_DestinationDirectory + "\\" + d.Value.MixName))
					{
						//write record
						string record = String.Format(new CultureInfo("en-US"), "{0},{1},{2},{3}{4}",
							d.Value.RoomNumber,
							d.Value.SubRoomName,
							d.Value.MixName,
							d.Value.DividerStates,
							Environment.NewLine);
						// The record already ends in Environment.NewLine and is passed with false,
						// where the other writers in this file pass true.
						WriteToFile(fs, record, false);
					}
				}

				success = FinishFile(fs, _RoomDividerStateTableEnd, ref error);
			}
			else
			{
				success = false;
				error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
			}
			return success;
		}

		/// <summary>
		/// Writes every room macro in _RoomProperties order, with two special cases. The room-0
		/// command is held back and written last. Mix-select commands are written only when their
		/// mix file exists.
		/// </summary>
		private bool WriteRoomSettingsToFile(ref EPAT2RoomR.EErrorCodes error)
		{
			bool success = true;
			FileStream fs = CreateFile(_RoomSettingsFileName, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
			if (fs != null)
			{
				//make sure at least on mix puts us into Room 0 for tieline support, 
				//so search through the properties and save the last found macros VLSET and VLRM
				string roomRZeroMacroRecord = string.Empty;
				// A record with ROOM_RN 1, ROOM_OPT 2 and ROOM_V1 "0" overwrites
				// roomRZeroMacroRecord on each match, so only the last one found survives.
				foreach (KeyValuePair<string, List<CROOMCmd>> room in _RoomProperties)
				{
					foreach (CROOMCmd rec in room.Value)	//macros
					{
						string roomMacroRecord = string.Empty;

						//is it the command to force us into room 0?
						if (rec.ROOM.ROOM_RN == 1 && 
							rec.ROOM.ROOM_OPT == 2 && 
							rec.ROOM.ROOM_V1 == "0")
						{
							GetMacroString(rec, ref roomRZeroMacroRecord, ref error);
						}
						else if (rec.ROOM.ROOM_RN == 1 && 
							rec.ROOM.ROOM_OPT == 7)
						{ 
							//ensure that the mix file exists
							if (File.Exists(_DestinationDirectory + "\\" + rec.ROOM.ROOM_V2))
							{
								GetMacroString(rec, ref roomMacroRecord, ref error);
								WriteToFile(fs, roomMacroRecord, true);
							}
						}
						else
						{
							GetMacroString(rec, ref roomMacroRecord, ref error);
							WriteToFile(fs, roomMacroRecord, true);
						}
					}
				}

				//the dev/spy level two check to get into room 0
				WriteToFile(fs, roomRZeroMacroRecord, true);

				success = FinishFile(fs, _MacroTableEnd, ref error);
			}
			else
			{
				success = false;
				error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
			}
			return success;
		}

		/// <summary>
		/// Writes the stack macro table to a file named after the site name, stripped by
		/// _RemoveIllegalCommas as in the master file's first MCCF line.
		/// </summary>
		private bool WriteStackToFile(ref EPAT2RoomR.EErrorCodes error)
		{
			bool success = true;
			FileStream fs = CreateFile(_RemoveIllegalCommas.Replace(_StackInfo.StackDevLOCATION.LOCATION_SITE_NAME, ""), "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
			if (fs != null)
			{
 				string stackRecord = string.Empty;
				// Every record below gets this same prefix. The pairs passed to GetEPAMacroString
				// select a group and an item within it, and their order here is the order of
				// records in the file.
				string prefix = String.Format(new CultureInfo("en-US"), "{0}", _StackPrefix);

				//StackInfo.StackDevSystem.SYSTEM_DANTE, system add dante
				_StackInfo.GetEPAMacroString(prefix, 1, 1, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 1, 2, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				//StackInfo.StackDevIP, system ip
				_StackInfo.GetEPAMacroString(prefix, 5, 4, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 5, 5, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 5, 6, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 5, 7, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 5, 8, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				//StackInfo.StackDevWAN, system wan
				_StackInfo.GetEPAMacroString(prefix, 6, 1, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 6, 2, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 6, 3, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 6, 4, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 6, 5, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 6, 6, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 6, 7, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 6, 8, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				//StackInfo.StackDevGateway, system gateway
				_StackInfo.GetEPAMacroString(prefix, 7, 1, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 7, 2, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				//StackInfo.StackDevNetworkSnmp, system snmp
				_StackInfo.GetEPAMacroString(prefix, 8, 1, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 8, 2, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 8, 3, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				//StackInfo.StackDevLocation, system location
				_StackInfo.GetEPAMacroString(prefix, 9, 1, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);
				_StackInfo.GetEPAMacroString(prefix, 9, 2, ref stackRecord); MassageMacroStringAndWrite(stackRecord, fs);

				success = FinishFile(fs, _MacroTableEnd, ref error);
			}
			else
			{
				success = false;
				error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
			}
			return success;
		}

		/// <summary>
		/// Formats one scheduled action as an eight-field record: minute, hour, day, month,
		/// weekday, year, quoted command and event name. "*" stands for any value, and ranges come
		/// from GetDays, GetMonths, GetYears and GetDaysRange.
		/// </summary>
		private bool WriteTimedEventLine(FileStream fs, CTimedEvent evt, CEventAction robj, CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
		{
			bool success = true;

			string stackRecord = string.Empty;
			DateTime start = GetDate(evt.StartDate, evt.StartTime);
			DateTime end = GetDate(evt.EndDate, evt.EndTime);
			string cmd = string.Empty;
			uint unused = 0, unused2;
			// The stored command bytes are decoded to a packet and then rendered as macro text;
			// success carries GetMacroString's result unless the event type is unknown.
			C1Packet.SPacket pkt = C1Packet.ByteArrayToPacket(robj.EventCommand.Cmd, ref unused, out unused2);

			success = GetMacroString(vtable, pkt, ref cmd, ref error, false);
			// Trims only CR and LF at both ends, so a multi-line macro keeps its inner line
			// breaks, and wraps the result in double quotes to keep it as one field.
			cmd = String.Format(new CultureInfo("en-US"), "\"{0}\"", cmd.Trim(new [] {'\r','\n'}));	//trim start and end in case of macros

			switch ((ScheduledEventType)evt.EventType)
			{
				case ScheduledEventType.OneTime:
					// A one-time event pins every field to the start moment. For example, a start
					// at 14:30 gives "30,14,…". The weekday is (int)DayOfWeek, so Sunday is 0.
					stackRecord = String.Format(new CultureInfo("en-US"), "{0},{1},{2},{3},{4},{5},{6},{7}",
						start.Minute, start.Hour, start.Day, start.Month, (int)start.DayOfWeek, start.Year, cmd, evt.Name);
					break;
				case ScheduledEventType.Daily:
					// An empty EndDate means open-ended. Without an end, day, month and year are
					// "*"; with one, they become ranges between start and end.
					if (evt.EndDate == string.Empty)
					{
						stackRecord = String.Format(new CultureInfo("en-US"), "{0},{1},{2},{3},{4},{5},{6},{7}",
							start.Minute, start.Hour, "*", "*", "*", "*", cmd, evt.Name);
					}
					else
					{
						string days = GetDays(start, end);
						string months = GetMonths(start, end);
						string years = GetYears(start, end);
						stackRecord = String.Format(new CultureInfo("en-US"), "{0},{1},{2},{3},{4},{5},{6},{7}",
							start.Minute, start.Hour, days, months, "*", years, cmd, evt.Name);
					}
					break;

				case ScheduledEventType.Weekly:
					string days_of_week = GetDaysOfWeek(evt.WeekdayRecurrence);
					if (evt.EndDate == string.Empty)
					{
						stackRecord = String.Format(new CultureInfo("en-US"), "{0},{1},{2},{3},{4},{5},{6},{7}",
							start.Minute, start.Hour, "*", "*", days_of_week, "*", cmd, evt.Name);
					}
					else
					{
						string days = GetDays(start, end);
						string months = GetMonths(start, end);
						string years = GetYears(start, end);
						stackRecord = String.Format(new CultureInfo("en-US"), "{0},{1},{2},{3},{4},{5},{6},{7}",
							start.Minute, start.Hour, days, months, days_of_week, years, cmd, evt.Name);
					}
					break;

				case ScheduledEventType.Monthly:
					// GetDaysRange derives the day-of-month field from the recurrence type and the
					// start day. Recurrence type 5 puts "*" in the weekday field, so only the
					// day-of-month field applies.
					string days_of_month = GetDaysRange(evt.MonthlyRecurrenceType, start.Day);
					days_of_week = GetDaysOfWeek(evt.WeekdayRecurrence);	//make sure any blank month recurrences are covered by the monthly recurrence
					if (evt.EndDate == string.Empty)
					{
						stackRecord = String.Format(new CultureInfo("en-US"), "{0},{1},{2},{3},{4},{5},{6},{7}",
							start.Minute, start.Hour, days_of_month, "*", evt.MonthlyRecurrenceType == 5 ? "*" : days_of_week, "*", cmd, evt.Name);
					}
					else
					{
						string months = GetMonths(start, end);
						string years = GetYears(start, end);
						if (evt.MonthlyRecurrenceType == 5)	//'On each day'
						{
							stackRecord = String.Format(new CultureInfo("en-US"), "{0},{1},{2},{3},{4},{5},{6},{7}",
								start.Minute, start.Hour, days_of_month, months, "*", years, cmd, evt.Name);
						}
						else
						{
							stackRecord = String.Format(new CultureInfo("en-US"), "{0},{1},{2},{3},{4},{5},{6},{7}",
								start.Minute, start.Hour, days_of_month, months, days_of_week, years, cmd, evt.Name);
						}
					}
					break;

				// An unknown event type leaves stackRecord empty; the empty string is still passed
				// to WriteToFile below.
				default:
					success = false;
					error = EPAT2RoomR.EErrorCodes.ConversionFailed;
					break;
			}

			WriteToFile(fs, stackRecord, true);

			return success;
		}

		/// <summary>
		/// Resets error to None, then writes one timer line for every action whose EventID matches
		/// a timer's ID.
		/// </summary>
		private bool WriteTimedEvents(ref CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
		{
			bool success = true;
			error = EPAT2RoomR.EErrorCodes.None;

			FileStream fs = CreateFile(_TimersFileName, ".txt", _TimersHeader, _TimersTableStart, _TimersTableHeader);
			if (fs != null)
			{
				foreach (KeyValuePair<uint, CTimedEvent> t in _Timers)
				{
					// Every action list is scanned for each timer. A timer with two matching
					// actions yields two lines, and a timer with none yields no line.
					foreach (KeyValuePair<string, List<CEventAction>> ta in _TimerActions)
					{
						foreach (CEventAction a in ta.Value)
						{
							if (t.Value.ID == a.EventID)
							{
								// success is overwritten by each line and finally by FinishFile,
								// so a failed line is reported only through error.
								success = WriteTimedEventLine(fs, t.Value, a, vtable, ref error);
							}
						}
					}
				}

				success = FinishFile(fs, _TimersTableEnd, ref error);
			}
			else
			{
				success = false;
				error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
			}
			return success;
		}

		/// <summary>
		/// Writes one record per device in vtable: box model, serial number, GLink order, object ID
		/// and display name. A null vtable produces a table with header and end but no body.
		/// </summary>
		private bool WriteVBoxTableToFile(ref CVTable vtable, ref EPAT2RoomR.EErrorCodes error)
		{
			bool success = true;
			FileStream fs = CreateFile(_VBoxName, ".txt", _VBoxHeader, _VBoxTableStart, _VBoxTableHeader);
			if (fs != null)
			{
				string bodyRecord = string.Empty;
				if (vtable != null)
				{
					foreach (CVTableDevice d in vtable.VTableDevice)
					{
						//find the right name
						string name = string.Empty;
						// Uses the name of the first _Vtabledevs entry with the same serial
						// number; with no match the name field stays empty.
						foreach (KeyValuePair<uint, CVTableDevice> v in _Vtabledevs)
						{
							if (v.Value.SerialNumber == d.SerialNumber)
							{
								name = v.Value.Name;
								break;
							}
						}

						//write record
						bodyRecord = String.Format(new CultureInfo("en-US"), "{0},{1},{2},{3},{4}",
							GetEPABoxModelFromRoomr(d.IDNode.Type),
							d.SerialNumber,
							d.GLinkOrder,
							d.IDNode.ObjectID,
							name);
						WriteToFile(fs, bodyRecord, true);
					}
				}
				success = FinishFile(fs, _VBoxTableEnd, ref error);
			}
			else
			{
				success = false;
				error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
			}
			return success;
		}

		/// <summary>
		/// Creates the dial-plan file only if some device's first IDNode type is VoIP; otherwise
		/// nothing is written and true is returned.
		/// </summary>
		private bool WriteVoipDialplanToFile(ref EPAT2RoomR.EErrorCodes error)
		{
			bool success = true;

			//determine if we need this file
			bool voipDeviceExists = false;
			foreach(CTimpDeviceProps p in Kernel.TimpDevicePropObjs )
			{
				if (IsVoipDevice(p.LocationID.IDNode[0].Type))
				{
					voipDeviceExists = true; break;
				}
			}

			if (voipDeviceExists)
			{
				// "SETTINGS{0}" is passed to CreateFile as the table header, in the place the
				// other writers use for their table headers.
				FileStream fs = CreateFile(_VoipDialplanFileName, ".txt", _VoipDialplanHeader, _VoipDialplanTableStart, "SETTINGS{0}");
				if (fs != null)
				{
					//if we have voip bases, they only have one dial plan, so use the first
					string dialPlan = _VoipDialplanDefault;
					// The first non-empty dial plan among the device properties is used, falling
					// back to _VoipDialplanDefault.
					foreach (CTimpDeviceProps p in Kernel.TimpDevicePropObjs)
					{
						if (p.VoipBase.DialPlan != string.Empty)
						{
							dialPlan = p.VoipBase.DialPlan; break;
						}
					}
					WriteToFile(fs,dialPlan,true);	//dial plan record

					success = FinishFile(fs, _VoipDialplanTableEnd, ref error);
				}
				else
				{
					success = false;
					error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
				}
			}
			return success;
		}

		/// <summary>
		/// Writes the VoIP media table under the same VoIP-device check as the dial plan. The codec
		/// list, the G722 lines and the dynamic-payload records all depend on whether a dynamic
		/// payload remains enabled.
		/// </summary>
		private bool WriteVoipMediaToFile(ref EPAT2RoomR.EErrorCodes error)
		{
			bool success = true;

			//determine if we need this file
			bool voipDeviceExists = false;
			foreach(CTimpDeviceProps p in Kernel.TimpDevicePropObjs )
			{
				if (IsVoipDevice(p.LocationID.IDNode[0].Type))
				{
					voipDeviceExists = true; break;
				}
			}


			if (voipDeviceExists)
			{
				FileStream fs = CreateFile(_VoipMediaFileName, ".txt", _VoipMediaHeader, _VoipMediaTableStart, "SETTINGS{0}");
				if (fs != null)
				{
					//write required one records
					for (int i = 0; i < _VoipMediaRequired1.Length; i++)
					{
						WriteToFile(fs,_VoipMediaRequired1[i],true);
					}

					//find dynamic payload (if applicaable (0 is off))
					byte[] priority = new byte[3];	//find priority, this will be saved as 9 8 0 usually
					ushort dynamicPayload = 0;
					// Each base writes its codec priorities (expected 1 to 3) into slot
					// priority−1. For example, 722=1, A-law=2 and U-law=3 give "9 8 0". A later
					// base overwrites earlier slots and the payload value.
					foreach (KeyValuePair<uint, CVoipBase> b in _VoipBases)
					{
						dynamicPayload = b.Value.DtmfRelayDynamicPayload;
						priority[b.Value.Codec722Priority - 1] = 9;
						priority[b.Value.CodecALawPriority - 1] = 8;
						priority[b.Value.CodecULawPriority - 1] = 0;
					}
					string audioCodecs = String.Format(new CultureInfo("en-US"), "{0} {1} {2}",priority[0],priority[1],priority[2]);
					//write required custom record one, dynamicPayload handling is assumed but changed later if disabled
					foreach (KeyValuePair<uint, CVoipSettings> s in _VoipSettings)
					{
						// If any VoIP settings entry has a DTMF relay mode other than 3, the
						// dynamic payload is forced to 0.
						if (s.Value.VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY != 3) {dynamicPayload = 0;}
					}

					if (dynamicPayload == 0)
					{
						// Removing "9" drops the G722 entry. "9 8 0" becomes " 8 0" and trims to
						// "8 0"; "8 9 0" becomes "8  0", and the double-space replace gives "8 0".
						audioCodecs = audioCodecs.Replace("9", "").Replace("  ", " ").Trim();	//this doesn't need space at beginning and end, fix the middle
						WriteToFile(fs, String.Format(new CultureInfo("en-US"), _VoipMediaCustom1, audioCodecs, String.Empty), true);
					}
					else
					{
						WriteToFile(fs, String.Format(new CultureInfo("en-US"), _VoipMediaCustom1, audioCodecs, dynamicPayload), true);
					}

					//write required two records
					for (int i = 0; i < _VoipMediaRequired2.Length; i++)
					{
						// With the payload disabled, lines mentioning G722 are skipped to match
						// the codec list written above.
						if (dynamicPayload != 0 || !_VoipMediaRequired2[i].Contains("G722"))
						{
							WriteToFile(fs, _VoipMediaRequired2[i], true);
						}
					}

					//write required dynamicPayload records, if need be
					if (dynamicPayload != 0)
					{
						for (int i = 0; i < _VoipMediaRequired3.Length; i++)
						{
							// Each record here is a format string filled with the dynamic payload
							// value.
							WriteToFile(fs, String.Format(new CultureInfo("en-US"), _VoipMediaRequired3[i], dynamicPayload), true);
						}
					}

					//write required other records (MEDIA TABLE and RTPLISTENADDR listed here...
					for (int i = 0; i < _VoipMediaRequired4.Length; i++)
					{
						WriteToFile(fs,_VoipMediaRequired4[i],true);
					}

					success = FinishFile(fs, _VoipMediaTableEnd, ref error);
				}
				else
				{
					success = false;
					error = EPAT2RoomR.EErrorCodes.FileCreationFailed;
				}
			}
			return success;
		}
	}
}
