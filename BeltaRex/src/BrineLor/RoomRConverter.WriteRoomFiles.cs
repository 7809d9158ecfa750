/*
 * Writes the data this converter has collected out to the text files of a room configuration. Each
 * writer opens its file through CreateFile with a header, a table start and a column header. It
 * then adds rows with WriteToFile and ends with FinishFile and a table-end marker; a null stream
 * gives false and FileCreationFailed in the ref error. The data comes from fields of the partial
 * class (_Groups, _Macros, _Timers, _RoomDividerState, _VoipBases and others) and from Kernel's
 * device properties. The master file refers to the stack, device and room settings files by name,
 * so those names must match what the other writers create. Some writers include a row only if a
 * file it names already exists in _DestinationDirectory, so those files have to be written first.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Slf;
using static Common.Utahsystem;
using BeltaRex;
using RenneMex;

using static BrineLor.EPAT2RoomR;
using CROOMCmd = AlmeLia.CROOMCmd;
using CTIMP013Microphone = AlmeLia.CTIMP013Microphone;
using CTIMP013OutputLine = AlmeLia.CTIMP013OutputLine;
using CTIMP013BeamformingMic = AlmeLia.CTIMP013BeamformingMic;
using CTIMP018SRMicrophone = AlmeLia.CTIMP018SRMicrophone;
using CTIMP013VirtualReference = AlmeLia.CTIMP013VirtualReference;
using CTIMP017Speaker = AlmeLia.CTIMP017Speaker;
using CTIMP013Processing = AlmeLia.CTIMP013Processing;
using CTIMP013Fader = AlmeLia.CTIMP013Fader;
using CTIMP014UserAgent = AlmeLia.CTIMP014UserAgent;
using CTIMP013TelcoRx = AlmeLia.CTIMP013TelcoRx;
using CTIMP014VoIPTx = AlmeLia.CTIMP014VoIPTx;
using CTIMP013TelcoTx = AlmeLia.CTIMP013TelcoTx;
using CTIMP013USBRx = AlmeLia.CTIMP013USBRx;
using CTIMP013USBTx = AlmeLia.CTIMP013USBTx;
using CTIMP013GARDENIAReference = AlmeLia.CTIMP013GARDENIAReference;

namespace BrineLor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Writes one group file for each named entry of _Groups, with one line for each object in
        /// the entry's list. The lines are joined into one string, written in a single call and
        /// followed by the table end. An entry with an empty key is skipped. The loop stops at the
        /// first file that fails to be created or finished, so later entries are not written and rc
        /// comes back false.
        /// </summary>
        private bool WriteGroupsToFile(ref EErrorCodes error)
        {
            bool rc = true;
            foreach (KeyValuePair<string, List<object>> item in _Groups)
            {
                // write any file that has a name
                if (item.Key != string.Empty)
                {
                    FileStream fs = CreateFile(item.Key, "", _GroupHeader,_GroupTableStart, _GroupTableHeader);
                    if (fs != null)
                    {
                        string str = string.Empty;
                        foreach (object group in item.Value)
                        {
                            if (group != null)
                            {
                                string gstr = string.Empty;
                                // Dispatch is on the runtime type's simple name, so a case matches
                                // only when the class name equals the string exactly; a type with
                                // any other name falls to default. Each case casts the object and
                                // lets that type's GetEPAGroupConfigString fill gstr.
                                switch (group.GetType().Name)
                                {
                                    case "CTIMP013Microphone":
                                        ((CTIMP013Microphone)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP013TelcoRx":
                                        ((CTIMP013TelcoRx)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP013TelcoTx":
                                        ((CTIMP013TelcoTx)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP014VoIPRx":
                                        ((CTIMP014VoIPRx)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP014VoIPTx":
                                        ((CTIMP014VoIPTx)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP013OutputLine":
                                        ((CTIMP013OutputLine)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP017Speaker":
                                        ((CTIMP017Speaker)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP013Processing":
                                        ((CTIMP013Processing)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP013Fader":
                                        ((CTIMP013Fader)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP013BeamformingMic":
                                        ((CTIMP013BeamformingMic)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP013USBRx":
                                        ((CTIMP013USBRx)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP013USBTx":
                                        ((CTIMP013USBTx)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP013VirtualReference":
                                        ((CTIMP013VirtualReference)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP013GARDENIAReference":
                                        ((CTIMP013GARDENIAReference)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP014UserAgent":
                                        ((CTIMP014UserAgent)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP018SRMicrophone":
                                        ((CTIMP018SRMicrophone)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP013DanteRx":
                                        ((CTIMP013DanteRx)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    case "CTIMP013DanteTx":
                                        ((CTIMP013DanteTx)group).GetEPAGroupConfigString(ref gstr);
                                        break;
                                    default:
                                        // An unlisted type is passed to
                                        // E2RCommon.ThrowNotImplementedException with its ToString
                                        // text at error level; if that call returns, gstr is still
                                        // empty and only a line break is added for the object.
                                        E2RCommon.ThrowNotImplementedException(
                                            "WriteGroupsToFile",
                                            E2RCommon.MyFormat("Object {0} not implemented", group.ToString()),
                                            LogLevel.kError);
                                        break;
                                }
                                // Each object's text gets its line break here, so str already
                                // holds complete lines and is written below with false, unlike the
                                // single-line writes elsewhere that pass true.
                                gstr += Environment.NewLine;
                                str += gstr;
                            }
                        }
                        WriteToFile(fs, str, false);
                        // rc takes FinishFile's result, and that same value decides whether the
                        // loop goes on to the next entry.
                        rc = FinishFile(fs, _GroupTableEnd, ref error);
                    }
                    else
                    {
                        rc = false;
                        error = EErrorCodes.FileCreationFailed;
                    }
                    if (!rc)
                    {
                        break;
                    }
                }
            }
            return rc;
        }

        /// <summary>
        /// Writes one macro file for each _Macros entry, with each string of its list as one line
        /// in list order, between the macro header and _MacroTableEnd. Unlike group writing, there
        /// is no empty-key check and no early stop, so every entry is tried.
        /// </summary>
        private bool WriteMacrosToFile(ref EErrorCodes error)
        {
            bool rc = true;
            foreach (KeyValuePair<string, List<string>> item in _Macros)
            {
                FileStream fs = CreateFile(item.Key, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
                if (fs != null)
                {
                    foreach (string macroLine in item.Value)
                    {
                        WriteToFile(fs, macroLine, true);
                    }
                    rc = FinishFile(fs, _MacroTableEnd, ref error);
                }
                else
                {
                    rc = false;
                    error = EErrorCodes.FileCreationFailed;
                }
            }
            return rc;
        }

        /// <summary>
        /// Builds the master macro file, a fixed sequence of lines that mostly refer to other files
        /// by name. The first MCCF line uses the site name with illegal commas removed, the same
        /// expression WriteStackToFile uses to name the stack file. The last MCCF line names
        /// _RoomSettingsFileName, the file that WriteRoomSettingsToFile creates.
        /// </summary>
        private bool WriteMasterFileToFile(ref CVTable vtable, ref EErrorCodes error)
        {
            bool rc = true;

            FileStream fs = CreateFile(_MasterFileFileName, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
            if (fs != null)
            {
                // Calling _RemoveIllegalCommas.Replace with an empty replacement removes every
                // match from the site name before it is placed in this comma-separated line.
                WriteToFile(fs, E2RCommon.MyFormat("MCCF,{0}", _RemoveIllegalCommas.Replace(_StackInfo.StackDevLOCATION.LOCATION_SITE_NAME, "")), true);
                WriteToFile(fs, E2RCommon.MyFormat("STACK,1,1,1"), true);
                WriteToFile(fs, E2RCommon.MyFormat(_TimedEventsPrefix), true);
                WriteToFile(fs, E2RCommon.MyFormat("STACK,1,3"), true);
                WriteToFile(fs, E2RCommon.MyFormat("EBUSSATU"), true);
                WriteToFile(fs, E2RCommon.MyFormat("EPCF,{0}_Baseline_EPCF", Kernel.StackSettingsObj.StackName), true);

                bool foundSomeVoipDevices = false;
                // Writes one MCCF line per _Boxdevs entry in enumeration order, named from
                // _Vtabledevs under the same key, so every _Boxdevs key needs a matching
                // _Vtabledevs entry or the indexer throws KeyNotFoundException.
                foreach (KeyValuePair<uint, CBoxDev> item in _Boxdevs)
                {
                    WriteToFile(fs, E2RCommon.MyFormat("MCCF,{0}", _Vtabledevs[item.Key].Name), true);
                    //check to see if this is a voip device
                    CTimpDeviceProps device = null;
                    // A linear search of the kernel's device properties for the first one whose ID
                    // equals this unit's UNIT_DID.
                    foreach (CTimpDeviceProps devProp in Kernel.TimpDevicePropObjs)
                    {
                        if (devProp.ID == item.Value.BoxDevUNIT.UNIT_DID)
                        {
                            device = devProp;
                            break;
                        }
                    }

                    // A VoIP device also gets an EPCF line for its own device file. The flag makes
                    // VOIPUPDATE,* appear once after the loop however many VoIP devices there are,
                    // or not at all if there are none.
                    if (IsVoipDevice(device.DeviceType))
                    {
                        WriteToFile(fs, E2RCommon.MyFormat("EPCF,{0}_EPCF", _Vtabledevs[item.Key].Name), true);
                        foundSomeVoipDevices = true;
                    }
                }
                if (foundSomeVoipDevices)
                {
                    WriteToFile(fs, E2RCommon.MyFormat("VOIPUPDATE,*"), true);
                }
                // The GPIO and room lines follow the device block; the room settings MCCF and
                // STACK,1,1,0 end the sequence before the table end.
                WriteToFile(fs, E2RCommon.MyFormat("GPIOATU"), true);
                WriteToFile(fs, E2RCommon.MyFormat("EPCF,GPIOTable"), true);
                WriteToFile(fs, E2RCommon.MyFormat("ROOMATU"), true);
                WriteToFile(fs, E2RCommon.MyFormat("MCCF,{0}",_RoomSettingsFileName), true);
                WriteToFile(fs, E2RCommon.MyFormat("STACK,1,1,0"), true);
                rc = FinishFile(fs, _MacroTableEnd, ref error);
            }
            else
            {
                rc = false;
                error = EErrorCodes.FileCreationFailed;
            }
            return rc;
        }

        /// <summary>
        /// Writes the room divider state table: a header with one column per divider, then one row
        /// for each _RoomDividerState entry whose mix file exists.
        /// </summary>
        private bool WriteRoomDividerStateToFile(ref EErrorCodes error)
        {
            bool rc = true;

            string headerLine = _RoomDividerStateTableHeader;
            // Example: if GetMaxDividers returns 3, _RoomDividerStateTableHeaderDivider is
            // formatted with 1, 2 and 3 in that order and appended, then a line break; a count of
            // 0 leaves only the base header and the line break.
            int cnt = GetMaxDividers();
            for (int dividerNum = 1; dividerNum <= cnt; dividerNum++)
            {
                headerLine += E2RCommon.MyFormat(_RoomDividerStateTableHeaderDivider, dividerNum);
            }
            headerLine += Environment.NewLine;

            // This table passes ".txt" as the extension, where the group, macro, master and stack
            // files pass an empty one.
            FileStream fs = CreateFile(
                _RoomDividerStateFileName,
                ".txt",
                _RoomDividerStateHeader,
                _RoomDividerStateTableStart,
                headerLine);
            if (fs != null)
            {
                foreach (KeyValuePair<string, sRoomDivStateTable> item in _RoomDividerState)
                {
                    // A row is written only when the file named by MixName is already in
                    // _DestinationDirectory, so the mix files must be written before this method
                    // runs or their rows are left out. The path is joined with a backslash.
                    if (File.Exists(_DestinationDirectory + "\\" + item.Value.MixName))
                    {
                        // The fields are room number, sub-room name, mix name and DividerStates,
                        // inserted as it stands, so any separators between divider values come
                        // from that string; the row carries its own line break and is written with
                        // false.
                        string line = E2RCommon.MyFormat("{0},{1},{2},{3}{4}", 
                            item.Value.RoomNumber, 
                            item.Value.SubRoomName, 
                            item.Value.MixName,
                            item.Value.DividerStates,
                            Environment.NewLine);

                        WriteToFile(fs, line, false);
                    }
                }

                rc = FinishFile(fs, _RoomDividerStateTableEnd, ref error);
            }
            else
            {
                rc = false;
                error = EErrorCodes.FileCreationFailed;
            }

            return rc;
        }

        /// <summary>
        /// Writes the room settings macro file from every command in every _RoomProperties list, in
        /// enumeration order. Each command falls into one of three cases chosen from ROOM_RN,
        /// ROOM_OPT and ROOM_V1.
        /// </summary>
        private bool WriteRoomSettingsToFile(ref EErrorCodes error)
        {
            bool rc = true;
            FileStream fs = CreateFile(_RoomSettingsFileName, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
            if (fs != null)
            {
                string startLast = string.Empty;
                foreach (KeyValuePair<string, List<CROOMCmd>> fileName in _RoomProperties)
                {
                    foreach (CROOMCmd roomCmd in fileName.Value)
                    {
                        string value = string.Empty;
                        // A command with RN 1, OPT 2 and V1 "0" is not written where it occurs.
                        // Its text is held in startLast and written after all other commands; if
                        // several commands match, only the last one's text survives.
                        if (roomCmd.ROOM.ROOM_RN == 1 && roomCmd.ROOM.ROOM_OPT == 2 && roomCmd.ROOM.ROOM_V1 == "0")
                        {
                            GetMacroString(roomCmd, ref startLast, ref error);
                        }
                        else if (roomCmd.ROOM.ROOM_RN == 1 && roomCmd.ROOM.ROOM_OPT == 7)
                        {
                            // RN 1 with OPT 7 names a file in V2, and the command is written only
                            // when that file already exists in _DestinationDirectory, so it
                            // depends on that file being written earlier.
                            if (File.Exists(_DestinationDirectory + @"\" + roomCmd.ROOM.ROOM_V2))
                            {
                                GetMacroString(roomCmd, ref value, ref error);
                                WriteToFile(fs, value, true);
                            }
                        }
                        else
                        {
                            GetMacroString(roomCmd, ref value, ref error);
                            WriteToFile(fs, value, true);
                        }
                    }
                }
                // If no command matched the held case, startLast is still empty when it is written
                // here.
                WriteToFile(fs, startLast, true);
                rc = FinishFile(fs, _MacroTableEnd, ref error);
            }
            else
            {
                rc = false;
                error = EErrorCodes.FileCreationFailed;
            }
            return rc;
        }

        /// <summary>
        /// Writes the stack macro file, named by the comma-stripped site name that the master
        /// file's first MCCF line refers to. It asks _StackInfo for a fixed list of 22 macro
        /// strings, each chosen by a pair of numbers, and hands each to MassageMacroStringAndWrite
        /// in the order listed.
        /// </summary>
        private bool WriteStackToFile(ref EErrorCodes error)
        {
            bool rc = true;
            FileStream fs = CreateFile(
                _RemoveIllegalCommas.Replace(_StackInfo.StackDevLOCATION.LOCATION_SITE_NAME, ""),
                "",
                _MacroHeader,
                _MacroTableStart,
                _MacroTableHeader);
            if (fs != null)
            {
                string str = string.Empty;
                // prefix is _StackPrefix formatted as a string, and it is given unchanged to every
                // GetEPAMacroString call.
                string prefix = E2RCommon.MyFormat("{0}", _StackPrefix);

                // The same str is passed by ref to every call, and each result goes to
                // MassageMacroStringAndWrite before the next call receives str again. The pairs
                // run 1:1-2, 5:1-5, 6:1-8, 7:1-2, 8:1-3 and 9:1-2, and the lines appear in that
                // order.
                _StackInfo.GetEPAMacroString(prefix, 0x1, 0x1, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x1, 0x2, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x5, 0x1, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x5, 0x2, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x5, 0x3, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x5, 0x4, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x5, 0x5, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x6, 0x1, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x6, 0x2, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x6, 0x3, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x6, 0x4, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x6, 0x5, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x6, 0x6, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x6, 0x7, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x6, 0x8, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x7, 0x1, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x7, 0x2, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x8, 0x1, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x8, 0x2, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x8, 0x3, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x9, 0x1, ref str);
                MassageMacroStringAndWrite(str, fs);
                _StackInfo.GetEPAMacroString(prefix, 0x9, 0x2, ref str);
                MassageMacroStringAndWrite(str, fs);

                rc = FinishFile(fs, _MacroTableEnd, ref error);
            }
            else
            {
                rc = false;
                error = EErrorCodes.FileCreationFailed;
            }
            return rc;
        }

        /// <summary>
        /// Writes one timers-table line for one action of one timed event. The fields are minute,
        /// hour, day, month, day of week, year, the quoted macro and the event name, with "*"
        /// wherever the schedule leaves a field open. It returns false when building the macro
        /// fails or when the event type is not one of the four handled.
        /// </summary>
        private bool WriteTimedEventLine(FileStream fs, CTimedEvent evt, CEventAction robj, CVTable vtable, ref EErrorCodes error)
        {
            bool rc = true;
            string strOut = string.Empty;
            string day, month, year, dayOfWeek;

            // GetDate builds the start and end moments from separate date and time strings; the
            // end moment is used only in branches where EndDate is not empty.
            DateTime dStartTime = GetDate(evt.StartDate, evt.StartTime);
            DateTime dEndTime = GetDate(evt.EndDate, evt.EndTime);

            string macroStr = string.Empty;
            uint seeker = 0;
            // The action's stored command bytes are parsed into a packet starting at offset 0 and
            // then turned into macro text against the vtable; rc keeps GetMacroString's result.
            C1Packet.SPacket pkt = RenneMex.C1Packet.ByteArrayToPacket(robj.EventCommand.Cmd, ref seeker);
            rc = GetMacroString(vtable, pkt, ref macroStr, ref error, false);
            // Leading and trailing CR and LF are trimmed before the text is wrapped in double
            // quotes, so the macro stays on the same line as the other fields. Example: X followed
            // by CR LF becomes "X" with its quotes.
            macroStr = E2RCommon.MyFormat("\"{0}\"", macroStr.Trim('\r', '\n'));

            switch ((ScheduledEventType)evt.EventType)
            {
                case ScheduledEventType.OneTime:
                    // A one-time event fixes every field to the start moment. Example: a start at
                    // 14:30 gives "30,14," followed by day, month, the weekday as an int
                    // (DayOfWeek counts Sunday as 0) and year.
                    strOut = E2RCommon.MyFormat("{0},{1},{2},{3},{4},{5},{6},{7}",
                                                dStartTime.Minute,
                                                dStartTime.Hour,
                                                dStartTime.Day,
                                                dStartTime.Month,
                                                (int)dStartTime.DayOfWeek,
                                                dStartTime.Year,
                                                macroStr,
                                                evt.Name);
                    break;

                case ScheduledEventType.Daily:
                    // An empty EndDate means open-ended, so day, month, weekday and year are all
                    // "*" and only minute and hour stay fixed. Example: a start at 08:05 gives
                    // 5,8,*,*,*,* before the macro.
                    if (evt.EndDate == String.Empty)
                    {
                        strOut = E2RCommon.MyFormat("{0},{1},{2},{3},{4},{5},{6},{7}",
                                                    dStartTime.Minute,
                                                    dStartTime.Hour,
                                                    "*",
                                                    "*",
                                                    "*",
                                                    "*",
                                                    macroStr,
                                                    evt.Name);
                    }
                    else
                    {
                        // With an end date, GetDays, GetMonths and GetYears build the day, month
                        // and year fields from the start and end moments, while the weekday field
                        // stays "*".
                        day = GetDays(dStartTime, dEndTime);
                        month = GetMonths(dStartTime, dEndTime);
                        year = GetYears(dStartTime, dEndTime);

                        strOut = E2RCommon.MyFormat("{0},{1},{2},{3},{4},{5},{6},{7}",
                                                    dStartTime.Minute,
                                                    dStartTime.Hour,
                                                    day,
                                                    month,
                                                    "*",
                                                    year,
                                                    macroStr,
                                                    evt.Name);
                    }
                    break;

                case ScheduledEventType.Weekly:
                    // The weekday field comes from WeekdayRecurrence. Day, month and year are "*"
                    // without an end date and ranges from start to end with one.
                    dayOfWeek = GetDaysOfWeek(evt.WeekdayRecurrence);
                    if (evt.EndDate == String.Empty)
                    {
                        strOut = E2RCommon.MyFormat("{0},{1},{2},{3},{4},{5},{6},{7}",
                                                    dStartTime.Minute,
                                                    dStartTime.Hour,
                                                    "*",
                                                    "*",
                                                    dayOfWeek,
                                                    "*",
                                                    macroStr,
                                                    evt.Name);
                    }
                    else
                    {
                        day = GetDays(dStartTime, dEndTime);
                        month = GetMonths(dStartTime, dEndTime);
                        year = GetYears(dStartTime, dEndTime);

                        strOut = E2RCommon.MyFormat("{0},{1},{2},{3},{4},{5},{6},{7}",
                                                    dStartTime.Minute,
                                                    dStartTime.Hour,
                                                    day,
                                                    month,
                                                    dayOfWeek,
                                                    year,
                                                    macroStr,
                                                    evt.Name);
                    }
                    break;

                case ScheduledEventType.Monthly:
                    // The day field always comes from GetDaysRange, using the recurrence type and
                    // the start day. For kDayX the weekday field is "*"; for other types it is
                    // built from WeekdayRecurrence. Month and year are "*" without an end date and
                    // ranges with one.
                    dayOfWeek = GetDaysOfWeek(evt.WeekdayRecurrence);
                    day = GetDaysRange(evt.MonthlyRecurrenceType, dStartTime.Day);
                    
                    if (evt.EndDate == String.Empty)
                    {
                        strOut = E2RCommon.MyFormat("{0},{1},{2},{3},{4},{5},{6},{7}",
                                                    dStartTime.Minute,
                                                    dStartTime.Hour,
                                                    day,
                                                    "*",
                                                    evt.MonthlyRecurrenceType == (int)MonthEndType.kDayX ? "*" : dayOfWeek,
                                                    "*",
                                                    macroStr,
                                                    evt.Name);
                    }
                    else
                    {
                        month = GetMonths(dStartTime, dEndTime);
                        year = GetYears(dStartTime, dEndTime);

                        if (evt.MonthlyRecurrenceType == (int)MonthEndType.kDayX)
                        {
                            strOut = E2RCommon.MyFormat("{0},{1},{2},{3},{4},{5},{6},{7}",
                                                        dStartTime.Minute,
                                                        dStartTime.Hour,
                                                        day,
                                                        month,
                                                        "*",
                                                        year,
                                                        macroStr,
                                                        evt.Name);
                        }
                        else
                        {
                            strOut = E2RCommon.MyFormat("{0},{1},{2},{3},{4},{5},{6},{7}",
                                                        dStartTime.Minute,
                                                        dStartTime.Hour,
                                                        day,
                                                        month,
                                                        dayOfWeek,
                                                        year,
                                                        macroStr,
                                                        evt.Name);
                        }
                    }
                    break;
                default:
                    // Any other event type sets ConversionFailed; strOut is then still empty when
                    // it is passed to WriteToFile below.
                    rc = false;
                    error = EErrorCodes.ConversionFailed;
                    break;
            }
            WriteToFile(fs, strOut, true);
            return rc;
        }

        /// <summary>
        /// Writes one line for each action that belongs to each timer, in timer order, so a timer
        /// with no actions writes nothing. A failed line or a failure to close the file is
        /// reported back.
        /// </summary>
        private bool WriteTimedEvents(ref CVTable vtable, ref EErrorCodes error)
        {
            // error is reset first so that, when every line and the file end succeed, None is
            // returned rather than whatever value the caller passed in.
            error = EErrorCodes.None;

            bool rc = true;
            FileStream fs = CreateFile(_TimersFileName, ".txt", _TimersHeader, _TimersTableStart, _TimersTableHeader);
            if (fs != null)
            {
                // for each event we need to write to file
                foreach (KeyValuePair<uint, CTimedEvent> evt in _Timers)
                {
                    // write any actions
                    foreach (KeyValuePair<string, List<CEventAction>> act in _TimerActions)
                    {
                        foreach (CEventAction robj in act.Value)
                        {
                            if (evt.Value.ID == robj.EventID)
                            {

                                // WriteTimedEventLine is evaluated before "&& rc", so every
                                // matching action is still written after an earlier failure, and a
                                // single false keeps rc false.
                                rc = WriteTimedEventLine(fs, evt.Value, robj, vtable, ref error) && rc;
                            }
                        }
                    }
                }
                // FinishFile's result is combined the same way, so a failed line still makes the
                // method return false once the file is finished.
                rc = FinishFile(fs, _TimersTableEnd, ref error) && rc;
            }
            else
            {
                rc = false;
                error = EErrorCodes.FileCreationFailed;
            }
            return rc;
        }

        /// <summary>
        /// Writes the VBox table with one row per device in vtable.VTableDevice. The columns are
        /// the box model from GetEPABoxModelFromRoomr on the node type, serial number, GLink order,
        /// node object ID and box name. If vtable is null, only the header and table end are
        /// written.
        /// </summary>
        private bool WriteVBoxTableToFile(ref CVTable vtable, ref EErrorCodes error)
        {
            bool rc = true;
            string line;
            FileStream fs = CreateFile(_VBoxName, ".txt", _VBoxHeader, _VBoxTableStart, _VBoxTableHeader);
            if (fs != null)
            {
                string boxname;
                if (vtable != null)
                {
                    foreach (CVTableDevice device in vtable.VTableDevice)
                    {
                        boxname = string.Empty;
                        // The name comes from the first _Vtabledevs entry with the same serial
                        // number; with no match the name column is empty.
                        foreach (KeyValuePair<uint, CVTableDevice> item in _Vtabledevs)
                        {
                            if (item.Value.SerialNumber == device.SerialNumber)
                            {
                                boxname = item.Value.Name;
                                break;
                            }
                        }
                        line = E2RCommon.MyFormat("{0},{1},{2},{3},{4}",
                            GetEPABoxModelFromRoomr(device.IDNode.Type),
                            device.SerialNumber,
                            device.GLinkOrder,
                            device.IDNode.ObjectID,
                            boxname);
                        WriteToFile(fs, line, true);
                    }
                }
                rc = FinishFile(fs, _VBoxTableEnd, ref error);
            }
            else
            {
                rc = false;
                error = EErrorCodes.FileCreationFailed;
            }
            return rc;
        }

        /// <summary>
        /// Writes the VoIP dial plan file only when at least one kernel device's first IDNode type
        /// is a VoIP type; with none, no file is created and true is returned. The check uses
        /// LocationID.IDNode[0].Type, whereas the master file tests DeviceType.
        /// </summary>
        private bool WriteVoipDialplanToFile(ref EErrorCodes error)
        {
            bool rc = true;
            bool foundSomeVoipDevices = false;

            // is there a voip either-or?
            foreach (CTimpDeviceProps device in Kernel.TimpDevicePropObjs)
            {
                // check the voip either/or setting
                if (IsVoipDevice(device.LocationID.IDNode[0].Type))
                {
                    foundSomeVoipDevices = true;
                    break;
                }
            }
            if (foundSomeVoipDevices)
            {
                FileStream fs = CreateFile(_VoipDialplanFileName, ".txt",
                    _VoipDialplanHeader, _VoipDialplanTableStart, "SETTINGS{0}");

                if (fs != null)
                {
                    string dialplan = _VoipDialplanDefault;
                    // Uses the dial plan of the first device with a non-empty DialPlan, whatever
                    // its type; if every one is empty, _VoipDialplanDefault is written.
                    foreach (CTimpDeviceProps device in Kernel.TimpDevicePropObjs)
                    {
                        if (device.VoipBase.DialPlan != string.Empty)
                        {
                            dialplan = device.VoipBase.DialPlan;
                            break;
                        }
                    }

                    WriteToFile(fs, dialplan, true);

                    rc = FinishFile(fs, _VoipDialplanTableEnd, ref error);
                }
                else
                {
                    rc = false;
                    error = EErrorCodes.FileCreationFailed;
                }
            }
            return rc;
        }

        /// <summary>
        /// Writes the VoIP media file under the same VoIP check as the dial plan. The file holds
        /// four fixed blocks of lines with one built line after the first block, carrying a codec
        /// preference list and the DTMF payload value.
        /// </summary>
        private bool WriteVoipMediaToFile(ref EErrorCodes error)
        {
            bool rc = true;
            bool foundSomeVoipDevices = false;

            // is there a voip either-or?
            foreach (CTimpDeviceProps device in Kernel.TimpDevicePropObjs)
            {
                // check the voip either/or setting
                if (IsVoipDevice(device.LocationID.IDNode[0].Type))
                {
                    foundSomeVoipDevices = true;
                    break;
                }
            }
            if (foundSomeVoipDevices)
            {
                FileStream fs = CreateFile(_VoipMediaFileName, ".txt",
                    _VoipMediaHeader, _VoipMediaTableStart, "SETTINGS{0}");
                if (fs != null)
                {
                    int i;
                    for (i = 0; i < _VoipMediaRequired1.Length; i++)
                    {
                        WriteToFile(fs, _VoipMediaRequired1[i], true);
                    }

                    // Each codec's priority, expected in 1 to 3, picks its slot in pref; a value
                    // outside that range puts the index out of range. With more than one
                    // _VoipBases entry, later entries overwrite slots and tel, and any slot no
                    // entry sets stays 0. Example: G.722 priority 1, A-law 2 and u-law 3 give pref
                    // [9, 8, 0] and prefs2 "9 8 0".
                    byte[] pref = new byte[3];
                    ushort tel = 0;
                    foreach (KeyValuePair<uint, CVoipBase> item in _VoipBases)
                    {
                        tel = item.Value.DtmfRelayDynamicPayload;
                        pref[item.Value.Codec722Priority - 1] = 9;
                        pref[item.Value.CodecALawPriority - 1] = 8;
                        pref[item.Value.CodecULawPriority - 1] = 0;
                    }
                    string prefs2 = E2RCommon.MyFormat("{0} {1} {2}", pref[0], pref[1], pref[2]);
                    foreach (KeyValuePair<uint, CVoipSettings> item in _VoipSettings)
                    {
                        // Any settings entry whose SYSTEM_DTMF_RELAY is not 3 forces tel to 0. tel
                        // stays non-zero only if every entry holds 3 and the last VoIP base has a
                        // non-zero payload.
                        if (item.Value.VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY != 3)
                        {
                            tel = 0;
                        }
                    }
                    if (tel == 0)
                    {
                        // With tel at 0, the 9 token is dropped and the double space closed.
                        // Example: "8 9 0" becomes "8  0" and then "8 0"; "9 8 0" becomes " 8 0",
                        // and Trim gives "8 0". The second format argument is then empty instead
                        // of tel.
                        prefs2 = prefs2.Replace("9", "").Replace("  ", " ").Trim();
                        // There is not a G.722 codec in the codec mask
                        WriteToFile(fs, E2RCommon.MyFormat(_VoipMediaCustom1, prefs2, string.Empty), true);
                    }
                    else
                    {
                        WriteToFile(fs, E2RCommon.MyFormat(_VoipMediaCustom1, prefs2, tel), true);
                    }
                    
                    for (i = 0; i < _VoipMediaRequired2.Length; i++)
                    {
                        // While tel is 0, lines of the second block that contain "G722" are left
                        // out; the third block, formatted with tel, is written only when tel is
                        // non-zero.
                        if (tel == 0 && _VoipMediaRequired2[i].Contains("G722"))
                        {
                            // No G.722 codec, skip line
                        }
                        else
                        {
                            WriteToFile(fs, _VoipMediaRequired2[i], true);
                        }
                    }
                    if (tel != 0)
                    {
                        for (i = 0; i < _VoipMediaRequired3.Length; i++)
                        {
                            WriteToFile(fs, E2RCommon.MyFormat(_VoipMediaRequired3[i], tel), true);
                        }
                    }
                    for (i = 0; i < _VoipMediaRequired4.Length; i++)
                    {
                        WriteToFile(fs, _VoipMediaRequired4[i], true);
                    }

                    rc = FinishFile(fs, _VoipMediaTableEnd, ref error);
                }
                else
                {
                    rc = false;
                    error = EErrorCodes.FileCreationFailed;
                }
            }
            return rc;
        }
    }
}
