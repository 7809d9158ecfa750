/*
 * Helper members of RoomRConverter that turn room and device data into text for the output tables.
 * CreateFile opens a destination file and writes its heading lines, the caller writes rows, and
 * FinishFile writes the table end and closes the stream, so each stream from CreateFile should
 * reach FinishFile exactly once. Other helpers look up channels and box devices, merge the keys of
 * the shared E2RCommon tables and this class's own tables into ordered lists, and render schedule
 * dates, weekday masks and divider states as short comma-separated strings. In those strings "*"
 * stands for any value, and a value is put in double quotes when it holds commas.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;
using System.Globalization;
using static Common.Utahsystem;
using Common;
using AlmeLia;
using RenneMex;
using Constants = RenneMex.Constants;
using CMTX = AlmeLia.MatrixConfiguration;

namespace BraveRex
{
    internal partial class RoomRConverter
    {
        #region Methods

        /// <summary>
        /// Builds the path by joining _DestinationDirectory, name and suffix with a backslash, then
        /// creates or truncates the file with no sharing. It writes five UTF-8 lines in this order:
        /// a revision line and a timestamp line, each filled with fixed values, then header,
        /// tableStart and tableHeader. Each format string gets Environment.NewLine as its last
        /// argument, so each one should hold the matching placeholder to end its line. Any
        /// exception makes the method return null, so callers must check for null before writing
        /// rows.
        /// </summary>
        private FileStream CreateFile(string name, string suffix, string header, string tableStart, string tableHeader)
        {
            string path = string.Format(new CultureInfo("en-US"), "{0}\\{1}{2}", _DestinationDirectory, name, suffix);
            FileStream fs = null;

            try
            {
                fs = File.Open(path, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                // The stream stays open and positioned after the heading lines, ready for the
                // caller's rows.
                if (fs != null)
                {
                    var databack = Encoding.UTF8.GetBytes(string.Format(new CultureInfo("en-US"), _RevisionLine, "2.4.0.0", Environment.NewLine));
                    fs.Write(databack, 0, databack.Length);
                    databack = Encoding.UTF8.GetBytes(string.Format(new CultureInfo("en-US"), _TimestampLine, "12/6/2016 3:47:40 PM", Environment.NewLine));
                    fs.Write(databack, 0, databack.Length);
                    databack = Encoding.UTF8.GetBytes(string.Format(new CultureInfo("en-US"), header, Environment.NewLine));
                    fs.Write(databack, 0, databack.Length);
                    databack = Encoding.UTF8.GetBytes(string.Format(new CultureInfo("en-US"), tableStart, Environment.NewLine));
                    fs.Write(databack, 0, databack.Length);
                    databack = Encoding.UTF8.GetBytes(string.Format(new CultureInfo("en-US"), tableHeader, Environment.NewLine));
                    fs.Write(databack, 0, databack.Length);
                }
            }
            catch
            {
                // A null result is the only failure signal; the caller is given no exception or
                // error code.
                fs = null;
            }

            return fs;
        }

        /// <summary>
        /// Counterpart of CreateFile: it formats tableEnd with Environment.NewLine, writes it, then
        /// flushes and closes the stream. It returns true on success and leaves error untouched. If
        /// any step throws, including when fs is null, it returns false and sets error to
        /// FileCloseFailed.
        /// </summary>
        private bool FinishFile(FileStream fs, string tableEnd, ref EPAT2RoomR.EErrorCodes error)
        {
            bool rval = true;

            try
            {
                var databack = Encoding.UTF8.GetBytes(string.Format(new CultureInfo("en-US"), tableEnd, Environment.NewLine));
                fs.Write(databack, 0, databack.Length);
                fs.Flush();
                fs.Close();
            }
            catch
            {
                rval = false;
                error = EPAT2RoomR.EErrorCodes.FileCloseFailed;
            }

            return rval;
        }

        /// <summary>
        /// Returns the entry stored under did in _Boxdevs. An unknown id returns a fresh CBoxDev
        /// that is not added to the dictionary, so changes to it are not kept.
        /// </summary>
        private CBoxDev GetBoxDev(UInt32 did)
        {
            UInt32 index = did;
            if (_Boxdevs.ContainsKey(index))
                return _Boxdevs[index];
            else return new CBoxDev();
        }

        /// <summary>
        /// Searches the subrooms in order and looks only at the first audio configuration of each
        /// one. objType selects which channel collection to scan, and the first entry whose ModelID
        /// equals modelId is copied into a new object of the matching target type by
        /// CopyRoomRToEPA. It returns null when no subroom holds a match. A room with no subrooms
        /// also returns null, without reaching the default case.
        /// </summary>
        private object GetChannelFromRoom(CPhysicalRoom room, Constants.EDataType objType, UInt32 modelId)
        {
            object retVal = null;

            foreach (var subroom in room.Subrooms)
            {
                switch (objType)
                {
                    // In each case the inner break leaves only the foreach, and the switch break
                    // follows. The retVal check after the switch then ends the subroom loop.
                    case Constants.EDataType.BasicMicrophone:
                        foreach (var mic in subroom.AudioConfigurations[0].BasicMicrophones)
                            if (mic.ModelID == modelId)
                            {
                                CTIMP013Microphone obj = new CTIMP013Microphone();
                                CopyRoomRToEPA(mic, ref obj);
                                retVal = obj;
                                break;
                            }
                        break;

                    case Constants.EDataType.Microphone:
                        foreach (var mic in subroom.AudioConfigurations[0].Microphones)
                            if (mic.ModelID == modelId)
                            {
                                CTIMP013Microphone obj = new CTIMP013Microphone();
                                CopyRoomRToEPA(mic, ref obj);
                                retVal = obj;
                                break;
                            }
                        break;

                    case Constants.EDataType.StandardMicrophone:
                        foreach (var mic in subroom.AudioConfigurations[0].StandardMicrophone)
                            if (mic.ModelID == modelId)
                            {
                                CTIMP018SRMicrophone obj = new CTIMP018SRMicrophone();
                                CopyRoomRToEPA(mic, ref obj);
                                retVal = obj;
                                break;
                            }
                        break;

                    case Constants.EDataType.BeamFormingMicrophone:
                        foreach (var mic in subroom.AudioConfigurations[0].BeamFormingMicrophones)
                            if (mic.ModelID == modelId)
                            {
                                CTIMP013BeamformingMic obj = new CTIMP013BeamformingMic();
                                CopyRoomRToEPA(mic, ref obj);
                                retVal = obj;
                                break;
                            }
                        break;

                    case Constants.EDataType.OutputGR:
                        foreach (var output in subroom.AudioConfigurations[0].OutputGRs)
                            if (output.ModelID == modelId)
                            {
                                CTIMP013OutputLine obj = new CTIMP013OutputLine();
                                CopyRoomRToEPA(output, ref obj);
                                retVal = obj;
                                break;
                            }
                        break;

                    case Constants.EDataType.Output:
                        foreach (var output in subroom.AudioConfigurations[0].Outputs)
                            if (output.ModelID == modelId)
                            {
                                CTIMP013OutputLine obj = new CTIMP013OutputLine();
                                CopyRoomRToEPA(output, ref obj);
                                retVal = obj;
                                break;
                            }
                        break;

                    case Constants.EDataType.SpeakerOutput:
                        foreach (var output in subroom.AudioConfigurations[0].SpeakerOutput)
                            if (output.ModelID == modelId)
                            {
                                CTIMP017Speaker obj = new CTIMP017Speaker();
                                CopyRoomRToEPA(output, ref obj);
                                retVal = obj;
                                break;
                            }
                        break;

                    case Constants.EDataType.ProcBlock:
                        foreach (var output in subroom.AudioConfigurations[0].ProcBlocks)
                            if (output.ModelID == modelId)
                            {
                                CTIMP013Processing obj = new CTIMP013Processing();
                                CopyRoomRToEPA(output, ref obj);
                                retVal = obj;
                                break;
                            }
                        break;

                    case Constants.EDataType.Fader:
                        foreach (var fader in subroom.AudioConfigurations[0].Faders)
                            if (fader.ModelID == modelId)
                            {
                                CTIMP013Fader obj = new CTIMP013Fader();
                                CopyRoomRToEPA(fader, ref obj);
                                retVal = obj;
                                break;
                            }
                        break;

                    // The driver-mode variants share the plain Dante input list. The Dante output
                    // case below works the same way.
                    case Constants.EDataType.DanteInput:
                    case Constants.EDataType.DanteInput_DriverMode:
                        foreach (var dante in subroom.AudioConfigurations[0].DanteInput)
                            if (dante.ModelID == modelId)
                            {
                                CTIMP013Dante obj = new CTIMP013Dante();
                                CopyRoomRToEPA(dante, ref obj);
                                retVal = obj;
                                break;
                            }
                        break;

                    case Constants.EDataType.DanteOutput:
                    case Constants.EDataType.DanteOutput_DriverMode:
                        foreach (var dante in subroom.AudioConfigurations[0].DanteOutput)
                            if (dante.ModelID == modelId)
                            {
                                CTIMP013Dante obj = new CTIMP013Dante();
                                CopyRoomRToEPA(dante, ref obj);
                                retVal = obj;
                                break;
                            }
                        break;

                    default:
                        // Unsupported types are passed to the common not-implemented reporter. If
                        // that call returns, retVal stays null and the next subroom is tried with
                        // the same type.
                        E2RCommon.ThrowNotImplementedException("GetChannelFromRoom", string.Format(new CultureInfo("en-US"), "EObject {0} not implemented.", objType.ToString()));
                        break;
                }

                if (retVal != null)
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Splits a byte stream into commands, each ending with a byte of value 2, and keeps that
        /// byte in the command. Example: {A,B,2,C,2,D} gives {A,B,2} and {C,2}; the trailing D has
        /// no 2 after it and is not returned. A null or empty array gives an empty list.
        /// </summary>
        private List<byte[]> GetCommands(byte[] ary)
        {
            List<byte[]> list = new List<byte[]>();

            if (ary != null)
            {
                byte[] source = ary;
                int sourceIndex = 0;
                int index = 0;
                // sourceIndex is always index + 1 after a copy, so this test also keeps the
                // IndexOf start position inside the array.
                while (index + 1 < ary.Length)
                {
                    index = Array.IndexOf<byte>(source, (byte)2, sourceIndex);
                    if (index < 0)
                        break;
                    int newSize = (index - sourceIndex) + 1;
                    byte[] buffer2 = new byte[newSize];
                    Array.Copy(source, sourceIndex, buffer2, 0, newSize);
                    list.Add(buffer2);
                    sourceIndex += newSize;
                }
            }

            return list;
        }

        /// <summary>
        /// Gathers the distinct preset keys from every per-preset table, shared ones from E2RCommon
        /// first and then this class's own. Each key appears once, at the place where it is first
        /// found, so the table order sets the order of the result.
        /// </summary>
        private List<string> GetConfigPresetKeys()
        {
            List<string> keys = new List<string>();

            foreach (KeyValuePair<string, List<CMTX>> keyPair in E2RCommon._Crosspoints)
                if (!keys.Contains(keyPair.Key))
                    keys.Add(keyPair.Key);

            foreach (KeyValuePair<string, List<CTIMP013Microphone>> keyPair in E2RCommon._Microphones)
                if (!keys.Contains(keyPair.Key))
                    keys.Add(keyPair.Key);

            foreach (KeyValuePair<string, List<CTIMP018SRMicrophone>> keyPair in E2RCommon._SRMicrophones)
                if (!keys.Contains(keyPair.Key))
                    keys.Add(keyPair.Key);

            foreach (KeyValuePair<string, List<CTIMP013OutputLine>> keyPair in E2RCommon._Outputs)
                if (!keys.Contains(keyPair.Key))
                    keys.Add(keyPair.Key);

            foreach (KeyValuePair<string, List<CTIMP013BeamformingMic>> keyPair in E2RCommon._BeamFormingMicrophones)
                if (!keys.Contains(keyPair.Key))
                    keys.Add(keyPair.Key);

            foreach (KeyValuePair<string, List<CTIMP013Fader>> keyPair in _Faders)
                if (!keys.Contains(keyPair.Key))
                    keys.Add(keyPair.Key);

            foreach (KeyValuePair<string, List<CTIMP013Processing>> keyPair in _ProcBlocks)
                if (!keys.Contains(keyPair.Key))
                    keys.Add(keyPair.Key);

            foreach (KeyValuePair<string, List<CTIMP013TelcoRx>> keyPair in _TelcoRxs)
                if (!keys.Contains(keyPair.Key))
                    keys.Add(keyPair.Key);

            foreach (KeyValuePair<string, List<CTIMP013TelcoTx>> keyPair in _TelcoTxs)
                if (!keys.Contains(keyPair.Key))
                    keys.Add(keyPair.Key);

            foreach (KeyValuePair<string, List<CTIMP014VoIPRx>> keyPair in _VoipRxs)
                if (!keys.Contains(keyPair.Key))
                    keys.Add(keyPair.Key);

            foreach (KeyValuePair<string, List<CTIMP014VoIPTx>> keyPair in _VoipTxs)
                if (!keys.Contains(keyPair.Key))
                    keys.Add(keyPair.Key);

            foreach (KeyValuePair<string, List<CEventAction>> keyPair in _GpioLogicInputActions)
                if (!keys.Contains(keyPair.Key))
                    keys.Add(keyPair.Key);

            foreach (KeyValuePair<string, List<CEventAction>> keyPair in _GpioOpenControllerActions)
                if (!keys.Contains(keyPair.Key))
                    keys.Add(keyPair.Key);

            foreach (KeyValuePair<string, List<CEventAction>> keyPair in _GpioPoweredLogicActions)
                if (!keys.Contains(keyPair.Key))
                    keys.Add(keyPair.Key);

            return keys;
        }

        /// <summary>
        /// Stores listen port, multicast address and destination port as one comma-separated line
        /// ending in a newline. Each call replaces the previous value of _CustomEventDestination.
        /// </summary>
        private void GetDanteGlobalPortInformation(CTimpDeviceProps robj)
        {
            _CustomEventDestination = string.Format(new CultureInfo("en-US"), "{0},{1},{2}{3}",
                    robj.DanteCustEvtListenPort,
                    robj.DanteCustEvtMulticastIPAddress,
                    robj.DanteCustEvtDestinationPort,
                    Environment.NewLine);
        }

        /// <summary>
        /// Reads date as month/day/year and packs time as hour in the high byte and minute in the
        /// low byte. Example: time 0x0E1E gives 14:30. An empty date returns default(DateTime).
        /// Parts that are missing or out of range throw from the DateTime constructor or the array
        /// index.
        /// </summary>
        private DateTime GetDate(string date, ushort time)
        {
            DateTime rdate = default(DateTime);
            if (date != string.Empty)
            {
                string[] dates = date.Split(new char[] { '/' });
                rdate = new DateTime(MyConvert.ToInt32(dates[2]), MyConvert.ToInt32(dates[0]), MyConvert.ToInt32(dates[1]), ((time & 0xFF00) >> 8), (time & 0xFF), 0);
            }
            return rdate;
        }

        /// <summary>
        /// Renders the day-of-month part of a schedule. It gives "*" when the span is over 30 days
        /// or when the two days of month are equal or one apart. Within one month it gives
        /// "start-end", for example day 10 to day 20 gives "10-20". Otherwise it wraps around the
        /// month end: start day 28 in a 31-day month and end day 3 give "1-3,28-31" in quotes.
        /// </summary>
        private string GetDays(DateTime startDate, DateTime endDate)
        {
            string days = string.Empty;

            if ((endDate - startDate).TotalDays > 30 || startDate.Day == endDate.Day || startDate.Day + 1 == endDate.Day || startDate.Day - 1 == endDate.Day) days = "*";
            else if (startDate.Month == endDate.Month)
                days = string.Format(new CultureInfo("en-US"), "{0}-{1}", startDate.Day, endDate.Day);
            else days = string.Format(new CultureInfo("en-US"), "\"1-{0},{1}-{2}\"", endDate.Day, startDate.Day, GetEndOfMonthDay(startDate.Month));

            return days;
        }

        /// <summary>
        /// Maps a seven-bit weekday mask to day numbers, with bit 0x40 as 0 and bit 0x01 as 6.
        /// Every bit set (0x7F), or none, means "*". Example: 0x41 gives "0,6", which is then
        /// quoted; 0x08 alone gives 3, without quotes. Bits above 0x40 are ignored.
        /// </summary>
        private string GetDaysOfWeek(byte weekdays)
        {
            string strWeekdays = string.Empty;
            if (weekdays == 0x7F || weekdays == 0x00) strWeekdays = "*";
            else
            {
                if ((weekdays & 0x40) == 0x40) strWeekdays += "0,";
                if ((weekdays & 0x20) == 0x20) strWeekdays += "1,";
                if ((weekdays & 0x10) == 0x10) strWeekdays += "2,";
                if ((weekdays & 0x08) == 0x08) strWeekdays += "3,";
                if ((weekdays & 0x04) == 0x04) strWeekdays += "4,";
                if ((weekdays & 0x02) == 0x02) strWeekdays += "5,";
                if ((weekdays & 0x01) == 0x01) strWeekdays += "6,";
                strWeekdays = strWeekdays.Trim(new char[] { ',' });
            }

            if (strWeekdays.Contains(",")) strWeekdays = string.Format(new CultureInfo("en-US"), "\"{0}\"", strWeekdays);

            return strWeekdays;
        }

        /// <summary>
        /// Converts a monthly recurrence type into a day-of-month range. Each WeekN type maps to a
        /// fixed range, and Day1to30 uses the given day. Any other value returns an empty string.
        /// </summary>
        private string GetDaysRange(ushort monthlyRecurranceType, int day)
        {
            string range = string.Empty;
            switch ((MonthlyRecurrenceType)monthlyRecurranceType)
            {
                case MonthlyRecurrenceType.Week1: range = "1-7"; break;
                case MonthlyRecurrenceType.Week2: range = "8-14"; break;
                case MonthlyRecurrenceType.Week3: range = "15-21"; break;
                case MonthlyRecurrenceType.Week4: range = "22-28"; break;
                case MonthlyRecurrenceType.Week5: range = "23-31"; break;
                case MonthlyRecurrenceType.Day1to30: range = day.ToString(); break;
            }
            return range;
        }

        /// <summary>
        /// Appends one command per subroom for the audio configuration whose ID equals the
        /// subroom's DefaultAudioConfigID. The command has option 7, the room number, the subroom
        /// name as V1 and the subroom name plus configuration name plus "_Run" as V2. Each string
        /// field gets its length field set through AdjustStringLength. Only the first matching
        /// configuration counts, and a subroom with none adds nothing.
        /// </summary>
        private void GetDefaultPresets(UInt32 roomID, CSubroom[] subrooms, ref List<CROOMCmd> cmds)
        {
            foreach (var subroom in subrooms)
                foreach (var ac in subroom.AudioConfigurations)
                    if (ac.ID == subroom.DefaultAudioConfigID)
                    {
                        CROOMCmd cmd = new CROOMCmd();
                        cmd.ROOM.ROOM_MSG = string.Empty;
                        cmd.ROOM.ROOM_MSGL = E2RCommon.AdjustStringLength(cmd.ROOM.ROOM_MSG.Length);
                        cmd.ROOM.ROOM_OPT = 7;
                        cmd.ROOM.ROOM_RN = roomID;
                        cmd.ROOM.ROOM_V1 = subroom.Name;
                        cmd.ROOM.ROOM_V1L = E2RCommon.AdjustStringLength(cmd.ROOM.ROOM_V1.Length);
                        cmd.ROOM.ROOM_V2 = subroom.Name + ac.Name + "_Run";
                        cmd.ROOM.ROOM_V2L = E2RCommon.AdjustStringLength(cmd.ROOM.ROOM_V2.Length);
                        cmd.ROOM.ROOM_V3 = string.Empty;
                        cmd.ROOM.ROOM_V3L = E2RCommon.AdjustStringLength(cmd.ROOM.ROOM_V3.Length);
                        cmd.ROOM.ROOM_V4 = string.Empty;
                        cmd.ROOM.ROOM_V4L = E2RCommon.AdjustStringLength(cmd.ROOM.ROOM_V4.Length);
                        cmds.Add(cmd);
                        break;
                    }
        }

        /// <summary>
        /// Takes the text between a leading "[" and the last "]" that is followed by word.word. For
        /// example, "[Lobby]setup.cfg" gives "Lobby". Names without that pattern give an empty
        /// string.
        /// </summary>
        private string GetDeviceNameFromFileName(string fileName)
        {
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^\\[(?<deviceName>.*)\\]\\w+\\.\\w+");
            if (regex.IsMatch(fileName)) return regex.Match(fileName).Result("${deviceName}");
            return string.Empty;
        }

        /// <summary>
        /// Builds one comma-separated state per divider in the room for the subroom configiD: "1",
        /// "0" or "X". Each divider's SubroomsToLeft and SubroomsToRight arrays are read up to the
        /// first 0, so each array must contain a 0 before it ends. A room with no dividers returns
        /// an empty string.
        /// </summary>
        private string GetDividerStates(CPhysicalRoom room, UInt32 configiD, bool isAtomicSubroom)
        {
            string[] dividerValues = new string[room.Dividers.Length];
            Tuple<uint, bool?, bool?>[] dividers = new Tuple<uint, bool?, bool?>[room.Dividers.Length];
            int dividersVar = 0;
            for (UInt32 i = 0; i < room.Dividers.Length; i++)
            {
                bool? subroomToRight = null;
                bool? subroomToLeft = null;
                int index = 0;
                // Finding the id in the left list sets Item2, and finding it in the right list
                // sets Item3. A tuple is stored only for dividers that list the id at all.
                while (room.Dividers[i].SubroomsToLeft[index] != 0)
                {
                    if (room.Dividers[i].SubroomsToLeft[index] == configiD)
                    {
                        subroomToRight = true;
                        dividers[i] = new Tuple<uint, bool?, bool?>(room.Dividers[i].ID, subroomToRight, subroomToLeft);
                    }
                    index++;
                }
                index = 0;
                while (room.Dividers[i].SubroomsToRight[index] != 0)
                {
                    if (room.Dividers[i].SubroomsToRight[index] == configiD)
                    {
                        subroomToLeft = true;
                        dividers[i] = new Tuple<uint, bool?, bool?>(room.Dividers[i].ID, subroomToRight, subroomToLeft);
                    }
                    index++;
                }
            }
            for (int i = 0; i < dividers.Length; ++i)
            {
                if (dividers[i] != null)
                {
                    // A mark from the left list sets "1" here and "X" on every later divider not
                    // yet set. A mark from the right list sets "1" and "X" on every earlier one.
                    // "1" is written even over an earlier "X", while "X" only fills empty slots.
                    // dividersVar counts marks, so a divider listed on both sides counts twice.
                    if (dividers[i].Item2 == true)
                    {
                        dividerValues[i] = "1";
                        ++dividersVar;
                        for (int j = i + 1; j < dividerValues.Length; ++j)
                            if (dividerValues[j] == null)
                                dividerValues[j] = "X";
                    }
                    if (dividers[i].Item3 == true)
                    {
                        dividerValues[i] = "1";
                        ++dividersVar;
                        for (int j = i - 1; j >= 0; --j)
                            if (dividerValues[j] == null)
                                dividerValues[j] = "X";
                    }
                }
            }
            // Fills the dividers still unset. An atomic subroom always gets "X". Otherwise a count
            // of zero or one marks gives "0", and with more marks IsInbetweenOnes chooses "0" or
            // "X" for that position. Example: three dividers with the id only in divider 0's left
            // list give "1,X,X".
            for (int i = 0; i < dividerValues.Length; ++i)
            {
                if (dividerValues[i] == null)
                {
                    if (!isAtomicSubroom)
                    {
                        if (dividersVar == 1 || dividersVar == 0) dividerValues[i] = "0";
                        else
                        {
                            if (IsInbetweenOnes(dividerValues, i)) dividerValues[i] = "0";
                            else dividerValues[i] = "X";
                        }
                    }
                    else dividerValues[i] = "X";
                }
            }
            string dividerStates = string.Empty;
            for (int i = 0; i < dividerValues.Length; ++i)
            {
                dividerStates += dividerValues[i] + ",";
            }
            dividerStates = dividerStates.Trim(new char[] { ',' });
            return dividerStates;
        }

        /// <summary>
        /// Returns the last day of a month number as text. February is always "28", and any month
        /// not listed, including numbers outside 1 to 12, gives "30".
        /// </summary>
        private string GetEndOfMonthDay(int month)
        {
            string monthDay = string.Empty;
            switch (month)
            {
                case 2: monthDay = "28"; break;
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    monthDay = "31"; break;
                default: monthDay = "30"; break;
            }
            return monthDay;
        }

        /// <summary>
        /// Union of the keys of all endpoint tables, shared and local, kept in first-seen order
        /// with duplicates dropped. The table order sets the order of the returned list.
        /// </summary>
        private List<string> GetEndPointKeys()
        {
            List<string> keys = new List<string>();

            foreach (string key in E2RCommon._BeamFormingMicrophones.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            foreach (var key in _Dantes.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            foreach (var key in _Faders.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            // Microphone and SR microphone keys are added with the same Contains check as the
            // other tables.
            foreach (string key in E2RCommon._Microphones.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            foreach (string key in E2RCommon._SRMicrophones.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            foreach (string key in E2RCommon._Outputs.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            foreach (var key in _ProcBlocks.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            foreach (var key in _SignalGenerators.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            foreach (string key in E2RCommon._Speakers.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            foreach (string key in _TelcoRxs.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            foreach (string key in _TelcoTxs.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            foreach (string key in _UsbRxs.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            foreach (string key in _UsbTxs.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            foreach (string key in _UserAgents.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            foreach (string key in E2RCommon._VirtualRefs.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            foreach (string key in _VoipRxs.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            foreach (string key in _VoipTxs.Keys)
                if (!keys.Contains(key))
                    keys.Add(key);

            return keys;
        }

        /// <summary>
        /// Maps a device-type code to the box model name for each known TI type. Other codes go to
        /// the not-implemented reporter with both the data-type and product-id names. If that call
        /// returns, the result is an empty string.
        /// </summary>
        private string GetEPABoxModelFromRoomr(ushort deviceType)
        {
            string swapped = string.Empty;
            switch ((Constants.EDataType)deviceType)
            {
                case Constants.EDataType.TI010: swapped = "TIMP-010"; break;
                case Constants.EDataType.TI011: swapped = "TIMP-011"; break;
                case Constants.EDataType.TI012: swapped = "TIMP-012"; break;
                case Constants.EDataType.TI013: swapped = "TIMP-013"; break;
                case Constants.EDataType.TI014: swapped = "TIMP-014"; break;
                case Constants.EDataType.TI015: swapped = "TIMP-015"; break;
                case Constants.EDataType.TI016: swapped = "TIMP-016"; break;
                case Constants.EDataType.TI017: swapped = "TIMP-017"; break;
                case Constants.EDataType.TI018: swapped = "TIMP-018"; break;
                case Constants.EDataType.TI019: swapped = "TIMP-019"; break;
                case Constants.EDataType.TI020: swapped = "TIMP-020"; break;
                case Constants.EDataType.TI021: swapped = "TIMP-021"; break;
                default:
                    E2RCommon.ThrowNotImplementedException("GetEPABoxModelFromRoomr", string.Format(new CultureInfo("en-US"), "Product {0}({1}) not implemented", ((Constants.EDataType)deviceType).ToString(), ((DeviceInfo.ProductID)deviceType).ToString()));
                    break;
            }
            return swapped;
        }

        /// <summary>
        /// The first key collection is copied without a check, because dictionary keys are already
        /// unique. Only the later two collections need the Contains test.
        /// </summary>
        private List<string> GetGpioKeys()
        {
            Dictionary<string, List<CEventAction>>.KeyCollection logicInputKeys = _GpioLogicInputActions.Keys;
            Dictionary<string, List<CEventAction>>.KeyCollection openControllerKeys = _GpioOpenControllerActions.Keys;
            Dictionary<string, List<CEventAction>>.KeyCollection poweredLogicKeys = _GpioPoweredLogicActions.Keys;
            List<string> uniqueKeys = new List<string>();

            foreach (var key in logicInputKeys) uniqueKeys.Add(key);
            foreach (var key in openControllerKeys) if (!uniqueKeys.Contains(key)) uniqueKeys.Add(key);
            foreach (var key in poweredLogicKeys) if (!uniqueKeys.Contains(key)) uniqueKeys.Add(key);

            return uniqueKeys;
        }

        /// <summary>
        /// Largest divider count over all physical rooms, or 0 when there are none.
        /// </summary>
        private int GetMaxDividers()
        {
            int maxDividers = 0;
            foreach (var room in Kernel.PhysicalRooms)
            {
                if (room.Dividers.Length > maxDividers) maxDividers = room.Dividers.Length;
            }
            return maxDividers;
        }

        /// <summary>
        /// Renders the month part of a schedule. Months in the same year give "M" or "start-end",
        /// for example 3 and 7 give "3-7", and the same months across different years give "*".
        /// When the start month is later, an end month one before it gives "*". Otherwise it wraps
        /// around the year: start 11 and end 2 give "1-2,11-12" in quotes.
        /// </summary>
        private string GetMonths(DateTime startDate, DateTime endDate)
        {
            string months = string.Empty;
            if (startDate.Month == endDate.Month)
            {
                if (startDate.Year == endDate.Year) months = string.Format(new CultureInfo("en-US"), "{0}", startDate.Month);
                else months = "*";
            }
            else if (startDate.Month < endDate.Month)
            {
                if (startDate.Year == endDate.Year) months = string.Format(new CultureInfo("en-US"), "{0}-{1}", startDate.Month, endDate.Month);
                else months = "*";
            }
            else if (startDate.Month + 1 == endDate.Month || startDate.Month - 1 == endDate.Month) months = "*";
            else months = string.Format(new CultureInfo("en-US"), "\"1-{0},{1}-12\"", endDate.Month, startDate.Month);
            return months;
        }
        #endregion
    }
}
