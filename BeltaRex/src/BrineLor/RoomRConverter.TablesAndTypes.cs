/*
 * Holds the lookup tables, flag enums and private helpers that the converter's other parts use.
 * Text files in a folder tree are scanned for blocks running from a "TABLE - START" line to a
 * "TABLE - END" line, and each block is collected as a (device name, table text) pair. The PLINK
 * and VBOX tables are then taken out of that list by their header text. A model ID inside a named
 * subroom and configuration is turned into a type code and system number by searching each channel
 * collection in turn. Other helpers reset the shared member collections, keep the box dictionaries
 * keyed by DID, compute time zone offsets and year strings, and write UTF-8 lines to an output
 * stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Common;
using BeltaRex;
using RenneMex;
using Slf;
using CStackDev = AlmeLia.CStackDev;

namespace BrineLor
{
  /// <summary>
  /// Implements the normal iR and gGuest to SystemR conversion.
  /// </summary>
  internal partial class RoomRConverter
  {
    #region Data Members and Enums
    /// <summary>
    /// Value-type record that holds a room number, a divider number and its GPIO value together.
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

    private struct sRoomDivStateTable
    {
      public uint RoomNumber;
      public string SubRoomName;
      public string MixName;
      public string DividerStates;

      /// <summary>
      /// DividerStates starts as an empty string rather than null, so text can be appended to it
      /// straight away.
      /// </summary>
      public sRoomDivStateTable(uint rn, string sn, string mn)
      {
        RoomNumber = rn;
        SubRoomName = sn;
        MixName = mn;
        DividerStates = string.Empty;
      }
    }

    /// <summary>
    /// Each member is a distinct single bit, so several can be combined, e.g. VBoxTable |
    /// PLinkTable = 0x5; None (0) means nothing is selected.
    /// </summary>
    [Flags]
    private enum eConvertTypes
    {
      None = 0x0000000,
      VBoxTable = 0x0000001,
      SystemNumbering = 0x0000002,
      PLinkTable = 0x0000004,
      RoomCommands = 0x0000008,
      EndPointCommands = 0x0000010,
      MatrixCommands = 0x0000020,
      BoxCommands = 0x0000040,
      StackCommands = 0x0000080,
      VoipCommands = 0x0000100,
      ReferenceCommands = 0x0000200,
      DanteCommands = 0x0000400,
    }

    /// <summary>
    /// Values are not consecutive, so only 0x00, 0x08 and 0x09 cast to a named member.
    /// </summary>
    private enum eCodecs
    {
      G711_uLaw = 0x00,
      G711_aLaw = 0x08,
      G722 = 0x09,
    }

    /// <summary>
    /// One bit per day, from Saturday in the lowest bit to Sunday at 0x40, so one byte can hold any
    /// set of days, e.g. Monday | Friday = 0x22. The enum has no [Flags] attribute, so ToString on
    /// a combined value prints the number.
    /// </summary>
    public enum EDays : byte
    {
      Saturday = 0x01,
      Friday  = 0x02,
      Thursday = 0x04,
      Wednesday = 0x08,
      Tuesday = 0x10,
      Monday = 0x20,
      Sunday = 0x40,
    }
    #endregion

    #region Private Methods

    /// <summary>
    /// Visits every physical room, but only looks inside subrooms whose Name equals subroomName and
    /// configurations whose Name equals configName. The channel collections are searched in a fixed
    /// order: basic mics, beamforming mics, Dante inputs, faders, inputs, microphones, processing
    /// blocks, standard mics, telco, USB and VoIP receives. The first ModelID match returns (type
    /// code, system number) and sets name to its ChannelName.
    /// </summary>
    private Tuple<ushort, ushort> GetObjectFromModelId(string subroomName, string configName, uint iD, ref string name)
    {
      // look at microphones, inputs, faders, outputs, etc.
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
                foreach (CBasicMicrophone bMic in config.BasicMicrophones)
                {
                  if (iD == bMic.ModelID)
                  {
                    // Basic microphones and plain microphones both report the Microphone type
                    // code.
                    ushort typeRMR = (ushort)EPPT2RoomRCommon.EEPT.Microphone;
                    // The device ID comes from the first LocationID node and the channel from the
                    // second node's ObjectID plus one, so object 0 becomes channel 1. The decimal
                    // result is narrowed to ushort by MyConvert.
                    decimal sysCmd = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(bMic.LocationID.IDNode[0].ObjectID, Kernel),
                        typeRMR, (bMic.LocationID.IDNode[1].ObjectID + 1));
                    name = bMic.ChannelName;
                    return new Tuple<ushort, ushort>(typeRMR, MyConvert.ToUInt16(sysCmd));
                  }
                }

                foreach (CBeamFormingMicrophone bMic in config.BeamFormingMicrophones)
                {
                  if (iD == bMic.ModelID)
                  {
                    ushort typeRMR = (ushort)EPPT2RoomRCommon.EEPT.Beamforming_Mic;
                    decimal sysCmd = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(bMic.LocationID.IDNode[0].ObjectID, Kernel),
                        typeRMR, (bMic.LocationID.IDNode[1].ObjectID + 1));
                    name = bMic.ChannelName;
                    return new Tuple<ushort, ushort>(typeRMR, MyConvert.ToUInt16(sysCmd));
                  }
                }

                foreach (CDanteInput bMic in config.DanteInput)
                {
                  if (iD == bMic.ModelID)
                  {
                    ushort typeRMR = (ushort)EPPT2RoomRCommon.EEPT.Dante_Rx;
                    decimal sysCmd = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(bMic.LocationID.IDNode[0].ObjectID, Kernel),
                        typeRMR, (bMic.LocationID.IDNode[1].ObjectID + 1));
                    name = bMic.ChannelName;
                    return new Tuple<ushort, ushort>(typeRMR, MyConvert.ToUInt16(sysCmd));
                  }
                }

                foreach (CFader fader in config.Faders)
                {
                  if (iD == fader.ModelID)
                  {
                    ushort typeRMR = (ushort)EPPT2RoomRCommon.EEPT.Fader;
                    decimal sysCmd = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(fader.LocationID.IDNode[0].ObjectID, Kernel),
                        typeRMR, (fader.LocationID.IDNode[1].ObjectID + 1));
                    name = fader.ChannelName;
                    return new Tuple<ushort, ushort>(typeRMR, MyConvert.ToUInt16(sysCmd));
                  }
                }

                foreach (CInput input in config.Inputs)
                {
                  if (iD == input.ModelID)
                  {
                    ushort typeRMR = (ushort)EPPT2RoomRCommon.EEPT.Input_Line;
                    decimal sysCmd = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(input.LocationID.IDNode[0].ObjectID, Kernel),
                        typeRMR, (input.LocationID.IDNode[1].ObjectID + 1));
                    name = input.ChannelName;
                    return new Tuple<ushort, ushort>(typeRMR, MyConvert.ToUInt16(sysCmd));
                  }
                }

                foreach (CMicrophone mic in config.Microphones)
                {
                  if (iD == mic.ModelID)
                  {
                    ushort typeRMR = (ushort)EPPT2RoomRCommon.EEPT.Microphone;
                    decimal sysCmd = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, Kernel),
                        typeRMR, (mic.LocationID.IDNode[1].ObjectID + 1));
                    name = mic.ChannelName;
                    return new Tuple<ushort, ushort>(typeRMR, MyConvert.ToUInt16(sysCmd));
                  }
                }

                foreach (CProcBlock mic in config.ProcBlocks)
                {
                  if (iD == mic.ModelID)
                  {
                    ushort typeRMR = (ushort)EPPT2RoomRCommon.EEPT.Processing;
                    decimal sysCmd = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, Kernel),
                        typeRMR, (mic.LocationID.IDNode[1].ObjectID + 1));
                    name = mic.ChannelName;
                    return new Tuple<ushort, ushort>(typeRMR, MyConvert.ToUInt16(sysCmd));
                  }
                }

                foreach (CStandardMicrophone mic in config.StandardMicrophone)
                {
                  if (iD == mic.ModelID)
                  {
                    ushort typeRMR = (ushort)EPPT2RoomRCommon.EEPT.SR_Microphone;
                    decimal sysCmd = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(mic.LocationID.IDNode[0].ObjectID, Kernel),
                        typeRMR, (mic.LocationID.IDNode[1].ObjectID + 1));
                    name = mic.ChannelName;
                    return new Tuple<ushort, ushort>(typeRMR, MyConvert.ToUInt16(sysCmd));
                  }
                }

                foreach (CTelcoReceive input in config.TelcoReceives)
                {
                  if (iD == input.ModelID)
                  {
                    ushort typeRMR = (ushort)EPPT2RoomRCommon.EEPT.Telco_Rx;
                    decimal sysCmd = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(input.LocationID.IDNode[0].ObjectID, Kernel),
                        typeRMR, (input.LocationID.IDNode[1].ObjectID + 1));
                    name = input.ChannelName;
                    return new Tuple<ushort, ushort>(typeRMR, MyConvert.ToUInt16(sysCmd));
                  }
                }

                foreach (CUsbReceive input in config.UsbReceives)
                {
                  if (iD == input.ModelID)
                  {
                    ushort typeRMR = (ushort)EPPT2RoomRCommon.EEPT.USB_Rx;
                    decimal sysCmd = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(input.LocationID.IDNode[0].ObjectID, Kernel),
                        typeRMR, (input.LocationID.IDNode[1].ObjectID + 1));
                    name = input.ChannelName;
                    return new Tuple<ushort, ushort>(typeRMR, MyConvert.ToUInt16(sysCmd));
                  }
                }

                foreach (CVoipReceive input in config.VoipReceives)
                {
                  if (iD == input.ModelID)
                  {
                    ushort typeRMR = (ushort)EPPT2RoomRCommon.EEPT.VoIP_Rx;       // AudioVoipIPR maps to IP tie, so use RoomCommand.AudioVoipIP
                    decimal sysCmd = E2RCommon.GetSystemNumbering(E2RCommon.GetFwDidFromModelID(input.LocationID.IDNode[0].ObjectID, Kernel),
                        typeRMR, (input.LocationID.IDNode[1].ObjectID + 1));
                    name = input.ChannelName;
                    return new Tuple<ushort, ushort>(typeRMR, MyConvert.ToUInt16(sysCmd));
                  }
                }
              }
            }
          }
        }
      }

      // Returned when nothing matched; name is then left unchanged, and callers must check for
      // null.
      return null;
    }

    /// <summary>
    /// Finds and removes the PLINK table from the tables, if found
    /// If no PLINK is found, this function returns an empty string. 
    /// </summary>
    /// <param name="tables"></param>
    /// <returns></returns>
    private string GetPlinkTable(ref List<Tuple<string, string>> tables, ref string devName)
    {
      string pLinkTable = string.Empty;
      // Scans from the end so RemoveAt(i) never shifts an entry that has not been visited yet. It
      // stops at the first PLINK found, so only the last PLINK table in the list is returned and
      // removed, and any earlier ones stay.
      for (int i = tables.Count - 1; i >= 0; i--)
      {
        // The header is the text before the first "START". Every table collected by
        // GetTablesFromFile begins with a line containing "TABLE - START", so IndexOf finds a
        // position here.
        int endIndex = tables[i].Item2.IndexOf("START", 0);
        if (tables[i].Item2.Substring(0, endIndex).Contains("PLINK"))
        {
          if (pLinkTable != tables[i].Item2)
          {
            // Reports which device's file held the PLINK table.
            devName = tables[i].Item1;
            pLinkTable = tables[i].Item2;
          }
          tables.RemoveAt(i);
          break;
        }
      }

      return pLinkTable;
    }

    /// <summary>
    /// Walks the folder tree depth-first, recursing into subdirectories and appending to the same
    /// list. Entries are visited in the order Directory.GetFileSystemEntries returns them.
    /// </summary>
    private void GetTables(string directoryToFileSet, List<Tuple<string, string>> tables)
    {
      string[] allFilesInFolder = Directory.GetFileSystemEntries(directoryToFileSet);
      foreach (string s in allFilesInFolder)
      {
        if ((File.GetAttributes(s) & FileAttributes.Directory) == FileAttributes.Directory)
        {
          GetTables(s, tables);
        }
        else  // this is a file
        {
          GetTablesFromFile(s, tables);
        }
      }
    }

    private void GetTablesFromFile(string file, List<Tuple<string, string>> tables)
    {
      string table = string.Empty;
      bool recording = false;
      // The device name comes from the bare file name, without its directory.
      string devName = GetDeviceNameFromFileName(Path.GetFileName(file));

      StreamReader reader = null;
      try
      {
        reader = File.OpenText(file);
        while (!reader.EndOfStream)
        {
          string data = reader.ReadLine();
          // Lines before a start marker are skipped. The start and end lines are both kept in the
          // table text, and the table is added only when its end line is seen. A table still open
          // at end of file is dropped, and a second start line while recording is simply appended.
          if (!recording)
          {
            if (data.Contains("TABLE - START"))
            {
              table += data + Environment.NewLine;
              recording = true;
            }
          }
          else
          {
            table += data + Environment.NewLine;
            if (data.Contains("TABLE - END"))
            {
              recording = false;
              tables.Add(new Tuple<string, string>(devName, table));
              table = string.Empty;
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Any read error is routed through ThrowNotImplementedException with the exception
        // message. Tables already added before the error stay in the list.
        E2RCommon.ThrowNotImplementedException("GetTablesFromFile", E2RCommon.MyFormat("Exception {0}", new object[] { ex.Message}), LogLevel.Debug_Level4);
      }
      finally
      {
        // Runs on both success and failure, so the file handle is released either way.
        if (reader != null)
          reader.Close();
      }
    }

    /// <summary>
    /// Uses the local zone when its serialized form contains the argument; otherwise it parses the
    /// argument as a serialized zone, and a parse failure falls back to Local. Only whole hours of
    /// the base offset are returned, so a +5:30 zone gives 5, and daylight saving is ignored.
    /// </summary>
    private short GetTimeZone(string timezone)
    {
      TimeZoneInfo tz;
      try
      {
        TimeZoneInfo defaultTz = TimeZoneInfo.Local;
        if (defaultTz.ToSerializedString().Contains(timezone))
        {
          tz = defaultTz;
        }
        else
        {
          tz = TimeZoneInfo.FromSerializedString(timezone);
        }
        if (tz == null)
        {
          tz = TimeZoneInfo.Local;
        }
      }
      catch
      {
        tz = TimeZoneInfo.Local;
      }

      return tz.BaseUtcOffset.Hours.ToInt16();
    }

    /// <summary>
    /// An unknown DID yields a new empty device that is not stored in the dictionary.
    /// </summary>
    private CVTableDevice GetVBoxDev(uint did)
    {
      uint nDid = (uint)did;
      if (_Vtabledevs.ContainsKey(nDid))
      {
        return _Vtabledevs[nDid];
      }
      return new CVTableDevice();
    }

    /// <summary>
    /// Unlike GetPlinkTable, this does not stop at the first match: every VBOX table is removed.
    /// Because the scan runs backwards, the text returned is from the VBOX entry with the lowest
    /// index; with VBOX tables at indexes 4 and 1, index 1's text is returned.
    /// </summary>
    private string GetVboxTable(ref List<Tuple<string, string>> tables)
    {
      string vBoxTable = string.Empty;
      for (int i = tables.Count - 1; i >= 0; i--)
      {
        int endIndex = tables[i].Item2.IndexOf("START", 0);
        if (tables[i].Item2.Substring(0, endIndex).Contains("VBOX"))
        {
          if (vBoxTable != tables[i].Item2)
          {
            vBoxTable = tables[i].Item2;
          }
          tables.RemoveAt(i);
        }
      }

      return vBoxTable;
    }

    /// <summary>
    /// Gives a single year when both dates fall in the same year, otherwise "startYear-endYear".
    /// </summary>
    private string GetYears(DateTime startDate, DateTime endDate)
    {
      string theDays = string.Empty;

      if (startDate.Year == endDate.Year)
      {
        theDays = E2RCommon.MyFormat("{0}", new object[] { startDate.Year });
      }
      else
      {
        theDays = E2RCommon.MyFormat("{0}-{1}", new object[] { startDate.Year, endDate.Year });
      }

      return theDays;
    }

    /// <summary>
    /// True as soon as any divider has a nonzero GPIOPinID; an empty array gives false.
    /// </summary>
    private bool HasGPIO(CDivider[] dividers)
    {
      bool retVal = false;
      foreach (CDivider div in dividers)
      {
        if (div.GPIOPinID != 0)
        {
          retVal = true;
          break;
        }
      }
      return retVal;
    }

    /// <summary>
    /// Resets the converter's shared state. The E2RCommon microphone, crosspoint, output, speaker
    /// and virtual-reference lists are cleared only when push is true, while signal generators are
    /// always cleared.
    /// </summary>
    private void InitMemberData(bool push = false)
    {
      //----------------------------------------------------------------
      // Class initialization
      //----------------------------------------------------------------
      _StackInfo = new CStackDev();

      _DividerGPIOAssignment.Clear();
      _RoomDividerState.Clear();
      _RoomProperties.Clear();

      _Boxdevs.Clear();
      _VoipSettings.Clear();
      _VoipBases.Clear();
      _Vtabledevs.Clear();

      _CustomEventDestination = string.Empty;
      _Groups.Clear();
      _Macros.Clear();

      _Timers.Clear();
      _CustomEvents.Clear();

      _GPIOs.Clear();
      _GpioLogicInput.Clear();
      _GpioOpenCollectorOutput.Clear();
      _GpioPoweredLogicOutput.Clear();

      _GpioLogicInputActions.Clear();
      _GpioOpenControllerActions.Clear();
      _GpioPoweredLogicActions.Clear();
      _TimerActions.Clear();

      _Faders.Clear();
      _ProcBlocks.Clear();
      _TelcoRxs.Clear();
      _TelcoTxs.Clear();
      _UsbRxs.Clear();
      _UsbTxs.Clear();
      _UserAgents.Clear();
      _VoipRxs.Clear();
      _VoipTxs.Clear();
      _DanteRxs.Clear();
      _DanteTxs.Clear();

      E2RCommon._SignalGenerators.Clear();


      _GatingGroups.Clear();

      // GLink numbering restarts so the first assignment gets index 1.
      _GLinkIndex = 1;
      _GLinkAssignmentMapping.Clear();
      _GLinkAssignmentReferenceMapping.Clear();

      //----------------------------------------------------------------
      // EPPT2RoomRCommon object initialization
      //----------------------------------------------------------------
      
      // we need dp0s for matrix tables
      if (push)
      {
        E2RCommon._BeamFormingMicrophones.Clear();
        E2RCommon._Crosspoints.Clear();
        E2RCommon._Microphones.Clear();
        E2RCommon._SRMicrophones.Clear();
        E2RCommon._Outputs.Clear();
        E2RCommon._Speakers.Clear();
        E2RCommon._VirtualRefs.Clear();
      }
    }

    /// <summary>
    /// This function returns true if there is only two '1's in the array and the value of index
    /// is inbetween the index of the two '1's.
    /// </summary>
    /// <param name="vals"></param>
    /// <returns></returns>
    private bool IsInbetweenOnes(string[] vals, int index)
    {
      // Returns true only when vals[index] is null and that position lies after the first "1" and
      // before the second "1". A third "1" is ignored, and entries that are neither "1" nor null,
      // such as "0", do not count as gaps: {"1", null, "1"} with index 1 gives true, but {"1",
      // "0", "1"} gives false.
      bool retVal = false;
      bool firstOneFound = false;
      bool secondOneFound = false;

      for (int i = 0; i < vals.Length; i++)
      {
        if (vals[i] == "1")
        {
          if (!firstOneFound)
          {
            firstOneFound = true;
          }
          else if (!secondOneFound)
          {
            secondOneFound = true;
          }
        }
        else if ((vals[i] == null))
        {
          if (firstOneFound && !secondOneFound)
          {
            if (i == index)
            {
              retVal = true;
            }
          }
        }
      }

      return retVal;
    }

    /// <summary>
    /// Only the q7t, mk4t and mk3t device types count as VoIP devices.
    /// </summary>
    private bool IsVoipDevice(ushort deviceType)
    {
      if (deviceType == (ushort)EPATimp2RoomR_V7.common_functions.myDeviceType.q7t)
      {
        return true;
      }
      else if (deviceType == (ushort)EPATimp2RoomR_V7.common_functions.myDeviceType.mk4t)
      {
        return true;
      }
      else if (deviceType == (ushort)EPATimp2RoomR_V7.common_functions.myDeviceType.mk3t)
      {
        return true;
      }
      return false;
    }

    private void MassageMacroStringAndWrite(string macrostring, FileStream fs)
    {
      // Replace makes one non-overlapping pass, so ",,,," becomes ",," rather than ",".
      macrostring = macrostring.Replace(",,", ",");
      // After trimming, the string must not be empty, because the next line reads its last
      // character.
      macrostring = macrostring.TrimStart(new char[] { ',' });
      // A trailing comma gets "CLEAR" appended, so "A,B," is written as "A,B,CLEAR".
      if (macrostring[macrostring.Length - 1] == ',')
      {
        macrostring += "CLEAR";
      }
      WriteToFile(fs, macrostring, true);
    }

    private void SetBoxDev(uint did, CBoxDev dev)
    {
      uint nDid = (uint)did;
      // The existing entry is removed first because Dictionary.Add throws on a duplicate key, so
      // the latest device for a DID wins.
      if (_Boxdevs.ContainsKey(nDid))
      {
        _Boxdevs.Remove(nDid);
      }
      _Boxdevs.Add(nDid, dev);
    }

    private void SetVBoxDev(uint did, CVTableDevice dev)
    {
      // Same replace-on-duplicate rule as SetBoxDev, applied to the VTable devices.
      uint nDid = (uint)did;
      if (_Vtabledevs.ContainsKey(nDid))
      {
        _Vtabledevs.Remove(nDid);
      }
      _Vtabledevs.Add(nDid, dev);
    }

    /// <summary>
    /// A null vtable is ignored. For each device property object, the first VTable device with the
    /// same serial number gets its ObjectID set to that DID.
    /// </summary>
    private void UpdateVTable(ref CVTable vtable)
    {
      if (vtable != null)
      {
        foreach (CTimpDeviceProps prop in Kernel.TimpDevicePropObjs)
        {
          foreach (CVTableDevice obj in vtable.VTableDevice)
          {
            if (prop.SerialNumber == obj.SerialNumber)
            {
              obj.IDNode.ObjectID = (uint)prop.DID; // object ID is DID as in RoomR boxes
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Encoding.GetBytes writes no byte order mark, and the line ending is Environment.NewLine, so
    /// it depends on the platform.
    /// </summary>
    private void WriteToFile(FileStream fs, string line, bool addNewLine = true)
    {
      if (addNewLine)
      {
        line += Environment.NewLine;
      }

      Byte[] bytestowrite = System.Text.Encoding.UTF8.GetBytes(line);
      fs.Write(bytestowrite, 0, bytestowrite.Length);
    }
    #endregion
  }
}
