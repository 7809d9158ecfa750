/*
 * Helper routines for the room converter turn the kernel's rooms, dividers and configured objects
 * into the text values the converter writes. These include per-divider state strings, month and
 * year range fields, TIMP model strings and (zone type, system number) pairs. Endpoint and GPIO
 * keys come from the converter's own dictionaries plus shared collections on E2RCommon;
 * InitMemberData empties those dictionaries, and clears the shared ones only on a push. GetTables
 * reads table text from every file under a directory into a list of (device name, table text)
 * pairs. GetSBSTable, GetPlinkTable and GetVboxTable then take matching entries out of that list,
 * so they must run after it is filled, and each removes what it returns. Output goes through
 * WriteToFile as UTF-8 lines on an open FileStream.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.XPath;
using Common;
using static Common.Devices.DeviceInfo;
using BrivaVik;
using RenneMex;
using EDataType = RenneMex.Constants.EDataType;
using Slf;
using DateTime = System.DateTime;

namespace ValbeLia
{
    internal partial class RoomRConverter
    {
        #region Methods
        /// <summary>
        /// Builds a comma-separated string with one entry per divider of the room, for the subroom
        /// whose ID is configiD. A divider the subroom lies beside gets "1", and every other
        /// divider gets "0" or "X" by the passes below. A room with no dividers gives an empty
        /// string.
        /// </summary>
        private string GetDividerStates(CPhysicalRoom room, uint configiD, bool isAtomicSubroom)
        {
            string dividerstates;
            string[] values = new string[room.Dividers.Length];
            // Holds (divider ID, left, right) only for dividers where the subroom was found on at
            // least one side; every other slot stays null and counts as no contact.
            Tuple<uint, bool?, bool?>[] tTuple = new Tuple<uint, bool?, bool?>[room.Dividers.Length];
            int enabledCount = 0;
            for (uint div = 0; div < room.Dividers.Length; div++)
            {
                bool? left = null;
                bool? right = null;
                // Each subroom list is scanned until a zero entry, so zero ends the list, and a
                // configiD of 0 never sets either flag.
                for (int rm = 0; room.Dividers[div].SubroomsToLeft[rm] != 0; rm++)
                {
                    if (room.Dividers[div].SubroomsToLeft[rm] == configiD)
                    {
                        left = true;
                        // The tuple is rebuilt on each hit, so once the right-side loop has run it
                        // carries both flags for that divider.
                        tTuple[div] = new Tuple<uint, bool?, bool?>(room.Dividers[div].ID, left, right);
                    }
                }
                for (int rm = 0; room.Dividers[div].SubroomsToRight[rm] != 0; rm++)
                {
                    if (room.Dividers[div].SubroomsToRight[rm] == configiD)
                    {
                        right = true;
                        tTuple[div] = new Tuple<uint, bool?, bool?>(room.Dividers[div].ID, left, right);
                    }
                }
            }
            // Second pass: each flagged side sets the divider to "1" and adds one to enabledCount,
            // so a divider with the subroom on both sides counts twice.
            for (int i = 0; i < tTuple.Length; i++)
            {
                if (tTuple[i] != null)
                {
                    if (tTuple[i].Item2 == true)
                    {
                        values[i] = "1";
                        enabledCount++;
                        // A subroom left of divider i marks every later divider that is still
                        // unset as "X". A later flagged divider still overwrites that "X" with "1"
                        // when the loop reaches it.
                        for (int j = i + 1; j < values.Length; j++)
                        {
                            if (values[j] == null)
                                values[j] = "X";
                        }
                    }
                    if (tTuple[i].Item3 == true)
                    {
                        values[i] = "1";
                        enabledCount++;
                        // A subroom right of divider i marks earlier unset dividers "X"; an
                        // earlier divider already holding "1" keeps it.
                        for (int j = i - 1; j >= 0; j--)
                        {
                            if (values[j] == null)
                                values[j] = "X";
                        }
                    }
                }
            }
            // Third pass fills the remaining gaps. Take three dividers with the subroom right of
            // divider 0 and left of divider 2: the second pass leaves "1", null, "1" and
            // enabledCount is 2. IsInbetweenOnes then finds index 1 after the first "1" and before
            // the second, so the result is "1,0,1".
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] == null)
                {
                    // In a non-atomic subroom with zero or one contact, every gap becomes "0".
                    // With more contacts, only gaps between the first two "1"s become "0" and the
                    // rest become "X". An atomic subroom turns every gap into "X".
                    if (!isAtomicSubroom)
                    {
                        // Example: with three dividers and the subroom left of divider 1 only,
                        // divider 2 is already "X", enabledCount is 1 and divider 0 becomes "0",
                        // giving "0,1,X".
                        if (enabledCount == 1 || enabledCount == 0)
                            values[i] = "0";
                        else if (IsInbetweenOnes(values, i))
                            values[i] = "0";
                        else
                            values[i] = "X";
                    }
                    else
                    {
                        values[i] = "X";
                    }
                }

            }
            dividerstates = string.Empty;
            for (int i = 0; i < values.Length; i++)
            {
                dividerstates += values[i] + ",";
            }
            // By now every entry is "0", "1" or "X", so trimming only drops the trailing comma.
            dividerstates = dividerstates.Trim(',');
            return dividerstates;
        }

        /// <summary>
        /// Returns the last day of a month number as text. February always gives "28", with no
        /// leap-year case. Any value not listed, including numbers outside 1 to 12, falls to "30".
        /// </summary>
        private string GetEndOfMonthDay(int month)
        {
            string day = string.Empty;
            switch (month)
            {
                case 2: day = "28"; break;
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    day = "31"; break;
                default: day = "30"; break;
            }
            return day;
        }

        /// <summary>
        /// Gathers the keys of each endpoint dictionary, some held on this instance and some on
        /// E2RCommon, into one list. Keys keep first-seen order, following the order the
        /// dictionaries are visited, and a key found in several dictionaries appears once. The
        /// Contains check is a linear scan, so the cost grows with the square of the key count.
        /// </summary>
        private List<string> GetEndPointKeys()
        {
            List<string> endPoints = new List<string>();
            foreach (var item in E2RCommon._BeamFormingMicrophones.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in this._Dantes.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in this._Faders.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in E2RCommon._Microphones.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in E2RCommon._SRMicrophones.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in E2RCommon._Outputs.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in this._ProcBlocks.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in this._SignalGenerators.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in E2RCommon._Speakers.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in this._TelcoRxs.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in this._TelcoTxs.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in this._UsbRxs.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in this._UsbTxs.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in this._UserAgents.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in E2RCommon._VirtualRefs.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in this._VoipRxs.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            foreach (var item in this._VoipTxs.Keys)
            {
                if (!endPoints.Contains(item))
                {
                    endPoints.Add(item);
                }
            }
            return endPoints;
        }

        /// <summary>
        /// Maps a device type code to its TIMP model string; the three types IsVoipDevice accepts
        /// map to 014, 015 and 020. An unmapped code goes to
        /// E2RCommon.ThrowNotImplementedException, with the code named both as an EDataType and as
        /// a ProductID. If that call returns, the empty string is returned.
        /// </summary>
        private string GetEPABoxModelFromRoomr(ushort deviceType)
        {
            string devicetype = string.Empty;
            switch ((EDataType)deviceType)
            {
                case EDataType.eData_UDI100: devicetype = "TIMP-010"; break;
                case EDataType.eData_UIO100: devicetype = "TIMP-011"; break;
                case EDataType.eData_UTP100: devicetype = "TIMP-012"; break;
                case EDataType.eData_UMX100: devicetype = "TIMP-013"; break;
                case EDataType.eData_ATM100: devicetype = "TIMP-014"; break;
                case EDataType.eData_VIP100: devicetype = "TIMP-015"; break;
                case EDataType.eData_TxB001: devicetype = "TIMP-016"; break;
                case EDataType.eData_RxB001: devicetype = "TIMP-017"; break;
                case EDataType.eData_VIP001: devicetype = "TIMP-018"; break;
                case EDataType.eData_ADM100: devicetype = "TIMP-019"; break;
                case EDataType.eData_ATM110: devicetype = "TIMP-020"; break;
                case EDataType.eData_UWC100: devicetype = "TIMP-021"; break;
                default:
                    {
                        E2RCommon.ThrowNotImplementedException("GetEPABoxModelFromRoomr",
                            string.Format("Product {0}({1}) not implemented", ((EDataType)deviceType).ToString(), ((ProductID)deviceType).ToString()));
                    }
                    break;
            }
            return devicetype;
        }

        /// <summary>
        /// Returns the union of GPIO interface keys that have actions of any of the three kinds, in
        /// the order logic input, open controller, powered logic. The first set is added unchecked
        /// because dictionary keys are already distinct; the later sets skip keys already present.
        /// </summary>
        private List<string> GetGpioKeys()
        {
            Dictionary<string, List<CEventAction>>.KeyCollection gpioLogicInput = this._GpioLogicInputActions.Keys;
            Dictionary<string, List<CEventAction>>.KeyCollection gpioOpenController = this._GpioOpenControllerActions.Keys;
            Dictionary<string, List<CEventAction>>.KeyCollection gpioPoweredLogicController = this._GpioPoweredLogicActions.Keys;
            List<string> interfaces = new List<string>();
            foreach (var key in gpioLogicInput)
            {
                interfaces.Add(key);
            }
            foreach (var key in gpioOpenController)
            {
                if (!interfaces.Contains(key))
                {
                    interfaces.Add(key);
                }
            }
            foreach (var key in gpioPoweredLogicController)
            {
                if (!interfaces.Contains(key))
                {
                    interfaces.Add(key);
                }
            }
            return interfaces;
        }

        /// <summary>
        /// Returns the largest divider count over all physical rooms in the kernel, or 0 when there
        /// are no rooms.
        /// </summary>
        private int GetMaxDividers()
        {
            int maxDividers = 0;
            foreach (var room in this.Kernel.PhysicalRooms)
            {
                if (room.Dividers.Length > maxDividers)
                {
                    maxDividers = room.Dividers.Length;
                }
            }
            return maxDividers;
        }

        /// <summary>
        /// Builds a month field from a start and an end date. The same month and year gives that
        /// month alone, such as "5". Increasing months in the same year give a range such as "3-7".
        /// The same or an increasing month in different years gives "*".
        /// </summary>
        private string GetMonths(DateTime startDate, DateTime endDate)
        {
            string months = string.Empty;
            if (startDate.Month == endDate.Month)
            {
                if (startDate.Year == endDate.Year)
                {
                    months = string.Format("{0}", startDate.Month);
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
                    months = string.Format("{0}-{1}", startDate.Month, endDate.Month);
                }
                else
                {
                    months = "*";
                }
            }
            else
            {
                // When the start month is later than the end month, the span wraps past December
                // whatever the years. Start 11 and end 2 give "1-2,11-12" with the surrounding
                // double quotes included in the output. An end month one before the start, such as
                // 6 to 5, gives "*".
                if (startDate.Month + 1 == endDate.Month || startDate.Month - 1 == endDate.Month)
                    months = "*";
                else
                    months = string.Format(@"""1-{0},{1}-12""", endDate.Month, startDate.Month);
            }
            return months;
        }

        /// <summary>
        /// Searches every room for subrooms named subroomName, then their configurations named
        /// configName. It returns (zone type, system number) for the first object whose ModelID
        /// equals iD, or null if nothing matches. Object kinds are tried in the fixed order below,
        /// so the first hit wins even if another kind, subroom or room holds the same ID.
        /// </summary>
        private Tuple<ushort, ushort> GetObjectFromModelId(string subroomName, string configName, uint iD)
        {
            foreach (CPhysicalRoom room in Kernel.PhysicalRooms)
            {
                foreach (CSubroom subroom in room.Subrooms)
                {
                    if (subroom.Name == subroomName)
                    {
                        foreach (CAudioConfiguration config in subroom.AudioConfigurations)
                        {
                            if (config.Name == configName)
                            {
                                foreach (CBasicMicrophone mic in config.BasicMicrophones)
                                {
                                    if (iD == mic.ModelID)
                                    {
                                        // Each kind has its own zone type, and plain and basic
                                        // microphones both use 1. GetSystemNumbering receives
                                        // three values: the ID GetFwDidFromModelID returns for the
                                        // first location node, the zone type, and the second
                                        // location node's object ID plus one. Convert.ToUInt16
                                        // throws OverflowException for a result outside 0 to
                                        // 65535.
                                        ushort zoneType = 1;
                                        decimal systemNumber = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                            (decimal)zoneType, (uint)(mic.LocationID.IDNode[1].ObjectID + 1));
                                        return new Tuple<ushort, ushort>(zoneType, Convert.ToUInt16(systemNumber));
                                    }
                                }
                                foreach (CBeamFormingMicrophone mic in config.BeamFormingMicrophones)
                                {
                                    if (iD == mic.ModelID)
                                    {
                                        ushort zoneType = 13;
                                        decimal systemNumber = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                            (decimal)zoneType, (uint)(mic.LocationID.IDNode[1].ObjectID + 1));
                                        return new Tuple<ushort, ushort>(zoneType, Convert.ToUInt16(systemNumber));
                                    }
                                }
                                foreach (CDanteInput input in config.DanteInput)
                                {
                                    if (iD == input.ModelID)
                                    {
                                        ushort zoneType = 12;
                                        decimal systemNumber = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(input.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                            (decimal)zoneType, (uint)(input.LocationID.IDNode[1].ObjectID + 1));
                                        return new Tuple<ushort, ushort>(zoneType, Convert.ToUInt16(systemNumber));
                                    }
                                }
                                foreach (CFader fader in config.Faders)
                                {
                                    if (iD == fader.ModelID)
                                    {
                                        ushort zoneType = 10;
                                        decimal systemNumber = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(fader.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                            (decimal)zoneType, (uint)(fader.LocationID.IDNode[1].ObjectID + 1));
                                        return new Tuple<ushort, ushort>(zoneType, Convert.ToUInt16(systemNumber));
                                    }
                                }
                                foreach (CInput input in config.Inputs)
                                {
                                    if (iD == input.ModelID)
                                    {
                                        ushort zoneType = 2;
                                        decimal systemNumber = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(input.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                            (decimal)zoneType, (uint)(input.LocationID.IDNode[1].ObjectID + 1));
                                        return new Tuple<ushort, ushort>(zoneType, Convert.ToUInt16(systemNumber));
                                    }
                                }
                                foreach (CMicrophone mic in config.Microphones)
                                {
                                    if (iD == mic.ModelID)
                                    {
                                        ushort zoneType = 1;
                                        decimal systemNumber = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                            (decimal)zoneType, (uint)(mic.LocationID.IDNode[1].ObjectID + 1));
                                        return new Tuple<ushort, ushort>(zoneType, Convert.ToUInt16(systemNumber));
                                    }
                                }
                                foreach (CProcBlock mic in config.ProcBlocks)
                                {
                                    if (iD == mic.ModelID)
                                    {
                                        ushort zoneType = 9;
                                        decimal systemNumber = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                            (decimal)zoneType, (uint)(mic.LocationID.IDNode[1].ObjectID + 1));
                                        return new Tuple<ushort, ushort>(zoneType, Convert.ToUInt16(systemNumber));
                                    }
                                }
                                foreach (CStandardMicrophone mic in config.StandardMicrophone)
                                {
                                    if (iD == mic.ModelID)
                                    {
                                        ushort zoneType = 24;
                                        decimal systemNumber = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                            (decimal)zoneType, (uint)(mic.LocationID.IDNode[1].ObjectID + 1));
                                        return new Tuple<ushort, ushort>(zoneType, Convert.ToUInt16(systemNumber));
                                    }
                                }
                                foreach (CTelcoReceive mic in config.TelcoReceives)
                                {
                                    if (iD == mic.ModelID)
                                    {
                                        ushort zoneType = 3;
                                        decimal systemNumber = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                            (decimal)zoneType, (uint)(mic.LocationID.IDNode[1].ObjectID + 1));
                                        return new Tuple<ushort, ushort>(zoneType, Convert.ToUInt16(systemNumber));
                                    }
                                }
                                foreach (CUsbReceive input in config.UsbReceives)
                                {
                                    if (iD == input.ModelID)
                                    {
                                        ushort zoneType = 14;
                                        decimal systemNumber = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(input.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                            (decimal)zoneType, (uint)(input.LocationID.IDNode[1].ObjectID + 1));
                                        return new Tuple<ushort, ushort>(zoneType, Convert.ToUInt16(systemNumber));
                                    }
                                }
                                foreach (CVoipReceive voip in config.VoipReceives)
                                {
                                    if (iD == voip.ModelID)
                                    {
                                        ushort zoneType = 5;
                                        decimal systemNumber = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(voip.LocationID.IDNode[0].ObjectID, Kernel),
                                                                                            (decimal)zoneType, (uint)(voip.LocationID.IDNode[1].ObjectID + 1));
                                        return new Tuple<ushort, ushort>(zoneType, Convert.ToUInt16(systemNumber));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Removes every table whose text before its first '-' contains "SBS" and returns one of
        /// them. The scan runs from the end, so the returned text belongs to the matching entry
        /// with the lowest index; an empty string means nothing matched. Every entry must contain
        /// '-', since IndexOf returning -1 makes Substring throw. Entries from GetTablesFromFile
        /// meet this because they begin with the "TABLE - START" line.
        /// </summary>
        private string GetSBSTable(ref List<Tuple<string, string>> tables)
        {
            string table = string.Empty;
            for (int i = tables.Count - 1; i >= 0; i--)
            {
                string name = tables[i].Item2.Substring(0, tables[i].Item2.IndexOf('-', 0));
                if (name.Contains("SBS"))
                {
                    if (table != tables[i].Item2)
                    {
                        table = tables[i].Item2;
                    }
                    tables.RemoveAt(i);
                }
            }
            return table;
        }

        /// <summary>
        /// Takes out only the last "PLINK" table (scanning from the end, then breaking), sets
        /// devName to the device name stored with it and returns its text. Other PLINK tables stay
        /// in the list for later calls. With no match the result is empty and devName is left
        /// unchanged. Every entry must contain "START".
        /// </summary>
        private string GetPlinkTable(ref List<Tuple<string, string>> tables, ref string devName)
        {
            string table = string.Empty;
            for (int i = tables.Count - 1; i >= 0; i--)
            {
                int index = tables[i].Item2.IndexOf("START", 0);
                string name = tables[i].Item2.Substring(0, index);
                if (name.Contains("PLINK"))
                {
                    if (table != tables[i].Item2)
                    {
                        devName = tables[i].Item1;
                        table = tables[i].Item2;
                    }
                    tables.RemoveAt(i);
                    break;
                }
            }
            return table;
        }

        /// <summary>
        /// Walks directoryToFileSet recursively: it descends into each subdirectory and parses
        /// every other entry with GetTablesFromFile. Tables from all files in the tree are appended
        /// to the same list.
        /// </summary>
        private void GetTables(string directoryToFileSet, List<Tuple<string, string>> tables)
        {
            string[] fileSet = Directory.GetFileSystemEntries(directoryToFileSet);
            ILogger log = LoggerService.GetLogger();
            foreach (string file in fileSet)
            {
                FileAttributes fileAttributes = File.GetAttributes(file);
                log.Debug(string.Format("[EPATimp2RoomR] GetTables: File Attributes on {0} = {1}", file, fileAttributes.ToString()));
                if ((fileAttributes & FileAttributes.Directory) == FileAttributes.Directory)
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
        /// Collects each block of lines, from a line containing "TABLE - START" through a line
        /// containing "TABLE - END", with both ends included and each line followed by a newline.
        /// Each block is appended together with the device name derived from the file name. A start
        /// marker inside an open block is kept as content, and a block with no end line before the
        /// end of the file is dropped.
        /// </summary>
        private void GetTablesFromFile(string file, List<Tuple<string, string>> tables)
        {
            string contents = string.Empty;
            bool getContents = false;
            // This runs before the try block, so a failure here is not caught by the handler
            // below.
            string deviceName = GetDeviceNameFromFileName(Path.GetFileName(file));
            StreamReader fs = null;
            ILogger log = Slf.LoggerService.GetLogger();
            try
            {
                log.Debug(string.Format("[EPATimp2RoomR] GetTablesFromFile: About to open file {0}", file));
                fs = File.OpenText(file);
                while (!fs.EndOfStream)
                {
                    string line = fs.ReadLine();
                    if (!getContents)
                    {
                        if (line.Contains("TABLE - START"))
                        {
                            contents += line + Environment.NewLine;
                            getContents = true;
                            log.Debug(string.Format("[EPATimp2RoomR] GetTablesFromFile: Found table {0}", line));
                        }
                    }
                    else
                    {
                        contents += line + Environment.NewLine;
                        if (line.Contains("TABLE - END"))
                        {
                            getContents = false;
                            tables.Add(new Tuple<string, string>(deviceName, contents));
                            contents = string.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Read errors are only logged. Tables appended before the error stay in the list,
                // and the rest of the file is skipped.
                log.Debug(string.Format("[EPATimp2RoomR] GetTablesFromFile: Exception {0}", ex.Message));
            }
            finally
            {
                // The reader is closed on every path, including after an exception.
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Returns the whole-hour part of the zone's base UTC offset. Minutes are dropped, so a
        /// +5:30 zone gives 5, and daylight saving is not applied.
        /// </summary>
        private short GetTimeZone(string timezone)
        {
            TimeZoneInfo timeZone;
            try
            {
                // Expects the format TimeZoneInfo.ToSerializedString produces; a string that
                // doesn't deserialize falls back to the machine's local zone.
                timeZone = TimeZoneInfo.FromSerializedString(timezone);
                if (timeZone == null)
                    timeZone = TimeZoneInfo.Local;
            }
            catch
            {
                timeZone = TimeZoneInfo.Local;
            }
            return Convert.ToInt16(timeZone.BaseUtcOffset.Hours);
        }

        /// <summary>
        /// Returns the stored entry for did, or else a new empty device that is not added to
        /// _Vtabledevs. Changes to that new object persist only if it is passed to SetVBoxDev.
        /// </summary>
        private CVTableDevice GetVBoxDev(uint did)
        {
            uint deviceid = did;
            if (_Vtabledevs.ContainsKey(deviceid))
            {
                return _Vtabledevs[deviceid];
            }
            else
            {
                return new CVTableDevice();
            }
        }

        /// <summary>
        /// Works like GetSBSTable, but matches "VBOX" in the text before "START". It removes every
        /// such table and returns the one with the lowest index, or an empty string.
        /// </summary>
        private string GetVboxTable(ref List<Tuple<string, string>> tables)
        {
            string table = string.Empty;
            for (int i = tables.Count - 1; i >= 0; i--)
            {
                string name = tables[i].Item2.Substring(0, tables[i].Item2.IndexOf("START", 0));
                if (name.Contains("VBOX"))
                {
                    if (table != tables[i].Item2)
                    {
                        table = tables[i].Item2;
                    }
                    tables.RemoveAt(i);
                }
            }
            return table;
        }

        /// <summary>
        /// Gives the single year when both dates share a year, and otherwise "start-end" in the
        /// given order, without checking that the start year comes first.
        /// </summary>
        private string GetYears(DateTime startDate, DateTime endDate)
        {
            string years = string.Empty;
            if (startDate.Year == endDate.Year)
            {
                years = string.Format("{0}", startDate.Year);
            }
            else
            {
                years = string.Format("{0}-{1}", startDate.Year, endDate.Year);
            }
            return years;
        }

        /// <summary>
        /// Returns true as soon as any divider has a nonzero GPIO pin ID; an empty array gives
        /// false.
        /// </summary>
        private bool HasGPIO(RenneMex.CDivider[] dividers)
        {
            bool hasgpio = false;
            foreach (var divider in dividers)
            {
                if (divider.GPIOPinID != 0)
                {
                    hasgpio = true;
                    break;
                }
            }
            return hasgpio;
        }

        /// <summary>
        /// Resets the per-conversion state before a new run, and restarts _GLinkIndex at 1 rather
        /// than 0. The collections on E2RCommon are cleared only when push is true; otherwise their
        /// contents carry over and still feed GetEndPointKeys.
        /// </summary>
        private void InitMemberData(bool push = false)
        {
            this._StackInfo = new CStackDev();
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
        /// Tells whether vals[index] is null and lies after the first "1" but before any second
        /// "1". With "1", null, "1", index 1 gives true; with null, "1", "1", index 0 gives false
        /// because no "1" comes before it. A second "1" after the index is not required.
        /// </summary>
        private bool IsInbetweenOnes(string[] vals, int index)
        {
            bool inbetween = false;
            bool fs = false;
            bool ss = false;
            for (int i = 0; i < vals.Length; i++)
            {
                if (vals[i] == "1")
                {
                    if (!fs)
                    {
                        fs = true;
                    }
                    else if (!ss)
                    {
                        ss = true;
                    }
                }
                else if (vals[i] == null)
                {
                    if (fs == true && ss == false && i == index)
                    {
                        inbetween = true;
                    }
                }
            }
            return inbetween;
        }

        /// <summary>
        /// Returns true only for the ATM100, VIP100 and ATM110 types.
        /// </summary>
        private bool IsVoipDevice(ushort deviceType)
        {
            if (deviceType == (ushort)EDataType.eData_ATM100 || deviceType == (ushort)EDataType.eData_VIP100 || deviceType == (ushort)EDataType.eData_ATM110)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Tidies a macro command line before writing it. Each non-overlapping ",," pair becomes
        /// ",", so ",,," shrinks to ",," rather than ","; leading commas are removed, and a
        /// trailing comma gets "CLEAR" appended. For example, ",A,,B," becomes "A,B,CLEAR". A
        /// string that is empty after trimming throws IndexOutOfRangeException at the
        /// last-character check.
        /// </summary>
        private void MassageMacroStringAndWrite(string macrostring, FileStream fs)
        {
            macrostring = macrostring.Replace(",,", ",");
            macrostring = macrostring.TrimStart(',');
            if (macrostring[macrostring.Length - 1] == ',')
            {
                macrostring += "CLEAR";
            }
            WriteToFile(fs, macrostring);
        }

        /// <summary>
        /// Stores dev under did, replacing any existing entry instead of throwing on a duplicate
        /// key.
        /// </summary>
        private void SetBoxDev(uint did, CBoxDev dev)
        {
            uint deviceid = did;
            if (_Boxdevs.ContainsKey(deviceid))
            {
                _Boxdevs.Remove(deviceid);
            }
            _Boxdevs.Add(deviceid, dev);
        }

        /// <summary>
        /// Applies the same replace-or-add rule to virtual table devices, which GetVBoxDev reads
        /// back.
        /// </summary>
        private void SetVBoxDev(uint did, CVTableDevice dev)
        {
            uint deviceid = did;
            if (_Vtabledevs.ContainsKey(deviceid))
            {
                _Vtabledevs.Remove(deviceid);
            }
            _Vtabledevs.Add(deviceid, dev);
        }

        /// <summary>
        /// Writes line as UTF-8, adding Environment.NewLine unless addNewLine is false. GetBytes
        /// does not emit the byte-order mark even though the encoding is created with it enabled,
        /// so no mark is written here.
        /// </summary>
        private void WriteToFile(FileStream fs, string line, bool addNewLine = true)
        {
            if (addNewLine)
            {
                line += Environment.NewLine;
            }
            Byte[] info = new UTF8Encoding(true).GetBytes(line);
            fs.Write(info, 0, info.Length);
        }
        #endregion; // Methods
        #region Fields
        /// <summary>
        /// Holds one divider's GPIO assignment: its room number, divider number and GpioSepn value.
        /// </summary>
        private struct sDivGPIOTable
        {
            public uint RoomNumber;
            public uint DividerNumber;
            public uint GpioSepn;
            public sDivGPIOTable(uint rm, uint dn, uint gs)
            {
                RoomNumber = rm;
                DividerNumber = dn;
                GpioSepn = gs;
            }
        }
        /// <summary>
        /// Holds one divider state row per subroom and mix; DividerStates starts empty and is
        /// filled separately.
        /// </summary>
        private struct sRoomDivStateTable
        {
            public uint RoomNumber;
            public string SubRoomName;
            public string MixName;
            public string DividerStates;
            public sRoomDivStateTable(uint rn, string sn, string mn)
            {
                RoomNumber = rn;
                SubRoomName = sn;
                MixName = mn;
                DividerStates = string.Empty;
            }
        }
        /// <summary>
        /// Assigns day bits in reverse week order, from Saturday at 1 up to Sunday at 64. Each
        /// value is a distinct power of two, so days can be OR-ed into one byte; Monday plus
        /// Friday, for example, is 34.
        /// </summary>
        public enum EDays : byte
        {
            Saturday = 1,
            Friday = 2,
            Thursday = 4,
            Wednesday = 8,
            Tuesday = 16,
            Monday = 32,
            Sunday = 64
        }
        /// <summary>
        /// Gives one bit per conversion step, so a set of steps can be combined and tested with
        /// bitwise operations.
        /// </summary>
        [Flags]
        private enum eConvertTypes
        {
            None = 0,
            VBoxTable = 1 << 0,
            SystemNumbering = 1 << 1,
            PLinkTable = 1 << 2,
            RoomCommands = 1 << 3,
            EndPointCommands = 1 << 4,
            MatrixCommands = 1 << 5,
            BoxCommands = 1 << 6,
            StackCommands = 1 << 7,
            VoipCommands = 1 << 8,
            ReferenceCommands = 1 << 9
        }
        /// <summary>
        /// Uses explicit values that are not sequential, so any cast to or from these numbers must
        /// use them exactly as given.
        /// </summary>
        private enum eCodecs
        {
            G711_uLaw = 0,
            G711_aLaw = 8,
            G722 = 9
        }
        #endregion; // Fields
    }
}
