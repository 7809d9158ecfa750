/*
 * Helper types and lookups for converting a loaded room model into room command output. GetTables
 * walks a directory tree and collects each text block running from a "TABLE - START" line to a
 * "TABLE - END" line, tagged with a device name taken from its file name. GetPlinkTable and
 * GetVboxTable then take matching blocks out of that shared list, so the list must be filled
 * before either runs. GetObjectFromModelId maps a model ID in a named subroom and configuration to
 * a type code and system number. Device caches are keyed by device ID and reset by InitMemberData,
 * and output lines reach the file through WriteToFile.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

using AlmeLia;
using RenneMex;

namespace BraveRex
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Member values are explicit and not contiguous, so treat them as fixed codes rather than
        /// as indexes or counts.
        /// </summary>
        private enum eCodecs
        {
            G711_uLaw = 0,
            G711_aLaw = 8,
            G722 = 9,
        }

        /// <summary>
        /// A value type, so an entry read out of a list or dictionary is a copy, and setting its
        /// fields does not change the stored entry.
        /// </summary>
        private struct sDivGPIOTable
        {
            public UInt32 RoomNumber;
            public UInt32 DividerNumber;
            public UInt32 GpioSepn;
            public sDivGPIOTable(UInt32 rm, UInt32 dn, UInt32 gs)
            {
                this.RoomNumber = rm;
                this.DividerNumber = dn;
                this.GpioSepn = gs;
            }
        }

        /// <summary>
        /// The constructor leaves DividerStates empty, so callers must fill it in after
        /// construction.
        /// </summary>
        private struct sRoomDivStateTable
        {
            public UInt32 RoomNumber;
            public string SubRoomName;
            public string MixName;
            public string DividerStates;
            public sRoomDivStateTable(UInt32 rn, string sn, string mn)
            {
                this.RoomNumber = rn;
                this.SubRoomName = sn;
                this.MixName = mn;
                this.DividerStates = String.Empty;
            }
        }
        
        /// <summary>
        /// Each member is a single distinct bit, so members can be combined with | and tested with
        /// &amp;. None is zero, so HasFlag(None) is true for any value.
        /// </summary>
        [FlagsAttribute]
        private enum eConvertTypes
        {
            None                = 0x00000000,
            VBoxTable           = 0x00000001,
            SystemNumbering     = 0x00000002,
            PLinkTable          = 0x00000004,
            RoomCommands        = 0x00000008,
            EndPointCommands    = 0x00000010,
            MatrixCommands      = 0x00000020,
            BoxCommands         = 0x00000040,        
            StackCommands       = 0x00000080,
            VoipCommands        = 0x00000100,
            ReferenceCommands   = 0x00000200,
            DanteCommands       = 0x00000400,
        }

        /// <summary>
        /// One bit per day, with Sunday in the highest used bit and Saturday in the lowest, so any
        /// set of days fits in the low seven bits. For example, Monday | Friday = 0x20 | 0x02 =
        /// 0x22.
        /// </summary>
        public enum EDays : byte
        {
            Sunday      = 0x40,
            Monday      = 0x20,
            Tuesday     = 0x10,
            Wednesday   = 0x08,
            Thursday    = 0x04,
            Friday      = 0x02,
            Saturday    = 0x01,
        }

        /// <summary>
        /// Searches every physical room for a subroom with the given name, then that subroom for a
        /// configuration with the given name, then each object collection in the fixed order below.
        /// The first object whose ModelID equals iD wins: it returns (type code, system number) and
        /// sets name to its ChannelName. If nothing matches, it returns null and leaves name
        /// unchanged. A subroom or configuration name that matches but lacks the ID does not stop
        /// the search, so later rooms with the same names are still checked.
        /// </summary>
        private Tuple<UInt16, UInt16> GetObjectFromModelId(string subroomName, string configName, UInt32 iD, ref string name)
        {
            foreach (RenneMex.CPhysicalRoom loPhys in Kernel.PhysicalRooms)
            {
                foreach (RenneMex.CSubroom loSub in loPhys.Subrooms)
                {
                    if (loSub.Name == subroomName)
                    {
                        foreach (RenneMex.CAudioConfiguration loConig in loSub.AudioConfigurations)
                        {
                            if (loConig.Name == configName)
                            {
                                //go through each type in the config
                                foreach (CBasicMicrophone loObj in loConig.BasicMicrophones)
                                {
                                    if (iD == loObj.ModelID)
                                    {
                                        UInt16 type = 1;
                                        // The system number is built from the firmware device ID
                                        // of the first location node's ObjectID, the type code,
                                        // and the second node's ObjectID plus one (ObjectID 0 is
                                        // passed as 1). The location therefore needs at least two
                                        // IDNode entries.
                                        decimal sn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(loObj.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                    type, loObj.LocationID.IDNode[1].ObjectID + 1);
                                        name = loObj.ChannelName;
                                        // Returning here means later collections are never
                                        // searched. Basic microphones and plain microphones both
                                        // report type 1, so the caller cannot tell them apart from
                                        // the type alone.
                                        return (new Tuple<UInt16, UInt16>(type, MyConvert.ToUInt16(sn)));                                        
                                    }
                                }

                                //go through each type in the config
                                foreach (CBeamFormingMicrophone loObj in loConig.BeamFormingMicrophones)
                                {
                                    if (iD == loObj.ModelID)
                                    {
                                        UInt16 type = 13;
                                        decimal sn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(loObj.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                    type, loObj.LocationID.IDNode[1].ObjectID + 1);
                                        name = loObj.ChannelName;
                                        return (new Tuple<UInt16, UInt16>(type, MyConvert.ToUInt16(sn)));                                        
                                    }
                                }

                                //go through each type in the config
                                foreach (CDanteInput loObj in loConig.DanteInput)
                                {
                                    if (iD == loObj.ModelID)
                                    {
                                        UInt16 type = 12;
                                        decimal sn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(loObj.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                    type, loObj.LocationID.IDNode[1].ObjectID + 1);
                                        name = loObj.ChannelName;
                                        return (new Tuple<UInt16, UInt16>(type, MyConvert.ToUInt16(sn)));                                        
                                    }
                                }
                                
                                //go through each type in the config
                                foreach (CFader loObj in loConig.Faders)
                                {
                                    if (iD == loObj.ModelID)
                                    {
                                        UInt16 type = 10;
                                        decimal sn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(loObj.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                    type, loObj.LocationID.IDNode[1].ObjectID + 1);
                                        name = loObj.ChannelName;
                                        return (new Tuple<UInt16, UInt16>(type, MyConvert.ToUInt16(sn)));                                        
                                    }
                                }
                                                                
                                //go through each type in the config
                                foreach (CInput loObj in loConig.Inputs)
                                {
                                    if (iD == loObj.ModelID)
                                    {
                                        UInt16 type = 2;
                                        decimal sn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(loObj.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                    type, loObj.LocationID.IDNode[1].ObjectID + 1);
                                        name = loObj.ChannelName;
                                        return (new Tuple<UInt16, UInt16>(type, MyConvert.ToUInt16(sn)));                                        
                                    }
                                }

                                //go through each type in the config
                                foreach (CMicrophone loObj in loConig.Microphones)
                                {
                                    if (iD == loObj.ModelID)
                                    {
                                        UInt16 type = 1;
                                        decimal sn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(loObj.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                    type, loObj.LocationID.IDNode[1].ObjectID + 1);
                                        name = loObj.ChannelName;
                                        return (new Tuple<UInt16, UInt16>(type, MyConvert.ToUInt16(sn)));                                        
                                    }
                                }

                                //go through each type in the config
                                foreach (CProcBlock loObj in loConig.ProcBlocks)
                                {
                                    if (iD == loObj.ModelID)
                                    {
                                        UInt16 type = 9;
                                        decimal sn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(loObj.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                    type, loObj.LocationID.IDNode[1].ObjectID + 1);
                                        name = loObj.ChannelName;
                                        return (new Tuple<UInt16, UInt16>(type, MyConvert.ToUInt16(sn)));                                        
                                    }
                                }

                                //go through each type in the config
                                foreach (CStandardMicrophone loObj in loConig.StandardMicrophone)
                                {
                                    if (iD == loObj.ModelID)
                                    {
                                        UInt16 type = 24;
                                        decimal sn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(loObj.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                    type, loObj.LocationID.IDNode[1].ObjectID + 1);
                                        name = loObj.ChannelName;
                                        return (new Tuple<UInt16, UInt16>(type, MyConvert.ToUInt16(sn)));                                        
                                    }
                                }

                                //go through each type in the config
                                foreach (CTelcoReceive loObj in loConig.TelcoReceives)
                                {
                                    if (iD == loObj.ModelID)
                                    {
                                        UInt16 type = 3;
                                        decimal sn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(loObj.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                    type, loObj.LocationID.IDNode[1].ObjectID + 1);
                                        name = loObj.ChannelName;
                                        return (new Tuple<UInt16, UInt16>(type, MyConvert.ToUInt16(sn)));                                        
                                    }
                                }

                                //go through each type in the config
                                foreach (CUsbReceive loObj in loConig.UsbReceives)
                                {
                                    if (iD == loObj.ModelID)
                                    {
                                        UInt16 type = 14;
                                        decimal sn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(loObj.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                    type, loObj.LocationID.IDNode[1].ObjectID + 1);
                                        name = loObj.ChannelName;
                                        return (new Tuple<UInt16, UInt16>(type, MyConvert.ToUInt16(sn)));                                        
                                    }
                                }

                                //go through each type in the config
                                foreach (CVoipReceive loObj in loConig.VoipReceives)
                                {
                                    if (iD == loObj.ModelID)
                                    {
                                        UInt16 type = 5;
                                        decimal sn = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(loObj.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                    type, loObj.LocationID.IDNode[1].ObjectID + 1);
                                        name = loObj.ChannelName;
                                        return (new Tuple<UInt16, UInt16>(type, MyConvert.ToUInt16(sn)));                                        
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            //fail securely
            return (null);
        }
        
        /// <summary>
        /// Scans the list from its end and consumes at most one table, the last one whose header
        /// part contains "PLINK". It sets devName from that entry, removes the entry, and stops.
        /// Repeated calls therefore drain PLINK tables from last to first. With no match, it
        /// returns an empty string and leaves devName and the list unchanged.
        /// </summary>
        private string GetPlinkTable(ref List<Tuple<string, string>> tables, ref string devName)
        {
            string ret = String.Empty;
            for (int idx = (tables.Count - 1); idx >= 0; --idx)
            {
                // IndexOf returns -1 when "START" is missing, and Substring(0, -1) would then
                // throw. Entries built by GetTablesFromFile always begin with a line containing
                // "TABLE - START", so mid is found for them.
                int mid = tables[idx].Item2.IndexOf("START", 0);
                // Only the text before the first "START" is checked, so a "PLINK" appearing in the
                // table body does not make a match.
                if (tables[idx].Item2.Substring(0, mid).Contains("PLINK"))
                {
                    if (ret != tables[idx].Item2)
                    {
                        devName = tables[idx].Item1;
                        ret = tables[idx].Item2;
                    }
                    tables.RemoveAt(idx);
                    break;
                }
            }
            return (ret);
        }

        /// <summary>
        /// Recurses into each subdirectory and parses each file, appending every table to the same
        /// list in enumeration order. Directory.GetFileSystemEntries does not guarantee an order,
        /// and that order decides which table GetPlinkTable treats as last.
        /// </summary>
        private void GetTables(string directoryToFileSet, List<Tuple<string, string>> tables)
        {
            string[] entries = Directory.GetFileSystemEntries(directoryToFileSet);
            ILogger loggerU = LoggerService.GetLogger();

            foreach (string file in entries)
            {
                FileAttributes attributes = File.GetAttributes(file);

                loggerU.Debug(String.Format(new CultureInfo("en-US"), "[IXDEZOTimp2RoomR2] GetTables: File Attributes on {0} = {1}", file, attributes.ToString()));

                // Checked with a bit mask because a directory can carry other attribute bits as
                // well, such as hidden or read-only.
                if ((attributes & FileAttributes.Directory) == FileAttributes.Directory)
                {
                    GetTables(file, tables);
                }
                else
                {
                    GetTablesFromFile(file, tables);
                }
            }
        }
        
        /// <summary>
        /// A two-state line scanner. Outside a table, lines are skipped until one contains "TABLE -
        /// START". Inside, every line is kept, including a second START line, until one contains
        /// "TABLE - END". Each finished block is then added with the file's device name. For
        /// example, lines "x", "VBOX TABLE - START", "a", "TABLE - END" yield one entry holding the
        /// last three lines, each followed by Environment.NewLine. A table still open at end of
        /// file is dropped.
        /// </summary>
        private void GetTablesFromFile(string file, List<Tuple<string, string>> tables)
        {
            string table = String.Empty;
            bool BeginTable = false;
            // Computed once per file, so every table from this file gets the same device name.
            string deviceName = GetDeviceNameFromFileName(Path.GetFileName(file));
            StreamReader sr = null;
            ILogger loggerU = LoggerService.GetLogger();

            try
            {
                loggerU.Debug(String.Format(new CultureInfo("en-US"), "[IXDEZOTimp2RoomR2] GetTablesFromFile: About to open file {0}", file));
                sr = File.OpenText(file);
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();

                    if (!BeginTable)
                    {
                        if (line.Contains("TABLE - START") == true)
                        {
                            table = table + line + Environment.NewLine;
                            BeginTable = true;
                            loggerU.Debug(String.Format(new CultureInfo("en-US"), "[IXDEZOTimp2RoomR2] GetTablesFromFile: Found table {0}", line));
                        }
                    }
                    else
                    {
                        table = table + line + Environment.NewLine;
                        if (line.Contains("TABLE - END") == true)
                        {
                            BeginTable = false;
                            tables.Add(new Tuple<string, string>(deviceName, table));
                            // Reset so that the next table starts from empty text instead of being
                            // appended to this one.
                            table = string.Empty;
                        }
                    }
                }
            }
            catch (Exception parseEx)
            {
                loggerU.Debug(String.Format(new CultureInfo("en-US"), "[IXDEZOTimp2RoomR2] GetTablesFromFile: Exception {0}", parseEx.Message));
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// Falls back to the local zone when the string cannot be parsed or parsing yields null.
        /// Only the whole-hour part of the base offset is returned, ignoring daylight saving.
        /// TimeSpan.Hours truncates toward zero, so +05:30 gives 5 and -03:30 gives -3.
        /// </summary>
        private short GetTimeZone(string timezone)
        {
            TimeZoneInfo timeZone;

            try
            {
                timeZone = TimeZoneInfo.FromSerializedString(timezone);
                if (timeZone == null)
                {
                    timeZone = TimeZoneInfo.Local;
                }
            }
            catch
            {
                timeZone = TimeZoneInfo.Local;
            }

            return (MyConvert.ToInt16(timeZone.BaseUtcOffset.Hours));
        }

        /// <summary>
        /// An unknown ID yields a fresh empty device that is not added to the cache, so changes to
        /// it are lost unless it is stored with SetVBoxDev.
        /// </summary>
        private RenneMex.CVTableDevice GetVBoxDev(UInt32 did)
        {
            UInt32 key = did;

            if (_Vtabledevs.ContainsKey(key))
            {
                return (_Vtabledevs[key]);
            }
            else
            {
                return (new RenneMex.CVTableDevice());
            }
        }

        /// <summary>
        /// Unlike GetPlinkTable, this does not stop at the first match: every entry whose header
        /// contains "VBOX" is removed. Because the scan runs backwards, the returned text is the
        /// earliest such entry in list order. For example, with matches at indices 1 and 4, index 4
        /// is read and removed first, then index 1 overwrites ret.
        /// </summary>
        private string GetVboxTable(ref List<Tuple<string, string>> tables)
        {
            string ret = String.Empty;
            for (int idx = (tables.Count - 1); idx >= 0; --idx)
            {
                int mid = tables[idx].Item2.IndexOf("START", 0);
                if (tables[idx].Item2.Substring(0, mid).Contains("VBOX"))
                {
                    if (ret != tables[idx].Item2)
                    {
                        ret = tables[idx].Item2;
                    }
                    tables.RemoveAt(idx);
                }
            }
            return (ret);
        }

        /// <summary>
        /// Returns one year when both dates fall in the same year, otherwise "start-end" joined by
        /// a hyphen. The order is not checked, so the start year is always written first.
        /// </summary>
        private string GetYears(DateTime startDate, DateTime endDate)
        {
            string ret = String.Empty;

            if (startDate.Year == endDate.Year)
            {
                ret = String.Format(new CultureInfo("en-US"), "{0}", startDate.Year);
            }
            else
            {
                ret = String.Format(new CultureInfo("en-US"), "{0}-{1}", startDate.Year, endDate.Year);
            }

            return (ret);
        }

        /// <summary>
        /// Treats GPIOPinID 0 as unassigned and returns true on the first divider with any other
        /// value. An empty array gives false.
        /// </summary>
        private bool HasGPIO(RenneMex.CDivider[] dividers)
        {
            bool ret = false;

            foreach (RenneMex.CDivider div in dividers)
            {
                if (div.GPIOPinID != 0)
                {
                    ret = true;
                    break;
                }
            }
            return (ret);
        }

        /// <summary>
        /// Resets all per-conversion state before a new run. _StackInfo is replaced with a new
        /// object rather than cleared, and _GLinkIndex restarts at 1, not 0. The E2RCommon
        /// collections are cleared only when push is true, so without it they carry over from the
        /// previous run.
        /// </summary>
        private void InitMemberData(bool push = false)
        {
            this._StackInfo = new AlmeLia.CStackDev();
            this._DividerGPIOAssignment.Clear();
            this._RoomDividerState.Clear();
            this._RoomProperties.Clear();
            this._Boxdevs.Clear();
            this._VoipSettings.Clear();
            this._VoipBases.Clear();
            this._Vtabledevs.Clear();
            this._CustomEventDestination = string.Empty;
            this._Groups.Clear();
            this._Macros.Clear();
            this._Timers.Clear();
            this._CustomEvents.Clear();
            this._GPIOs.Clear();
            this._GpioLogicInput.Clear();
            this._GpioOpenCollectorOutput.Clear();
            this._GpioPoweredLogicOutput.Clear();
            this._GpioLogicInputActions.Clear();
            this._GpioOpenControllerActions.Clear();
            this._GpioPoweredLogicActions.Clear();
            this._TimerActions.Clear();
            this._Faders.Clear();
            this._ProcBlocks.Clear();
            this._TelcoRxs.Clear();
            this._TelcoTxs.Clear();
            this._UsbRxs.Clear();
            this._UsbTxs.Clear();
            this._UserAgents.Clear();
            this._VoipRxs.Clear();
            this._VoipTxs.Clear();
            this._Dantes.Clear();
            this._SignalGenerators.Clear();
            this._GatingGroups.Clear();
            this._GLinkIndex = 1;
            this._GLinkAssignmentMapping.Clear();
            this._GLinkAssignmentReferenceMapping.Clear();    
            if (push)
            {
                this.E2RCommon._BeamFormingMicrophones.Clear();
                this.E2RCommon._Crosspoints.Clear();
                this.E2RCommon._Microphones.Clear();
                this.E2RCommon._SRMicrophones.Clear();                
                this.E2RCommon._Outputs.Clear();
                this.E2RCommon._Speakers.Clear();
                this.E2RCommon._VirtualRefs.Clear();
            }
        }

        /// <summary>
        /// Returns true only when vals[index] is null and lies after the first "1" and before the
        /// second "1". Values that are neither null nor "1" are ignored and do not end the span.
        /// For example, with {"1", null, "1", null}, index 1 gives true and index 3 gives false. An
        /// index outside the array gives false.
        /// </summary>
        private bool IsInbetweenOnes(string[] vals, int index)
        {
            bool ret = false;
            bool foundOne = false;
            bool foundSecondOne = false;

            for (int idx = 0; idx < vals.Length; ++idx)
            {
                if (vals[idx] == "1")
                {
                    if (!foundOne)
                    {
                        foundOne = true;
                    }
                    else
                    {
                        if (!foundSecondOne)
                        {
                            foundSecondOne = true;
                        }
                    }
                }
                else if (vals[idx] == null)
                {
                    if (foundOne && !foundSecondOne)
                    {
                        if (idx == index)
                        {
                            ret = true;
                        }
                    }
                }
            }
            return (ret);
        }

        /// <summary>
        /// Matches exactly three device type codes. Any other value is not treated as VoIP.
        /// </summary>
        private bool IsVoipDevice(UInt16 deviceType)
        {
            if ((deviceType == 148) ||
                (deviceType == 149) ||
                (deviceType == 154))
            {
                return (true);
            }
            return (false);
        }

        /// <summary>
        /// Replace is a single pass, so three commas become two: "a,,,b" becomes "a,,b". Leading
        /// commas are then trimmed, and a trailing comma gets "CLEAR" appended, so "A,B," is
        /// written as "A,B,CLEAR". A string that is empty after trimming makes the index below
        /// throw IndexOutOfRangeException.
        /// </summary>
        private void MassageMacroStringAndWrite(string macrostring, FileStream fs)
        {
            macrostring = macrostring.Replace(",,", ",");
            macrostring = macrostring.TrimStart(new char[] { ',' });
            if (macrostring[macrostring.Length - 1] == ',')
            {
                macrostring = macrostring + "CLEAR";
            }

            WriteToFile(fs, macrostring, true);
        }

        /// <summary>
        /// Replaces any existing entry, so the cache holds at most one device per device ID and the
        /// last call wins.
        /// </summary>
        private void SetBoxDev(UInt32 did, AlmeLia.CBoxDev dev)
        {
            UInt32 key = did;

            if (_Boxdevs.ContainsKey(key))
            {
                _Boxdevs.Remove(key);
            }
            _Boxdevs.Add(key, dev);
        }

        /// <summary>
        /// Same replace-on-write rule as SetBoxDev, applied to the VBOX device cache that
        /// GetVBoxDev reads.
        /// </summary>
        private void SetVBoxDev(UInt32 did, RenneMex.CVTableDevice dev)
        {
            UInt32 key = did;

            if (_Vtabledevs.ContainsKey(key))
            {
                _Vtabledevs.Remove(key);
            }
            _Vtabledevs.Add(key, dev);
        }

        /// <summary>
        /// For each kernel device record, finds the first table device with the same serial number
        /// and sets its IDNode.ObjectID to that record's DID. If several kernel records share a
        /// serial, the last one processed wins. Table devices with no matching serial keep their
        /// IDs. A null table does nothing.
        /// </summary>
        private void UpdateVTable(ref RenneMex.CVTable vtable)
        {
            if(vtable != null)
            {
                foreach (RenneMex.CTimpDeviceProps TimpDevObj in this.Kernel.TimpDevicePropObjs)
                {
                    foreach (RenneMex.CVTableDevice vtabledev in vtable.VTableDevice)
                    {
                        if (TimpDevObj.SerialNumber == vtabledev.SerialNumber)
                        {
                            vtabledev.IDNode.ObjectID = (UInt32)TimpDevObj.DID;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Encoding.UTF8.GetBytes emits no byte order mark, so repeated calls produce a continuous
        /// UTF-8 stream. Bytes are written at the stream's current position, and the stream is not
        /// flushed here.
        /// </summary>
        private void WriteToFile(FileStream fs, string line, bool addNewLine = true)
        {
            if (addNewLine == true)
            {
                line = line + Environment.NewLine;
            }
            Byte[] bytes = Encoding.UTF8.GetBytes(line);
            fs.Write(bytes, 0, bytes.Length);
        }
    }
}
