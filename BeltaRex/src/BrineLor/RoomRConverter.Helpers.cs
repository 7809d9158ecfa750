/*
 * These helpers convert room configuration data from the RmrProtocol model into EPATimpProtocol
 * and AlmeLia objects, CROOMCmd commands and delimited text for output files. Output files follow
 * a fixed call order: CreateFile opens the file and writes a preamble, the caller appends rows to
 * the returned stream, and FinishFile writes the closing text and closes it. Several helpers merge
 * the keys of shared E2RCommon dictionaries and of this instance's own per-type dictionaries into
 * one ordered list without duplicates. The schedule helpers turn dates, packed times, weekday
 * bitmasks and monthly recurrence codes into field strings, using "*" for any value, "a-b" for
 * ranges and quoted comma lists for split ranges. GetDividerStates renders each room divider as
 * "1", "0" or "X" relative to one subroom.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using EPATimpProtocol = BeltaRex;
using RmrProtocol = RenneMex;
using CROOMCmd = AlmeLia.CROOMCmd;
using CTIMP013Microphone = AlmeLia.CTIMP013Microphone;
using CTIMP013OutputLine = AlmeLia.CTIMP013OutputLine;
using CTIMP013BeamformingMic = AlmeLia.CTIMP013BeamformingMic;
using CTIMP018SRMicrophone = AlmeLia.CTIMP018SRMicrophone;
using CTIMP017Speaker = AlmeLia.CTIMP017Speaker;
using CTIMP013SignalGenerator = AlmeLia.CTIMP013SignalGenerator;
using CTIMP013Processing = AlmeLia.CTIMP013Processing;
using CTIMP013Fader = AlmeLia.CTIMP013Fader;
using CTIMP013TelcoRx = AlmeLia.CTIMP013TelcoRx;
using CTIMP014VoIPTx = AlmeLia.CTIMP014VoIPTx;
using CTIMP013TelcoTx = AlmeLia.CTIMP013TelcoTx;

namespace BrineLor
{
    internal partial class RoomRConverter
    {
        #region functions
        /// <summary>
        /// Builds the path as destination directory, backslash, name and suffix, then writes five
        /// UTF-8 preamble lines in order: revision, timestamp, header, table start and table
        /// header. Each template gets Environment.NewLine as its format argument, so any line break
        /// must come from a placeholder in the template. The revision and timestamp values are
        /// fixed literals, not the current version or clock. Returns null if opening or writing
        /// throws, so callers must check for null before writing rows or calling FinishFile.
        /// </summary>
        private FileStream CreateFile(string name, string suffix, string header, string tableStart, string tableHeader)
        {
            string fName = E2RCommon.MyFormat("{0}\\{1}{2}", _DestinationDirectory, name, suffix);
            FileStream fs = null;
            try
            {
                // FileMode.Create truncates an existing file of the same name. FileShare.None
                // keeps the file exclusive until FinishFile closes it.
                fs = File.Open(fName, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                if (fs != null)
                {
                    byte[] ary = Encoding.UTF8.GetBytes(E2RCommon.MyFormat(_RevisionLine, "3.4.49.0", Environment.NewLine));
                    fs.Write(ary, 0, ary.Length);
                    ary = Encoding.UTF8.GetBytes(E2RCommon.MyFormat(_TimestampLine, "3/28/2017 4:27:35 PM", Environment.NewLine));
                    fs.Write(ary, 0, ary.Length);
                    ary = Encoding.UTF8.GetBytes(E2RCommon.MyFormat(header, Environment.NewLine));
                    fs.Write(ary, 0, ary.Length);
                    ary = Encoding.UTF8.GetBytes(E2RCommon.MyFormat(tableStart, Environment.NewLine));
                    fs.Write(ary, 0, ary.Length);
                    ary = Encoding.UTF8.GetBytes(E2RCommon.MyFormat(tableHeader, Environment.NewLine));
                    fs.Write(ary, 0, ary.Length);
                }
            }
            catch
            {
                // Any exception, whether from the path, the open or a write, is swallowed here,
                // and the caller only sees a null stream.
                fs = null;
            }
            return fs;
        }

        /// <summary>
        /// Completes a stream returned by CreateFile: writes tableEnd, formatted with
        /// Environment.NewLine like the preamble, then flushes and closes it. This method owns the
        /// close, so the stream must not be used afterwards. On any exception it returns false and
        /// sets error to FileCloseFailed. On success error is left untouched, so a value set by an
        /// earlier step survives.
        /// </summary>
        private bool FinishFile(FileStream fs, string tableEnd, ref EPAT2RoomR.EErrorCodes error)
        {
            bool ret = true;

            try
            {
                byte[] ary = Encoding.UTF8.GetBytes(E2RCommon.MyFormat(tableEnd, Environment.NewLine));
                fs.Write(ary, 0, ary.Length);
                fs.Flush();
                fs.Close();
            }
            catch
            {
                ret = false;
                error = EPAT2RoomR.EErrorCodes.FileCloseFailed;
            }
            return ret;
        }

        private EPATimpProtocol.CBoxDev GetBoxDev(uint did)
        {
            uint devid = did;
            // Looks the device up in the _Boxdevs cache by ID. An unknown ID yields a new default
            // CBoxDev that is not added to the cache, so changes made to it are not kept.
            if (_Boxdevs.ContainsKey(devid))
                return _Boxdevs[devid];
            else
                return new EPATimpProtocol.CBoxDev();
        }

        /// <summary>
        /// Searches every subroom of the room for the first object of the requested data type whose
        /// ModelID equals modelId. It copies that object into a new EPA-side instance through the
        /// matching CopyRoomRToEPA overload. Only the first audio configuration of each subroom is
        /// searched. Returns null when no subroom holds a match, so callers must check both for
        /// null and for the concrete type they expect.
        /// </summary>
        private object GetChannelFromRoom(RmrProtocol.CPhysicalRoom room, RmrProtocol.Constants.EDataType objType, uint modelId)
        {
            object ret = null;
            foreach (RmrProtocol.CSubroom sr in room.Subrooms)
            {
                switch (objType)
                {
                    case RmrProtocol.Constants.EDataType.BasicMicrophone:
                        // Each case casts AudioConfigurations[0] to CConfig, so every subroom must
                        // have at least one configuration, and its first one must be a CConfig.
                        foreach (RmrProtocol.CBasicMicrophone obj in ((RmrProtocol.CConfig)sr.AudioConfigurations[0]).BasicMicrophones)
                        {
                            if (obj.ModelID == modelId)
                            {
                                CTIMP013Microphone tmp = new CTIMP013Microphone();
                                CopyRoomRToEPA(obj, ref tmp);
                                ret = tmp;
                                // This break leaves only the inner foreach. The following switch
                                // break and the ret check after the switch stop the subroom loop,
                                // so the first subroom holding a match wins.
                                break;
                            }
                        }
                        break;
                    case RmrProtocol.Constants.EDataType.Microphone:
                        foreach (RmrProtocol.CMicrophone obj in ((RmrProtocol.CConfig)sr.AudioConfigurations[0]).Microphones)
                        {
                            if (obj.ModelID == modelId)
                            {
                                CTIMP013Microphone tmp = new CTIMP013Microphone();
                                CopyRoomRToEPA(obj, ref tmp);
                                ret = tmp;
                                break;
                            }
                        }
                        break;
                    case RmrProtocol.Constants.EDataType.StandardMicrophone:
                        foreach (RmrProtocol.CStandardMicrophone obj in ((RmrProtocol.CConfig)sr.AudioConfigurations[0]).StandardMicrophone)
                        {
                            if (obj.ModelID == modelId)
                            {
                                CTIMP018SRMicrophone tmp = new CTIMP018SRMicrophone();
                                CopyRoomRToEPA(obj, ref tmp);
                                ret = tmp;
                                break;
                            }
                        }
                        break;
                    case RmrProtocol.Constants.EDataType.BeamFormingMicrophone:
                        foreach (RmrProtocol.CBeamFormingMicrophone obj in ((RmrProtocol.CConfig)sr.AudioConfigurations[0]).BeamFormingMicrophones)
                        {
                            if (obj.ModelID == modelId)
                            {
                                CTIMP013BeamformingMic tmp = new CTIMP013BeamformingMic();
                                CopyRoomRToEPA(obj, ref tmp);
                                ret = tmp;
                                break;
                            }
                        }
                        break;
                    case RmrProtocol.Constants.EDataType.OutputGR:
                        foreach (RmrProtocol.COutputGR obj in ((RmrProtocol.CConfig)sr.AudioConfigurations[0]).OutputGRs)
                        {
                            if (obj.ModelID == modelId)
                            {
                                CTIMP013OutputLine tmp = new CTIMP013OutputLine();
                                CopyRoomRToEPA(obj, ref tmp);
                                ret = tmp;
                                break;
                            }
                        }
                        break;
                    case RmrProtocol.Constants.EDataType.Output:
                        foreach(RmrProtocol.COutput obj in ((RmrProtocol.CConfig)sr.AudioConfigurations[0]).Outputs)
                        {
                            if (obj.ModelID == modelId)
                            {
                                CTIMP013OutputLine tmp = new CTIMP013OutputLine();
                                CopyRoomRToEPA(obj, ref tmp);
                                ret = tmp;
                                break;
                            }
                        }
                        break;
                    case RmrProtocol.Constants.EDataType.SpeakerOutput:
                        foreach(RmrProtocol.CSpeakerOutput obj in ((RmrProtocol.CConfig)sr.AudioConfigurations[0]).SpeakerOutput)
                        {
                            if (obj.ModelID == modelId)
                            {
                                CTIMP017Speaker tmp = new CTIMP017Speaker();
                                CopyRoomRToEPA(obj, ref tmp);
                                ret = tmp;
                                break;
                            }
                        }
                        break;
                    case RmrProtocol.Constants.EDataType.ProcBlock:
                        foreach(RmrProtocol.CProcBlock obj in ((RmrProtocol.CConfig)sr.AudioConfigurations[0]).ProcBlocks)
                        {
                            if (obj.ModelID == modelId)
                            {
                                CTIMP013Processing tmp = new CTIMP013Processing();
                                CopyRoomRToEPA(obj, ref tmp);
                                ret = tmp;
                                break;
                            }
                        }
                        break;
                    case RmrProtocol.Constants.EDataType.Fader:
                        foreach(RmrProtocol.CFader obj in ((RmrProtocol.CConfig)sr.AudioConfigurations[0]).Faders)
                        {
                            if (obj.ModelID == modelId)
                            {
                                CTIMP013Fader tmp = new CTIMP013Fader();
                                CopyRoomRToEPA(obj, ref tmp);
                                ret = tmp;
                                break;
                            }
                        }
                        break;
                    // Both data type codes read the same DanteInput list and produce a
                    // CTIMP013DanteRx. DanteOutput and DANTETX below likewise share the
                    // DanteOutput list.
                    case RmrProtocol.Constants.EDataType.DanteInput:
                    case RmrProtocol.Constants.EDataType.DANTERX:
                        foreach (RmrProtocol.CDanteInput obj in ((RmrProtocol.CConfig)sr.AudioConfigurations[0]).DanteInput)
                        {
                            if (obj.ModelID == modelId)
                            {
                                EPATimpProtocol.CTIMP013DanteRx tmp = new EPATimpProtocol.CTIMP013DanteRx();
                                CopyRoomRToEPA(obj, ref tmp);
                                ret = tmp;
                                break;
                            }
                        }
                        break;
                    case RmrProtocol.Constants.EDataType.DanteOutput:
                    case RmrProtocol.Constants.EDataType.DANTETX:
                        foreach (RmrProtocol.CDanteOutput obj in ((RmrProtocol.CConfig)sr.AudioConfigurations[0]).DanteOutput)
                        {
                            if (obj.ModelID == modelId)
                            {
                                EPATimpProtocol.CTIMP013DanteTx tmp = new EPATimpProtocol.CTIMP013DanteTx();
                                CopyRoomRToEPA(obj, ref tmp);
                                ret = tmp;
                                break;
                            }
                        }
                        break;
                    default:
                        // Any other data type is passed, together with its name, to
                        // E2RCommon.ThrowNotImplementedException at DEBUG level.
                        E2RCommon.ThrowNotImplementedException("GetChannelFromRoom", E2RCommon.MyFormat("EObject {0} not implemented.", objType.ToString()), Slf.LogLevel.DEBUG);
                        break;
                }
                // ret is set only on a match, so a non-null value means the rest of the subrooms
                // can be skipped.
                if (ret != null)
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Splits a byte buffer into pieces, each one ending with, and including, a byte of value
        /// 2. Example: [5,2,7,2] gives [5,2] at index 0, then [7,2] from index 2. After that
        /// matchIndex is 3, and 3+1 is not below 4, so the loop stops. A null buffer yields an
        /// empty list.
        /// </summary>
        private List<byte[]> GetCommands(byte[] ary)
        {
            List<byte[]> cmds = new List<byte[]>();
            if (ary != null)
            {
                byte[] array = ary;
                int curIndex = 0;
                int matchIndex = 0;
                // The loop keeps going until the last delimiter found is the final byte of the
                // buffer. matchIndex starts at 0, so a buffer of at least two bytes always enters
                // the loop once.
                while (matchIndex + 1 < ary.Length)
                {
                    matchIndex = Array.IndexOf(array, (byte)2, curIndex);
                    // Size counts from the current start up to and including the delimiter, and
                    // curIndex then moves just past it.
                    int size = matchIndex - curIndex + 1;
                    byte[] cmd = new byte[size];
                    Array.Copy(array, curIndex, cmd, 0, size);
                    cmds.Add(cmd);
                    curIndex += size;
                }
            }

            return cmds;
        }

        /// <summary>
        /// Collects every preset key that has at least one kind of configured data, first from the
        /// shared E2RCommon dictionaries and then from this instance's dictionaries. Keys keep the
        /// order in which they are first seen. The List.Contains checks drop duplicates, at a cost
        /// that grows with the square of the key count.
        /// </summary>
        private List<string> GetConfigPresetKeys()
        {
            List<string> keys = new List<string>();
            foreach (KeyValuePair<string, List<EPATimpProtocol.CMTX>> kvp in E2RCommon._Crosspoints)
            {
                if (!keys.Contains(kvp.Key))
                    keys.Add(kvp.Key);
            }

            foreach (KeyValuePair<string, List<CTIMP013Microphone>> kvp in E2RCommon._Microphones)
            {
                if (!keys.Contains(kvp.Key))
                    keys.Add(kvp.Key);
            }

            foreach (KeyValuePair<string, List<CTIMP018SRMicrophone>> kvp in E2RCommon._SRMicrophones)
            {
                if (!keys.Contains(kvp.Key))
                    keys.Add(kvp.Key);
            }

            foreach (KeyValuePair<string, List<CTIMP013SignalGenerator>> kvp in E2RCommon._SignalGenerators)
            {
                if (!keys.Contains(kvp.Key))
                    keys.Add(kvp.Key);
            }

            foreach (KeyValuePair<string, List<CTIMP013OutputLine>> kvp in E2RCommon._Outputs)
            {
                if (!keys.Contains(kvp.Key))
                    keys.Add(kvp.Key);
            }

            foreach (KeyValuePair<string, List<CTIMP013BeamformingMic>> kvp in E2RCommon._BeamFormingMicrophones)
            {
                if (!keys.Contains(kvp.Key))
                    keys.Add(kvp.Key);
            }

            // From here on the keys come from this converter's own per-type dictionaries, not from
            // the shared E2RCommon ones.
            foreach (KeyValuePair<string, List<CTIMP013Fader>> kvp in _Faders)
            {
                if (!keys.Contains(kvp.Key))
                    keys.Add(kvp.Key);
            }

            foreach (KeyValuePair<string, List<CTIMP013Processing>> kvp in _ProcBlocks)
            {
                if (!keys.Contains(kvp.Key))
                    keys.Add(kvp.Key);
            }

            foreach (KeyValuePair<string, List<CTIMP013TelcoRx>> kvp in _TelcoRxs)
            {
                if (!keys.Contains(kvp.Key))
                    keys.Add(kvp.Key);
            }

            foreach (KeyValuePair<string, List<CTIMP013TelcoTx>> kvp in _TelcoTxs)
            {
                if (!keys.Contains(kvp.Key))
                    keys.Add(kvp.Key);
            }

            foreach (KeyValuePair<string, List<EPATimpProtocol.CTIMP014VoIPRx>> kvp in _VoipRxs)
            {
                if (!keys.Contains(kvp.Key))
                    keys.Add(kvp.Key);
            }
            foreach (KeyValuePair<string, List<CTIMP014VoIPTx>> kvp in _VoipTxs)
            {
                if (!keys.Contains(kvp.Key))
                    keys.Add(kvp.Key);
            }

            // The three GPIO action dictionaries come last. They are the same ones GetGpioKeys
            // merges on its own.
            foreach (KeyValuePair<string, List<RmrProtocol.CEventAction>> kvp in _GpioLogicInputActions)
            {
                if (!keys.Contains(kvp.Key))
                    keys.Add(kvp.Key);
            }
            foreach (KeyValuePair<string, List<RmrProtocol.CEventAction>> kvp in _GpioOpenControllerActions)
            {
                if (!keys.Contains(kvp.Key))
                    keys.Add(kvp.Key);
            }
            foreach (KeyValuePair<string, List<RmrProtocol.CEventAction>> kvp in _GpioPoweredLogicActions)
            {
                if (!keys.Contains(kvp.Key))
                    keys.Add(kvp.Key);
            }

            return keys;
        }

        /// <summary>
        /// Stores one comma-separated line, ending with a newline, in _CustomEventDestination. A
        /// later call overwrites the earlier value.
        /// </summary>
        private void GetDanteGlobalPortInformation(RmrProtocol.CTimpDeviceProps robj)
        {
            // danterx port,ip,customeventdestport
            _CustomEventDestination = E2RCommon.MyFormat("{0},{1},{2}{3}", robj.DanteCustEvtListenPort, robj.DanteCustEvtMulticastIPAddress, robj.DanteCustEvtDestinationPort, Environment.NewLine);
        }

        /// <summary>
        /// Parses the date as month/day/year, with ary[0] as month, ary[1] as day and ary[2] as
        /// year. The ushort time packs the hour in the high byte and the minute in the low byte.
        /// Example: time 0x0E1E gives hour 14 and minute 30. An empty date string returns
        /// default(DateTime).
        /// </summary>
        private DateTime GetDate(string date, ushort time)
        {
            DateTime dt = new DateTime();
            if (date != string.Empty)
            {
                string[] ary = date.Split(new char[] { '/' });
                // Needs at least three '/'-separated parts. The DateTime constructor rejects
                // values that are out of range, such as a high byte above 23.
                dt = new DateTime(MyConvert.ToInt32(ary[2]), MyConvert.ToInt32(ary[0]), MyConvert.ToInt32(ary[1]), (time & 0xFF00) >> 8, (time & 0xFF), 0);
            }

            return dt;
        }

        /// <summary>
        /// Builds the day-of-month field for a range from startDate to endDate. Same month, start
        /// on day 10 and end on day 20, gives "10-20". Start on day 25 of a 31-day month and end on
        /// day 5 of the next gives "\"1-5,25-31\"", which covers both ends of the wrap.
        /// </summary>
        private string GetDays(DateTime startDate, DateTime endDate)
        {
            string days = string.Empty;
            // "*" is chosen when the span exceeds 30 days, or when the two day numbers are equal
            // or one apart. Only day numbers are compared here, whatever the months are.
            if (((endDate - startDate).TotalDays > 30) || (startDate.Day == endDate.Day) || (((startDate.Day + 1) == (endDate.Day)) || ((startDate.Day - 1) == (endDate.Day))))
            {
                days = "*";
            }
            else
            {
                if (startDate.Month == endDate.Month)
                {
                    days = E2RCommon.MyFormat("{0}-{1}", startDate.Day, endDate.Day);
                }
                else
                {
                    // The wrapped form uses GetEndOfMonthDay of the start month for the upper
                    // bound, and is quoted because it contains a comma.
                    days = E2RCommon.MyFormat("\"1-{0},{1}-{2}\"", endDate.Day, startDate.Day, GetEndOfMonthDay(startDate.Month));
                }
            }

            return days;
        }

        /// <summary>
        /// Turns a 7-bit weekday mask into day numbers, where bit 0x40 gives 0 and bit 0x01 gives
        /// 6. Example: 0x41 gives "0,6", which is then wrapped as "\"0,6\"". A single bit such as
        /// 0x20 gives an unquoted "1".
        /// </summary>
        private string GetDaysOfWeek(byte weekdays)
        {
            string days = string.Empty;
            // Both all seven bits set and no bits set mean every day. Any bits above 0x7F are
            // ignored by the tests below.
            if ((weekdays == 0x7F) || (weekdays == 0))
            {
                days = "*";
            }
            else
            {
                // Each set bit appends its number and a comma. The trailing comma is trimmed after
                // the last test.
                if ((weekdays & 0x40) == 0x40)
                    days += "0,";
                if ((weekdays & 0x20) == 0x20)
                    days += "1,";
                if ((weekdays & 0x10) == 0x10)
                    days += "2,";
                if ((weekdays & 0x08) == 0x08)
                    days += "3,";
                if ((weekdays & 0x04) == 0x04)
                    days += "4,";
                if ((weekdays & 0x02) == 0x02)
                    days += "5,";
                if ((weekdays & 0x01) == 0x01)
                    days += "6,";
                days = days.Trim(new char[] { ',' });
            }
            // Quotes any multi-day list so that its commas are not read as field separators in the
            // output line.
            if (days.Contains(","))
            {
                days = E2RCommon.MyFormat("\"{0}\"", days);
            }
            return days;
        }

        /// <summary>
        /// Maps a monthly recurrence code to a day-of-month range: First through Fourth give
        /// consecutive seven-day blocks, Last gives "23-31", and Specific gives the given day. Any
        /// other code returns an empty string.
        /// </summary>
        private string GetDaysRange(ushort monthlyRecurranceType, int day)
        {
            string days = string.Empty;
            switch ((Common.Utahsystem.MonthlyRecurrenceType)monthlyRecurranceType)
            {
                case Common.Utahsystem.MonthlyRecurrenceType.First:
                    days = "1-7";
                    break;
                case Common.Utahsystem.MonthlyRecurrenceType.Second:
                    days = "8-14";
                    break;
                case Common.Utahsystem.MonthlyRecurrenceType.Third:
                    days = "15-21";
                    break;
                case Common.Utahsystem.MonthlyRecurrenceType.Fourth:
                    days = "22-28";
                    break;
                case Common.Utahsystem.MonthlyRecurrenceType.Last:
                    days = "23-31";
                    break;
                case Common.Utahsystem.MonthlyRecurrenceType.Specific:
                    // The en-US culture fixes the digit format of the specific day no matter what
                    // culture the machine uses.
                    days = day.ToString(new CultureInfo("en-US"));
                    break;
            }

            return days;
        }

        /// <summary>
        /// Adds one CROOMCmd per subroom for the configuration whose ID matches the subroom's
        /// DefaultAudioConfigID. ROOM_OPT is 7, ROOM_RN is the room, V1 is the subroom name and V2
        /// is the configuration name. A subroom with no matching configuration adds no command.
        /// </summary>
        private void GetDefaultPresets(uint roomID, RmrProtocol.CSubroom[] subrooms, ref List<CROOMCmd> cmds)
        {
            foreach (RmrProtocol.CSubroom sr in subrooms)
            {
                foreach (RmrProtocol.CConfig config in sr.AudioConfigurations)
                {
                    if (config.ID == sr.DefaultAudioConfigID)
                    {
                        CROOMCmd newCmd = new CROOMCmd();
                        newCmd.ROOM.ROOM_MSG = string.Empty;
                        // Each string field is paired with a length field computed by
                        // E2RCommon.AdjustStringLength. So when a value changes, its length field
                        // must be computed again.
                        newCmd.ROOM.ROOM_MSGL = E2RCommon.AdjustStringLength(newCmd.ROOM.ROOM_MSG.Length);
                        newCmd.ROOM.ROOM_OPT = 7;
                        newCmd.ROOM.ROOM_RN = roomID;
                        newCmd.ROOM.ROOM_V1 = sr.Name;
                        newCmd.ROOM.ROOM_V1L = E2RCommon.AdjustStringLength(newCmd.ROOM.ROOM_V1.Length);
                        newCmd.ROOM.ROOM_V2 = config.Name;
                        newCmd.ROOM.ROOM_V2L = E2RCommon.AdjustStringLength(newCmd.ROOM.ROOM_V2.Length);
                        newCmd.ROOM.ROOM_V3 = string.Empty;
                        newCmd.ROOM.ROOM_V3L = E2RCommon.AdjustStringLength(newCmd.ROOM.ROOM_V3.Length);
                        newCmd.ROOM.ROOM_V4 = string.Empty;
                        newCmd.ROOM.ROOM_V4L = E2RCommon.AdjustStringLength(newCmd.ROOM.ROOM_V4.Length);
                        cmds.Add(newCmd);
                        // Only the first configuration with the default ID is used for each
                        // subroom.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Extracts the bracketed prefix of a file name. Example: "[Lobby]config.txt" gives
        /// "Lobby". The greedy group runs to the last "]" that still leaves word characters, a dot
        /// and word characters after it. The pattern is not anchored at the end, so text after the
        /// extension is allowed. Returns an empty string when the name does not match.
        /// </summary>
        private string GetDeviceNameFromFileName(string fileName)
        {
            Regex r = new Regex(@"^\[(?<deviceName>.*)\]\w+\.\w+");
            if (r.IsMatch(fileName))
            {
                Match m = r.Match(fileName);
                return m.Result("${deviceName}");
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds a comma-separated state for each divider of the room, seen from the subroom whose
        /// ID is configiD. A divider with that subroom on either side is "1". Example: three
        /// dividers, with the subroom right of divider 0 and left of divider 1. Divider 0 becomes
        /// "1", then divider 1 becomes "1" and marks divider 2 "X", which gives "1,1,X".
        /// </summary>
        private string GetDividerStates(RmrProtocol.CPhysicalRoom room, uint configiD, bool isAtomicSubroom)
        {
            // dividerState holds the output per divider. ary records, per divider, whether the
            // subroom was found on its left (Item2) or on its right (Item3), and stays null when
            // neither holds.
            string[] dividerState = new string[room.Dividers.Length];
            Tuple<uint, bool?, bool?>[] ary = new Tuple<uint, bool?, bool?>[room.Dividers.Length];
            int countOfOpenedWalls = 0;
            for (uint i = 0; i<room.Dividers.Length; i++)
            {
                bool? subRoom_OnLeft = null;
                bool? subRoom_OnRight = null;
                // Each side list is scanned up to its first zero entry, so the lists must contain
                // a zero terminator and a subroom ID of 0 can never match.
                for (int subIdx = 0; room.Dividers[i].SubroomsToLeft[subIdx] != 0; subIdx++)
                {
                    if (room.Dividers[i].SubroomsToLeft[subIdx] == configiD)
                    {
                        subRoom_OnLeft = true;
                        ary[i] = new Tuple<uint, bool?, bool?>(room.Dividers[i].ID, subRoom_OnLeft, subRoom_OnRight);
                    }
                }
                for (int subIdx = 0; room.Dividers[i].SubroomsToRight[subIdx] != 0; subIdx++)
                {
                    if (room.Dividers[i].SubroomsToRight[subIdx] == configiD)
                    {
                        subRoom_OnRight = true;
                        ary[i] = new Tuple<uint, bool?, bool?>(room.Dividers[i].ID, subRoom_OnLeft, subRoom_OnRight);
                    }
                }
            }

            // A divider with the subroom on its left is "1", and any later divider not yet set
            // becomes "X". With the subroom on its right, earlier unset dividers become "X". Each
            // such side adds to countOfOpenedWalls.
            for (int i = 0; i < ary.Length; i++)
            {
                if (ary[i] != null)
                {
                    if (ary[i].Item2 == true)
                    {
                        dividerState[i] = "1";
                        countOfOpenedWalls++;
                        for (int j = i + 1; j < dividerState.Length; j++)
                        {
                            if (dividerState[j] == null)
                                dividerState[j] = "X";
                        }
                    }
                    if (ary[i].Item3 == true)
                    {
                        dividerState[i] = "1";
                        countOfOpenedWalls++;
                        for (int j = i-1; j >=0; j--)
                        {
                            if (dividerState[j] == null)
                                dividerState[j] = "X";
                        }
                    }
                }
            }

            // Dividers still unset are "X" for an atomic subroom. Otherwise they are "0" when at
            // most one side matched, or when IsInbetweenOnes reports them lying between "1"
            // entries, and "X" if not.
            for (int i = 0; i < dividerState.Length; i++)
            {
                if (dividerState[i] == null)
                {
                    if (!isAtomicSubroom)
                    {
                        if (countOfOpenedWalls == 1 || countOfOpenedWalls == 0)
                            dividerState[i] = "0";
                        else if (IsInbetweenOnes(dividerState, i))
                            dividerState[i] = "0";
                        else dividerState[i] = "X";
                    }
                    else
                        dividerState[i] = "X";
                }

            }

            // Joins the states with commas and trims the trailing comma. A room without dividers
            // yields an empty string.
            string ret = string.Empty;
            for (int i = 0; i < dividerState.Length; i++)
            {
                ret = ret + dividerState[i] + ",";
            }
            ret = ret.Trim(new char[] { ',' });
            return ret;
        }

        /// <summary>
        /// Returns the last day number as text: "28" for month 2, "31" for the months listed below,
        /// and "30" for any other value, including numbers outside 1 to 12.
        /// </summary>
        private string GetEndOfMonthDay(int month)
        {
            string endDay = string.Empty;
            switch (month)
            {
                case 2:
                    endDay = "28";
                    break;
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    endDay = "31";
                    break;
                default:
                    endDay = "30";
                    break;
            }

            return endDay;
        }

        /// <summary>
        /// Merges the keys of every endpoint dictionary, shared E2RCommon ones and instance ones,
        /// in first-seen order without duplicates. The set of dictionaries differs from
        /// GetConfigPresetKeys: it adds Dante, USB, user agent, speaker and virtual reference keys,
        /// and leaves out crosspoints and GPIO actions.
        /// </summary>
        private List<string> GetEndPointKeys()
        {
            List<string> keys = new List<string>();
            foreach (string key in E2RCommon._BeamFormingMicrophones.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in _DanteRxs.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in _DanteTxs.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in _Faders.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in E2RCommon._Microphones.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in E2RCommon._SRMicrophones.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in E2RCommon._Outputs.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in _ProcBlocks.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in E2RCommon._SignalGenerators.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in E2RCommon._Speakers.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in _TelcoRxs.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in _TelcoTxs.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in _UsbRxs.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in _UsbTxs.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in _UserAgents.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in E2RCommon._VirtualRefs.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in _VoipRxs.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }

            foreach (string key in _VoipTxs.Keys)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }
            return keys;
        }

        /// <summary>
        /// Maps a device type code to its "TIMP-0xx" model string by casting it to ProductID.
        /// </summary>
        private string GetEPABoxModelFromRoomr(ushort deviceType)
        {
            string boxModel = string.Empty;

            switch ((Common.Devices.DeviceInfo.ProductID)deviceType)
            {
               case Common.Devices.DeviceInfo.ProductID.TIMP010:
                    boxModel = "TIMP-010";
                    break;
                case Common.Devices.DeviceInfo.ProductID.TIMP011:
                    boxModel = "TIMP-011";
                    break;
                case Common.Devices.DeviceInfo.ProductID.TIMP012:
                    boxModel = "TIMP-012";
                    break;
                case Common.Devices.DeviceInfo.ProductID.TIMP013:
                    boxModel = "TIMP-013";
                    break;
                case Common.Devices.DeviceInfo.ProductID.TIMP014:
                    boxModel = "TIMP-014";
                    break;
                case Common.Devices.DeviceInfo.ProductID.TIMP015:
                    boxModel = "TIMP-015";
                    break;
                case Common.Devices.DeviceInfo.ProductID.TIMP016:
                    boxModel = "TIMP-016";
                    break;
                case Common.Devices.DeviceInfo.ProductID.TIMP017:
                    boxModel = "TIMP-017";
                    break;
                case Common.Devices.DeviceInfo.ProductID.TIMP018:
                    boxModel = "TIMP-018";
                    break;
                case Common.Devices.DeviceInfo.ProductID.TIMP019:
                    boxModel = "TIMP-019";
                    break;
                case Common.Devices.DeviceInfo.ProductID.TIMP020:
                    boxModel = "TIMP-020";
                    break;
                case Common.Devices.DeviceInfo.ProductID.TIMP021:
                    boxModel = "TIMP-021";
                    break;
                default:
                    // Unlisted codes are reported with both their EDevices and their ProductID
                    // names, and boxModel keeps its empty value.
                    E2RCommon.ThrowNotImplementedException("GetEPABoxModelFromRoomr", E2RCommon.MyFormat("Product {0}({1}) not implemented", ((RmrProtocol.Constants.EDevices)deviceType).ToString(), ((Common.Devices.DeviceInfo.ProductID)deviceType).ToString()), Slf.LogLevel.DEBUG);
                    break;
            }

            return boxModel;
        }

        /// <summary>
        /// Merges the keys of the three GPIO action dictionaries in order. Keys from the first are
        /// added without a check because one dictionary's keys are already distinct.
        /// </summary>
        private List<string> GetGpioKeys()
        {
            List<string> keys = new List<string>();
            Dictionary<string, List<RmrProtocol.CEventAction>>.KeyCollection keys1 = _GpioLogicInputActions.Keys;
            Dictionary<string, List<RmrProtocol.CEventAction>>.KeyCollection keys2 = _GpioOpenControllerActions.Keys;
            Dictionary<string, List<RmrProtocol.CEventAction>>.KeyCollection keys3 = _GpioPoweredLogicActions.Keys;
            foreach (string key in keys1)
            {
                keys.Add(key);
            }
            foreach (string key in keys2)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }
            foreach (string key in keys3)
            {
                if (!keys.Contains(key))
                    keys.Add(key);
            }
            return keys;
        }

        /// <summary>
        /// Returns the largest divider count over all physical rooms in Kernel, or 0 when there are
        /// no rooms.
        /// </summary>
        private int GetMaxDividers()
        {
            int max = 0;
            foreach(RmrProtocol.CPhysicalRoom room in Kernel.PhysicalRooms)
            {
                if (room.Dividers.Length > max)
                    max = room.Dividers.Length;
            }
            return max;
        }

        /// <summary>
        /// Builds the month field for a date range. Same month and year gives "3". Months 3 to 7 in
        /// the same year give "3-7". A later start month with a later end year gives "*", and so
        /// does the same month in different years. Years are not compared when the start month is
        /// after the end month.
        /// </summary>
        private string GetMonths(DateTime startDate, DateTime endDate)
        {
            string months = string.Empty;
            if (startDate.Month == endDate.Month)
            {
                if (startDate.Year == endDate.Year)
                {
                    months = E2RCommon.MyFormat("{0}", startDate.Month);
                }
                else
                {
                    months = "*";
                }
            }
            else if (startDate.Month < endDate.Month)
            {
                if (startDate.Year == endDate.Year)
                {
                    months = E2RCommon.MyFormat("{0}-{1}", startDate.Month, endDate.Month);
                }
                else
                {
                    months = "*";
                }
            }
            else
            {
                // When the start month is after the end month, the range wraps over the year end.
                // Only an end month one below the start month collapses to "*".
                if ((startDate.Month + 1 == endDate.Month) || (startDate.Month - 1 == endDate.Month))
                {
                    months = "*";
                }
                else
                {
                    // Example: start month 11 and end month 2 give "\"1-2,11-12\"", quoted because
                    // of the comma.
                    months = E2RCommon.MyFormat("\"1-{0},{1}-12\"", endDate.Month, startDate.Month);
                }
            }

            return months;
        }
        #endregion
    }
}
